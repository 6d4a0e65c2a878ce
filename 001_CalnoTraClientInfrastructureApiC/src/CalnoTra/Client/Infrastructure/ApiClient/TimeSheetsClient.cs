/*
 * Exposes the timesheet endpoints under api/v1/timesheets as typed calls on the HttpClient given
 * to the constructor. Every operation has two overloads: the one without a token forwards
 * CancellationToken.None, and the other does the work. That second overload calls the inherited
 * SendAsync, or SendFileAsync for the PDF export, with an HTTP method, a relative path, an
 * optional body and the token. Calls that take a request object send it as the body of a POST.
 * Calls that take only ids put them in the path and send null as the body.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class TimeSheetsClient : ApiClientBase, ITimeSheetsClient
{
    public TimeSheetsClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<PaginationResponseOfTimeSheetDto> SearchAsync(SearchTimeSheetsRequest request) =>
        SearchAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Searching is a POST so the filter object can travel as the body, and the reply is typed as
    /// PaginationResponseOfTimeSheetDto rather than a bare list.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfTimeSheetDto> SearchAsync(SearchTimeSheetsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfTimeSheetDto>(HttpMethod.Post, "api/v1/timesheets/search", request, cancellationToken);

    public System.Threading.Tasks.Task<PaginationResponseOfTimesheetEmployeeDto> SearchEmployeeAsync(SearchTimeSheetEmployeeRequest request) =>
        SearchEmployeeAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Follows the pattern of SearchAsync on the search-employee path, with its own request type
    /// and a PaginationResponseOfTimesheetEmployeeDto reply.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfTimesheetEmployeeDto> SearchEmployeeAsync(SearchTimeSheetEmployeeRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfTimesheetEmployeeDto>(HttpMethod.Post, "api/v1/timesheets/search-employee", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeAsync(CreateTimesheetEmployeeRequest request) =>
        CreateTimesheetEmployeeAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The Guid in the reply is passed on to the caller as received; nothing here inspects or
    /// checks it.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeAsync(CreateTimesheetEmployeeRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/timesheets/create-timesheet-employee", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeAsync(System.Guid timesheetEmployeeId) =>
        DeleteTimesheetEmployeeAsync(timesheetEmployeeId, System.Threading.CancellationToken.None);

    /// <summary>
    /// This is a DELETE with the id in the path. Interpolating a Guid gives its hyphenated
    /// 36-character form, for example
    /// api/v1/timesheets/timesheet-employee/11111111-2222-3333-4444-555555555555. The reply is read
    /// as bool.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeAsync(System.Guid timesheetEmployeeId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Delete, $"api/v1/timesheets/timesheet-employee/{timesheetEmployeeId}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> EmployeeLeaveAsync(EmployeeLeaveRequest request) =>
        EmployeeLeaveAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Unlike the create calls, this POST is typed to return a bool rather than an id.
    /// </summary>
    public System.Threading.Tasks.Task<bool> EmployeeLeaveAsync(EmployeeLeaveRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/timesheets/employee-leave", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CreateAdjustmentAsync(CreateTimeSheetAdjustmentRequest request) =>
        CreateAdjustmentAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Creating and updating an adjustment both POST a request body, and both are typed to return a
    /// Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CreateAdjustmentAsync(CreateTimeSheetAdjustmentRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/timesheets/create-adjustment", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentAsync(UpdateTimeSheetAdjustmentRequest request) =>
        UpdateAdjustmentAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The update is sent as a POST, not as a PUT or PATCH, so only the update-adjustment path
    /// tells it apart from create-adjustment.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentAsync(UpdateTimeSheetAdjustmentRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/timesheets/update-adjustment", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteAdjustmentAsync(System.Guid adjustmentId) =>
        DeleteAdjustmentAsync(adjustmentId, System.Threading.CancellationToken.None);

    /// <summary>
    /// This DELETE uses the singular segment adjustment/{id}, whereas GetAdjustmentsAsync reads
    /// adjustments/{id} with the plural segment.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteAdjustmentAsync(System.Guid adjustmentId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Delete, $"api/v1/timesheets/adjustment/{adjustmentId}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> SendForApprovalAsync(System.Guid id) =>
        SendForApprovalAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// The POST has a null body, so the id in the path alone selects the target, and the reply is
    /// read as a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> SendForApprovalAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/timesheets/send-for-approval/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> ApproveAsync(System.Guid id) =>
        ApproveAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// Has the same shape as SendForApprovalAsync on the approve path: a POST with the id in the
    /// path, no body and a Guid reply.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> ApproveAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/timesheets/approve/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> SendForModAsync(System.Guid id) =>
        SendForModAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// Has the same shape again on the send-for-mod path; the three id-only POSTs differ only in
    /// their path segment.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> SendForModAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/timesheets/send-for-mod/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<TimeSheetDto> GetAsync(System.Guid id) =>
        GetAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// This GET puts the id as the last segment directly under api/v1/timesheets, where the other
    /// calls put a fixed word such as search.
    /// </summary>
    public System.Threading.Tasks.Task<TimeSheetDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<TimeSheetDto>(HttpMethod.Get, $"api/v1/timesheets/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteTimesheetAsync(System.Guid id) =>
        DeleteTimesheetAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// Deleting goes to timesheet/{id}, not to the bare {id} path that GetAsync reads from.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteTimesheetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Delete, $"api/v1/timesheets/timesheet/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentReportRowDto>> GetAdjustmentsAsync(System.Guid id) =>
        GetAdjustmentsAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// The id is in the path, and the reply is a plain list of TimesheetAdjustmentReportRowDto
    /// rather than a paged wrapper like the searches return.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentReportRowDto>> GetAdjustmentsAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<TimesheetAdjustmentReportRowDto>>(HttpMethod.Get, $"api/v1/timesheets/adjustments/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<UserTimesheetOverviewDto> GetOverviewAsync(GetUserTimesheetOverviewRequest request) =>
        GetOverviewAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Sent as a POST with the request object as the body and typed to UserTimesheetOverviewDto,
    /// even though the method name begins with Get.
    /// </summary>
    public System.Threading.Tasks.Task<UserTimesheetOverviewDto> GetOverviewAsync(GetUserTimesheetOverviewRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<UserTimesheetOverviewDto>(HttpMethod.Post, "api/v1/timesheets/get-overview", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> SaveNotesAsync(SaveTimeSheetNotesRequest request) =>
        SaveNotesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// POSTs the notes request and returns the server's bool reply as received.
    /// </summary>
    public System.Threading.Tasks.Task<bool> SaveNotesAsync(SaveTimeSheetNotesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/timesheets/save-notes", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> ReassignTimesheetsAsync(TimeSheetReassignmentRequest request) =>
        ReassignTimesheetsAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// POSTs the reassignment request as the body and passes the bool reply through unchanged.
    /// </summary>
    public System.Threading.Tasks.Task<bool> ReassignTimesheetsAsync(TimeSheetReassignmentRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/timesheets/reassign-timesheets", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateTimesheetEmployeeNotesAsync(UpdateTimesheetEmployeeNotesRequest request) =>
        UpdateTimesheetEmployeeNotesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Has the same POST-and-bool shape as SaveNotesAsync, on the update-timesheet-employee-notes
    /// path.
    /// </summary>
    public System.Threading.Tasks.Task<bool> UpdateTimesheetEmployeeNotesAsync(UpdateTimesheetEmployeeNotesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/timesheets/update-timesheet-employee-notes", request, cancellationToken);

    public System.Threading.Tasks.Task<ResyncTimesheetEmployeesResponse> ResyncTimesheetEmployeesAsync(ResyncTimesheetEmployeesRequest request) =>
        ResyncTimesheetEmployeesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Typed to ResyncTimesheetEmployeesResponse, so unlike most POSTs here the caller gets a
    /// structured reply instead of a bool or Guid.
    /// </summary>
    public System.Threading.Tasks.Task<ResyncTimesheetEmployeesResponse> ResyncTimesheetEmployeesAsync(ResyncTimesheetEmployeesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<ResyncTimesheetEmployeesResponse>(HttpMethod.Post, "api/v1/timesheets/resync-timesheet-employees", request, cancellationToken);

    public System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportTimesheetPerCustomerPaybatchToPDFRequest request) =>
        ExportToPdfAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// This is the only call that uses SendFileAsync instead of SendAsync&lt;T&gt;, so the reply
    /// comes back as a FileResponse.
    /// </summary>
    public System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportTimesheetPerCustomerPaybatchToPDFRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendFileAsync(HttpMethod.Post, "api/v1/timesheets/export-to-pdf", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentSearchResultDto>> SearchTimesheetAdjustmentsAsync(SearchTimesheetsAdjustmentsRequest request) =>
        SearchTimesheetAdjustmentsAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Returns a plain list of TimesheetAdjustmentSearchResultDto, not the paged wrapper that
    /// SearchAsync and SearchEmployeeAsync use.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentSearchResultDto>> SearchTimesheetAdjustmentsAsync(SearchTimesheetsAdjustmentsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<TimesheetAdjustmentSearchResultDto>>(HttpMethod.Post, "api/v1/timesheets/search-timesheet-adjustments", request, cancellationToken);

    public System.Threading.Tasks.Task<ProcessAdjustmentsResponse> ProcessAdjustmentsAsync(ProcessAdjustmentsRequest request) =>
        ProcessAdjustmentsAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// POSTs ProcessAdjustmentsRequest as the body and is typed to ProcessAdjustmentsResponse.
    /// </summary>
    public System.Threading.Tasks.Task<ProcessAdjustmentsResponse> ProcessAdjustmentsAsync(ProcessAdjustmentsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<ProcessAdjustmentsResponse>(HttpMethod.Post, "api/v1/timesheets/process-adjustments", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> TerminateEmployeesAsync(TerminateTimesheetEmployeesRequest request) =>
        TerminateEmployeesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// POSTs the termination request with a bool reply; nothing here checks the request before it
    /// is sent.
    /// </summary>
    public System.Threading.Tasks.Task<bool> TerminateEmployeesAsync(TerminateTimesheetEmployeesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Post, "api/v1/timesheets/terminate-employees", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeExtraAsync(CreateTimesheetEmployeeExtraRequest request) =>
        CreateTimesheetEmployeeExtraAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Extras are created and updated by POST with a body, and each call is typed to return a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeExtraAsync(CreateTimesheetEmployeeExtraRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/timesheets/create-timesheet-employee-extra", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> UpdateTimesheetEmployeeExtraAsync(UpdateTimesheetEmployeeExtraRequest request) =>
        UpdateTimesheetEmployeeExtraAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Like UpdateAdjustmentAsync, this update uses POST, so only its path separates it from
    /// create-timesheet-employee-extra.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> UpdateTimesheetEmployeeExtraAsync(UpdateTimesheetEmployeeExtraRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/timesheets/update-timesheet-employee-extra", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeExtraAsync(System.Guid timesheetEmployeeId, System.Guid extraId) =>
        DeleteTimesheetEmployeeExtraAsync(timesheetEmployeeId, extraId, System.Threading.CancellationToken.None);

    /// <summary>
    /// This is the only call with two ids in its path, nested as
    /// employees/{timesheetEmployeeId}/extras/{extraId}, so the argument order decides which id
    /// lands where.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeExtraAsync(System.Guid timesheetEmployeeId, System.Guid extraId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Delete, $"api/v1/timesheets/employees/{timesheetEmployeeId}/extras/{extraId}", null, cancellationToken);
}
