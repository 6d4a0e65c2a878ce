/*
 * Wraps the contract task endpoints under api/v1/contracttasks, with one method pair per endpoint.
 * Each overload without a token forwards CancellationToken.None to the overload that takes one.
 * That overload passes the verb, relative path and body to ApiClientBase, so every call needs an
 * HttpClient with a base address, and every non-success status surfaces as ApiException. Most
 * actions are POSTs to a named action path with the request object as the JSON body. Ids go in the
 * path, and only DownloadCustomerFileAsync returns a file instead of parsed JSON.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class ContractTasksClient : ApiClientBase, IContractTasksClient
{
    public ContractTasksClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    /// <summary>
    /// Every overload here without a token passes CancellationToken.None, so the caller cannot
    /// cancel calls made through it.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfContractTaskDto> SearchAsync(SearchContractTasksRequest request) =>
        SearchAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The filter travels as the JSON body of a POST rather than as query parameters, and the
    /// answer is parsed as one page of ContractTaskDto.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfContractTaskDto> SearchAsync(SearchContractTasksRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfContractTaskDto>(HttpMethod.Post, "api/v1/contracttasks/search", request, cancellationToken);

    public System.Threading.Tasks.Task<ContractTaskDto> GetAsync(System.Guid id) =>
        GetAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// GET carries no content. The id is written into the path in Guid's default hyphenated form,
    /// as in every path below.
    /// </summary>
    public System.Threading.Tasks.Task<ContractTaskDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<ContractTaskDto>(HttpMethod.Get, $"api/v1/contracttasks/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateAsync(System.Guid id, UpdateContractTaskRequest request) =>
        UpdateAsync(id, request, System.Threading.CancellationToken.None);

    /// <summary>
    /// PUT puts the id in the path and the changes in the body, and reads the answer as a bool. A
    /// 200 with body true gives true, while a 200 with a JSON object raises ApiException with
    /// status 200.
    /// </summary>
    public System.Threading.Tasks.Task<bool> UpdateAsync(System.Guid id, UpdateContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Put, $"api/v1/contracttasks/{id}", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id) =>
        DeleteAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// Unlike UpdateAsync, the DELETE answer is parsed as a Guid rather than a bool.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Delete, $"api/v1/contracttasks/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> AssignUserAsync(AssignUserToContractTaskRequest request) =>
        AssignUserAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// AssignUserAsync and AssignUsersAsync differ only in request type and action path, and both
    /// read the answer as a bool.
    /// </summary>
    public System.Threading.Tasks.Task<bool> AssignUserAsync(AssignUserToContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/assign-user", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> AssignUsersAsync(AssignUsersToContractTaskRequest request) =>
        AssignUsersAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> AssignUsersAsync(AssignUsersToContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/assign-users", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CreateTaskAsync(CreateContractTaskRequest request) =>
        CreateTaskAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Creation posts to the create-task action path, not to the collection root, and the answer is
    /// parsed as a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CreateTaskAsync(CreateContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/contracttasks/create-task", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> RemoveUserAsync(RemoveUserFromContractTaskRequest request) =>
        RemoveUserAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Removal is a POST that carries the request as JSON, not a DELETE, so the details travel in
    /// the body.
    /// </summary>
    public System.Threading.Tasks.Task<bool> RemoveUserAsync(RemoveUserFromContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/remove-user", request, cancellationToken);

    public System.Threading.Tasks.Task<UserAvailabilityDto> IsUserFreeAsync(IsUserFreeRequest request) =>
        IsUserFreeAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The answer is deserialized into a UserAvailabilityDto instead of a bool. A body of another
    /// shape raises ApiException with the success status.
    /// </summary>
    public System.Threading.Tasks.Task<UserAvailabilityDto> IsUserFreeAsync(IsUserFreeRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<UserAvailabilityDto>(HttpMethod.Post, "api/v1/contracttasks/is-user-free", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> AssignCoverAsync(AssignCoverRequest request) =>
        AssignCoverAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Cover assignment, publishing and the updates below all share one shape: they POST the
    /// request as JSON and read a bool.
    /// </summary>
    public System.Threading.Tasks.Task<bool> AssignCoverAsync(AssignCoverRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/assign-cover", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> PublishAsync(PublishContractTasksRequest request) =>
        PublishAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> PublishAsync(PublishContractTasksRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/publish", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateBeforeImagesAsync(UpdateContractTaskImagesRequest request) =>
        UpdateBeforeImagesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// UpdateBeforeImagesAsync and UpdateAfterImagesAsync send the same request type, so the action
    /// path is the only thing that tells the two calls apart.
    /// </summary>
    public System.Threading.Tasks.Task<bool> UpdateBeforeImagesAsync(UpdateContractTaskImagesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/update-before-images", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateAfterImagesAsync(UpdateContractTaskImagesRequest request) =>
        UpdateAfterImagesAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> UpdateAfterImagesAsync(UpdateContractTaskImagesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/update-after-images", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateNotesAsync(UpdateContractTaskNotesRequest request) =>
        UpdateNotesAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> UpdateNotesAsync(UpdateContractTaskNotesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/update-notes", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateAdminNotesAsync(UpdateContractTaskAdminNotesRequest request) =>
        UpdateAdminNotesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The notes, admin notes and instruction updates each have their own request type, so the
    /// compiler keeps a request from going to another update's path.
    /// </summary>
    public System.Threading.Tasks.Task<bool> UpdateAdminNotesAsync(UpdateContractTaskAdminNotesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/update-admin-notes", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateContractTaskInstructionAsync(UpdateContractTaskInstructionsRequest request) =>
        UpdateContractTaskInstructionAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> UpdateContractTaskInstructionAsync(UpdateContractTaskInstructionsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/update-contract-task-instruction", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> CompleteContractTaskAsync(CompleteContractTaskRequest request) =>
        CompleteContractTaskAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Completion posts the request and reads a bool, like the updates. Any non-success status
    /// surfaces as ApiException before parsing.
    /// </summary>
    public System.Threading.Tasks.Task<bool> CompleteContractTaskAsync(CompleteContractTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/complete-contract-task", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskDto>> GeneratePreviewAsync(GenerateContractTasksForPreviewRequest request) =>
        GeneratePreviewAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The answer is a JSON array parsed into a list of ContractTaskDto. A non-array body fails to
    /// parse and raises ApiException.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskDto>> GeneratePreviewAsync(GenerateContractTasksForPreviewRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<ContractTaskDto>>(HttpMethod.Post, "api/v1/contracttasks/generate-preview", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskDto>> GetContactTasksToAssignAsync(GetContractTaskToBeAssignToClockInReqeust request) =>
        GetContactTasksToAssignAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Reads the same list type as GeneratePreviewAsync, but from its own action path and with its
    /// own request type.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskDto>> GetContactTasksToAssignAsync(GetContractTaskToBeAssignToClockInReqeust request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<ContractTaskDto>>(HttpMethod.Post, "api/v1/contracttasks/get-contact-tasks-to-assign", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> AssignContractTaskToClockinRequestAsync(AssignContractTaskToClockinRequest request) =>
        AssignContractTaskToClockinRequestAsync(request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<bool> AssignContractTaskToClockinRequestAsync(AssignContractTaskToClockinRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/assign-contract-task-to-clockin-request", request, cancellationToken);

    public System.Threading.Tasks.Task<FileResponse> DownloadCustomerFileAsync(System.Guid taskId) =>
        DownloadCustomerFileAsync(taskId, System.Threading.CancellationToken.None);

    /// <summary>
    /// POST with no body, so no content is sent. The answer comes back as a FileResponse whose open
    /// response the caller must dispose.
    /// </summary>
    public System.Threading.Tasks.Task<FileResponse> DownloadCustomerFileAsync(System.Guid taskId, System.Threading.CancellationToken cancellationToken) =>
        SendFileAsync(HttpMethod.Post, $"api/v1/contracttasks/download-customer-file/{taskId}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractsByRouteDto>> GetContractsByHygieneRouteAsync(System.Guid hygieneRouteId) =>
        GetContractsByHygieneRouteAsync(hygieneRouteId, System.Threading.CancellationToken.None);

    /// <summary>
    /// One of the two GET endpoints here, with the route id in the path and no body. The answer is
    /// parsed as a list of ContractsByRouteDto.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractsByRouteDto>> GetContractsByHygieneRouteAsync(System.Guid hygieneRouteId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<ContractsByRouteDto>>(HttpMethod.Get, $"api/v1/contracttasks/contracts-by-hygiene-route/{hygieneRouteId}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> SignoffTasksAsync(SignoffContractTasksRequest request) =>
        SignoffTasksAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Sign-off posts the request as JSON. True or false comes from the parsed answer body, not
    /// from the status code, which only decides whether ApiException is thrown.
    /// </summary>
    public System.Threading.Tasks.Task<bool> SignoffTasksAsync(SignoffContractTasksRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/signoff-tasks", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> TogglePriorityAsync(ToggleContractTaskPriorityRequest request) =>
        TogglePriorityAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Like sign-off, the priority toggle posts its request and reads a bool. The client holds no
    /// state beyond its HttpClient, so each call sends a fresh request.
    /// </summary>
    public System.Threading.Tasks.Task<bool> TogglePriorityAsync(ToggleContractTaskPriorityRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/contracttasks/toggle-priority", request, cancellationToken);
}
