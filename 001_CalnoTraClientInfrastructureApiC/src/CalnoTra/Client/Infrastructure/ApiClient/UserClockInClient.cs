/*
 * Wraps the clock-in endpoints under api/v1/userclockin as typed calls on the constructor's
 * HttpClient. Each operation has an overload that forwards CancellationToken.None and one that
 * calls the inherited SendAsync with a method, relative path, optional body and token. Calls that
 * take a request send it as a POST body, and calls that take only an id place it in the path with
 * no body.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class UserClockInClient : ApiClientBase, IUserClockInClient
{
    public UserClockInClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<System.Guid> ClockInAsync(ClockInRequest request) =>
        ClockInAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Clocking in POSTs the request and is typed to return a Guid, whereas clocking out takes only
    /// an id.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> ClockInAsync(ClockInRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/userclockin/clock-in", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> ClockOutAsync(System.Guid id) =>
        ClockOutAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// The id sits before the action, as in api/v1/userclockin/{id}/clockout, whereas the timesheet
    /// calls put the id last.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> ClockOutAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/userclockin/{id}/clockout", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> ForceClockOutAsync(System.Guid id) =>
        ForceClockOutAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// Uses the same path shape as ClockOutAsync with force-clockout as the last segment; both POST
    /// a null body and read a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> ForceClockOutAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/userclockin/{id}/force-clockout", null, cancellationToken);

    public System.Threading.Tasks.Task<UserClockInDto> ForceClockInAsync(CreateForcedClockInRequest request) =>
        ForceClockInAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Unlike ClockInAsync, which returns a Guid, this call is typed to return the whole
    /// UserClockInDto.
    /// </summary>
    public System.Threading.Tasks.Task<UserClockInDto> ForceClockInAsync(CreateForcedClockInRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<UserClockInDto>(HttpMethod.Post, "api/v1/userclockin/force-clock-in", request, cancellationToken);

    public System.Threading.Tasks.Task<UserClockInDto> UpdateForceClockInAsync(UpdateForcedClockInRequest request) =>
        UpdateForceClockInAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// This update is sent as a POST and is also typed to UserClockInDto.
    /// </summary>
    public System.Threading.Tasks.Task<UserClockInDto> UpdateForceClockInAsync(UpdateForcedClockInRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<UserClockInDto>(HttpMethod.Post, "api/v1/userclockin/update-force-clock-in", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteForceClockInAsync(DeleteForcedClockInRequest request) =>
        DeleteForceClockInAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Removal here is a POST carrying DeleteForcedClockInRequest as the body, not an HTTP DELETE.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteForceClockInAsync(DeleteForcedClockInRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/userclockin/delete-force-clock-in", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> FillUnClockedInUsersToTaskAsync(FillUnClockedInUsersTaskRequest request) =>
        FillUnClockedInUsersToTaskAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The reply is typed as a list of UserClockInDto rather than a single item or a paged wrapper.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> FillUnClockedInUsersToTaskAsync(FillUnClockedInUsersTaskRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<UserClockInDto>>(HttpMethod.Post, "api/v1/userclockin/fill-un-clocked-in-users-to-task", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> GetTodayClockInsAsync(System.Guid userId) =>
        GetTodayClockInsAsync(userId, System.Threading.CancellationToken.None);

    /// <summary>
    /// A GET with the user id in the path; no date is sent, so the server alone decides which day
    /// counts.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> GetTodayClockInsAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<UserClockInDto>>(HttpMethod.Get, $"api/v1/userclockin/today/{userId}", null, cancellationToken);

    public System.Threading.Tasks.Task<PaginationResponseOfUserClockInDto> SearchUnassignedClockInsAsync(SearchUnassignedClockInsRequest request) =>
        SearchUnassignedClockInsAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The filters travel in the POST body, and the reply is typed as
    /// PaginationResponseOfUserClockInDto.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfUserClockInDto> SearchUnassignedClockInsAsync(SearchUnassignedClockInsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfUserClockInDto>(HttpMethod.Post, "api/v1/userclockin/search-unassigned-clock-ins", request, cancellationToken);

    public System.Threading.Tasks.Task<PaginationResponseOfUserClockInProofDto> SearchClockInsAsync(SearchClockInsRequest request) =>
        SearchClockInsAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Uses the same POST search shape, but the page holds UserClockInProofDto items.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfUserClockInProofDto> SearchClockInsAsync(SearchClockInsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfUserClockInProofDto>(HttpMethod.Post, "api/v1/userclockin/search-clock-ins", request, cancellationToken);
}
