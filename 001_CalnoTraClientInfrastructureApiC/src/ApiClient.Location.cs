namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface ILocationClient : IApiService
{
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateUserLastLocationRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateUserLastLocationRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserLastLocationDto>> SearchAsync(SearchUserLastLocationsRequest request);
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserLastLocationDto>> SearchAsync(SearchUserLastLocationsRequest request, System.Threading.CancellationToken cancellationToken);
}
