namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface ITeamScheduleClient : IApiService
{
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserTeamRouteDto>> GetUserRoutesAsync(System.Nullable<System.DateTime> targetDate);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserTeamRouteDto>> GetUserRoutesAsync(System.Nullable<System.DateTime> targetDate, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<DashboardHygieneRunDto>> GetHygieneRunsAsync(System.Guid contractId);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<DashboardHygieneRunDto>> GetHygieneRunsAsync(System.Guid contractId, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> MarkTaskAsMissedAsync(MarkTaskAsMissedRequest request);
    
    System.Threading.Tasks.Task<System.Guid> MarkTaskAsMissedAsync(MarkTaskAsMissedRequest request, System.Threading.CancellationToken cancellationToken);
}
