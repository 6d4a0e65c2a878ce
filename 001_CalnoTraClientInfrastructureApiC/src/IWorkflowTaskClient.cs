namespace CalnoTra.Client.Infrastructure.ApiClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWorkflowTaskClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfWorkflowTaskDto> SearchAsync(SearchWorkflowTasksRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfWorkflowTaskDto> SearchAsync(SearchWorkflowTasksRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<WorkflowTaskDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<WorkflowTaskDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<bool> CompleteRosterUpdateAsync(CompleteRosterUpdateTaskRequest request);
        System.Threading.Tasks.Task<bool> CompleteRosterUpdateAsync(CompleteRosterUpdateTaskRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<bool> CompleteTimesheetCompletionAsync(CompleteTimesheetCompletionTaskRequest request);
        System.Threading.Tasks.Task<bool> CompleteTimesheetCompletionAsync(CompleteTimesheetCompletionTaskRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<bool> ApproveTimesheetAsync(ApproveTimesheetRequest request);
        System.Threading.Tasks.Task<bool> ApproveTimesheetAsync(ApproveTimesheetRequest request, System.Threading.CancellationToken cancellationToken);
    }
}
