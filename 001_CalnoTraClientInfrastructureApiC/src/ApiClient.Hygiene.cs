namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHygieneServiceRoutesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRouteDto> SearchAsync(SearchHygieneServiceRoutesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRouteDto> SearchAsync(SearchHygieneServiceRoutesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<HygieneServiceRouteDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<HygieneServiceRouteDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRouteRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRouteRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRouteRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRouteRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateStatusAsync(System.Guid id, string status);
    System.Threading.Tasks.Task<System.Guid> UpdateStatusAsync(System.Guid id, string status, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHygieneServiceRunBatchesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRunBatchDto> SearchAsync(SearchHygieneServiceRunBatchesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRunBatchDto> SearchAsync(SearchHygieneServiceRunBatchesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<HygieneServiceRunBatchDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<HygieneServiceRunBatchDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRunBatchRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRunBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRunBatchRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRunBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateHygieneServiceRunsResponse> GenerateRunsAsync(System.Guid id, GenerateHygieneServiceRunsRequest request);
    System.Threading.Tasks.Task<GenerateHygieneServiceRunsResponse> GenerateRunsAsync(System.Guid id, GenerateHygieneServiceRunsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<int> PublishRunsAsync(System.Guid id);
    System.Threading.Tasks.Task<int> PublishRunsAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<RefreshBatchTasksResponse> RefreshBatchTasksAsync(System.Guid id, RefreshBatchTasksRequest request);
    System.Threading.Tasks.Task<RefreshBatchTasksResponse> RefreshBatchTasksAsync(System.Guid id, RefreshBatchTasksRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportRunsAsync(System.Guid id);
    System.Threading.Tasks.Task<FileResponse> ExportRunsAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Collections.Generic.List<RunTaskDto>> GetBatchTasksAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Collections.Generic.List<RunTaskDto>> GetBatchTasksAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHygieneServiceRunsClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRunDto> SearchAsync(SearchHygieneServiceRunsRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfHygieneServiceRunDto> SearchAsync(SearchHygieneServiceRunsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<HygieneServiceRunDto2> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<HygieneServiceRunDto2> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRunRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHygieneServiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRunRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHygieneServiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateStatusAsync(System.Guid id, string status);
    System.Threading.Tasks.Task<System.Guid> UpdateStatusAsync(System.Guid id, string status, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateServiceRunsResponse> GenerateServiceRunsAsync(GenerateServiceRunsRequest request);
    System.Threading.Tasks.Task<GenerateServiceRunsResponse> GenerateServiceRunsAsync(GenerateServiceRunsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Collections.Generic.List<RunTaskDto>> GetRunTasksAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Collections.Generic.List<RunTaskDto>> GetRunTasksAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<RefreshRunTasksResponse> RefreshRunTasksAsync(string id, RefreshRunTasksRequest request);
    System.Threading.Tasks.Task<RefreshRunTasksResponse> RefreshRunTasksAsync(string id, RefreshRunTasksRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteRunTaskAsync(System.Guid id, System.Guid taskId);
    System.Threading.Tasks.Task<System.Guid> DeleteRunTaskAsync(System.Guid id, System.Guid taskId, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<bool> AddUserToTaskAsync(System.Guid taskId, AddUserToTaskRequest request);
    System.Threading.Tasks.Task<bool> AddUserToTaskAsync(System.Guid taskId, AddUserToTaskRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<bool> RemoveUserFromTaskAsync(System.Guid taskId, System.Guid userId);
    System.Threading.Tasks.Task<bool> RemoveUserFromTaskAsync(System.Guid taskId, System.Guid userId, System.Threading.CancellationToken cancellationToken);
}
