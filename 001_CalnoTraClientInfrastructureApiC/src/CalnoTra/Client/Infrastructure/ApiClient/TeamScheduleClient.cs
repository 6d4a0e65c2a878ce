/*
 * Wraps three team-schedule endpoints as typed calls on the HttpClient given to the constructor.
 * Each operation has two overloads. The shorter one passes CancellationToken.None, so the caller
 * cannot cancel it. The longer one hands the inherited SendAsync an HTTP method, a relative path,
 * an optional body and the token.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class TeamScheduleClient : ApiClientBase, ITeamScheduleClient
{
    public TeamScheduleClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserTeamRouteDto>> GetUserRoutesAsync(System.Nullable<System.DateTime> targetDate) =>
        GetUserRoutesAsync(targetDate, System.Threading.CancellationToken.None);

    /// <summary>
    /// The date goes in the query string that Query builds from the name-value pair. The GET sends
    /// null as its body.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserTeamRouteDto>> GetUserRoutesAsync(System.Nullable<System.DateTime> targetDate, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<UserTeamRouteDto>>(HttpMethod.Get, "api/v1/teamschedule/user-routes" + Query(("targetDate", targetDate)), null, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<DashboardHygieneRunDto>> GetHygieneRunsAsync(System.Guid contractId) =>
        GetHygieneRunsAsync(contractId, System.Threading.CancellationToken.None);

    /// <summary>
    /// The contract id goes in the path, so there is no query string and no body.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<DashboardHygieneRunDto>> GetHygieneRunsAsync(System.Guid contractId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<DashboardHygieneRunDto>>(HttpMethod.Get, $"api/v1/teamschedule/hygiene-runs/{contractId}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> MarkTaskAsMissedAsync(MarkTaskAsMissedRequest request) =>
        MarkTaskAsMissedAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// This is the only POST here; the request object is the body and the reply is read as a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> MarkTaskAsMissedAsync(MarkTaskAsMissedRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/teamschedule/mark-task-as-missed", request, cancellationToken);
}
