#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ITeamsClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTeamDto> SearchAsync(SearchTeamsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTeamDto> SearchAsync(SearchTeamsRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TeamDto> GetAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TeamDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateTeamRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateTeamRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateTeamRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateTeamRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ITenantsClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <summary>Retrieve tenants with status enabled accessible before auth.</summary>
        /// <returns>Retrieved tenants list</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TenantLookupDto>> GetListForLoginAsync();

        /// <summary>Retrieve tenants with status enabled accessible before auth.</summary>
        /// <returns>Retrieved tenants list</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TenantLookupDto>> GetListForLoginAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TenantDto>> GetListAsync();

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TenantDto>> GetListAsync(System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> CreateAsync(CreateTenantRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> CreateAsync(CreateTenantRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TenantDto> GetAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TenantDto> GetAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TenantThemeDto> GetThemeAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TenantThemeDto> GetThemeAsync(string id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> UpdateThemeAsync(string id, UpdateTenantThemeRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> UpdateThemeAsync(string id, UpdateTenantThemeRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ActivateAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ActivateAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> DeactivateAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> DeactivateAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> UpgradeSubscriptionAsync(string id, UpgradeSubscriptionRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> UpgradeSubscriptionAsync(string id, UpgradeSubscriptionRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ITimeSheetAdjustmentsClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAdjustmentRequestAsync(CreateTimesheetAdjustmentRequestRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAdjustmentRequestAsync(CreateTimesheetAdjustmentRequestRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentRequestAsync(UpdateTimeSheetAdjustmentRequestRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentRequestAsync(UpdateTimeSheetAdjustmentRequestRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentRequestDto>> GetAdjustmentRequestsAsync();

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentRequestDto>> GetAdjustmentRequestsAsync(System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ApplyAdjustmentRequestAsync(ApplyTimeSheetAdjustmentRequestRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ApplyAdjustmentRequestAsync(ApplyTimeSheetAdjustmentRequestRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAdjustmentRequestAsync(System.Guid adjustmentRequestId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAdjustmentRequestAsync(System.Guid adjustmentRequestId, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TimesheetAdjustmentRequestDto> GetAdjustmentRequestByIdAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TimesheetAdjustmentRequestDto> GetAdjustmentRequestByIdAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfEmployeeLeavingDto> SearchLeavingAdjustmentsAsync(SearchEmployeesAdjustmentsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfEmployeeLeavingDto> SearchLeavingAdjustmentsAsync(SearchEmployeesAdjustmentsRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ITimeSheetsClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTimeSheetDto> SearchAsync(SearchTimeSheetsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTimeSheetDto> SearchAsync(SearchTimeSheetsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTimesheetEmployeeDto> SearchEmployeeAsync(SearchTimeSheetEmployeeRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfTimesheetEmployeeDto> SearchEmployeeAsync(SearchTimeSheetEmployeeRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeAsync(CreateTimesheetEmployeeRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeAsync(CreateTimesheetEmployeeRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeAsync(System.Guid timesheetEmployeeId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeAsync(System.Guid timesheetEmployeeId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> EmployeeLeaveAsync(EmployeeLeaveRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> EmployeeLeaveAsync(EmployeeLeaveRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAdjustmentAsync(CreateTimeSheetAdjustmentRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAdjustmentAsync(CreateTimeSheetAdjustmentRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentAsync(UpdateTimeSheetAdjustmentRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAdjustmentAsync(UpdateTimeSheetAdjustmentRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteAdjustmentAsync(System.Guid adjustmentId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteAdjustmentAsync(System.Guid adjustmentId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> SendForApprovalAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> SendForApprovalAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ApproveAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ApproveAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> SendForModAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> SendForModAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TimeSheetDto> GetAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TimeSheetDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentReportRowDto>> GetAdjustmentsAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentReportRowDto>> GetAdjustmentsAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserTimesheetOverviewDto> GetOverviewAsync(GetUserTimesheetOverviewRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserTimesheetOverviewDto> GetOverviewAsync(GetUserTimesheetOverviewRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> SaveNotesAsync(SaveTimeSheetNotesRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> SaveNotesAsync(SaveTimeSheetNotesRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ReassignTimesheetsAsync(TimeSheetReassignmentRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ReassignTimesheetsAsync(TimeSheetReassignmentRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateTimesheetEmployeeNotesAsync(UpdateTimesheetEmployeeNotesRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateTimesheetEmployeeNotesAsync(UpdateTimesheetEmployeeNotesRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ResyncTimesheetEmployeesResponse> ResyncTimesheetEmployeesAsync(ResyncTimesheetEmployeesRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ResyncTimesheetEmployeesResponse> ResyncTimesheetEmployeesAsync(ResyncTimesheetEmployeesRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportTimesheetPerCustomerPaybatchToPDFRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportTimesheetPerCustomerPaybatchToPDFRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentSearchResultDto>> SearchTimesheetAdjustmentsAsync(SearchTimesheetsAdjustmentsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TimesheetAdjustmentSearchResultDto>> SearchTimesheetAdjustmentsAsync(SearchTimesheetsAdjustmentsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProcessAdjustmentsResponse> ProcessAdjustmentsAsync(ProcessAdjustmentsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProcessAdjustmentsResponse> ProcessAdjustmentsAsync(ProcessAdjustmentsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> TerminateEmployeesAsync(TerminateTimesheetEmployeesRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> TerminateEmployeesAsync(TerminateTimesheetEmployeesRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeExtraAsync(CreateTimesheetEmployeeExtraRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateTimesheetEmployeeExtraAsync(CreateTimesheetEmployeeExtraRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateTimesheetEmployeeExtraAsync(UpdateTimesheetEmployeeExtraRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateTimesheetEmployeeExtraAsync(UpdateTimesheetEmployeeExtraRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeExtraAsync(System.Guid timesheetEmployeeId, System.Guid extraId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteTimesheetEmployeeExtraAsync(System.Guid timesheetEmployeeId, System.Guid extraId, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ITokensClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <returns>A successful request</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(string tenant, TokenRequest request);

        /// <returns>A successful request</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(string tenant, TokenRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponse> RefreshAsync(string tenant, RefreshTokenRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponse> RefreshAsync(string tenant, RefreshTokenRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IUserAssignmentPatternClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserAssignmentPatternDto> SearchAsync(SearchUserAssignmentPatternRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserAssignmentPatternDto> SearchAsync(SearchUserAssignmentPatternRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserAssignmentPatternDto>> GetByUserAndSiteIdsAsync(GetUserAssignmentsByUserAndSiteIdsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserAssignmentPatternDto>> GetByUserAndSiteIdsAsync(GetUserAssignmentsByUserAndSiteIdsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserAssignmentPatternDto> GetAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserAssignmentPatternDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateAsync(System.Guid id, UpdateUserAssignmentPatternRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateAsync(System.Guid id, UpdateUserAssignmentPatternRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateUserAssignmentPatternRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateUserAssignmentPatternRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ApproveAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ApproveAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IUserClockInClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ClockInAsync(ClockInRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ClockInAsync(ClockInRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ClockOutAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ClockOutAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ForceClockOutAsync(System.Guid id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> ForceClockOutAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserClockInDto> ForceClockInAsync(CreateForcedClockInRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserClockInDto> ForceClockInAsync(CreateForcedClockInRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserClockInDto> UpdateForceClockInAsync(UpdateForcedClockInRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserClockInDto> UpdateForceClockInAsync(UpdateForcedClockInRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteForceClockInAsync(DeleteForcedClockInRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteForceClockInAsync(DeleteForcedClockInRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> FillUnClockedInUsersToTaskAsync(FillUnClockedInUsersTaskRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> FillUnClockedInUsersToTaskAsync(FillUnClockedInUsersTaskRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> GetTodayClockInsAsync(System.Guid userId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> GetTodayClockInsAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserClockInDto> SearchUnassignedClockInsAsync(SearchUnassignedClockInsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserClockInDto> SearchUnassignedClockInsAsync(SearchUnassignedClockInsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserClockInProofDto> SearchClockInsAsync(SearchClockInsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserClockInProofDto> SearchClockInsAsync(SearchClockInsRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IUsersClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<DeviceSiteDto>> GetDeviceSitesByUserIdAsync(string userId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<DeviceSiteDto>> GetDeviceSitesByUserIdAsync(string userId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserDetailsDto>> GetListAsync();

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserDetailsDto>> GetListAsync(System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> CreateAsync(CreateUserRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> CreateAsync(CreateUserRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserDetailsDto>> SearchByCalenderSettingListAsync(System.Guid? calendarSettingId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserDetailsDto>> SearchByCalenderSettingListAsync(System.Guid? calendarSettingId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDetailsDto> GetByIdAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDetailsDto> GetByIdAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteCredentialsAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> DeleteCredentialsAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserRoleDto>> GetRolesAsync(string id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserRoleDto>> GetRolesAsync(string id, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> AssignRolesAsync(string id, UserRolesRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> AssignRolesAsync(string id, UserRolesRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserDetailsDto> SearchAsync(UserListFilter request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfUserDetailsDto> SearchAsync(UserListFilter request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDetailsDto> GetUserByPayrollIdAsync(string payrollId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDetailsDto> GetUserByPayrollIdAsync(string payrollId, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> SelfRegisterAsync(string tenant, CreateUserRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> SelfRegisterAsync(string tenant, CreateUserRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ToggleStatusAsync(string id, ToggleUserStatusRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ToggleStatusAsync(string id, ToggleUserStatusRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ConfirmEmailAsync(string tenant, string userId, string code);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ConfirmEmailAsync(string tenant, string userId, string code, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ConfirmPhoneNumberAsync(string userId, string code);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ConfirmPhoneNumberAsync(string userId, string code, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ForgotPasswordAsync(string tenant, ForgotPasswordRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ForgotPasswordAsync(string tenant, ForgotPasswordRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ResetPasswordAsync(ResetPasswordRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ResetPasswordAsync(ResetPasswordRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ForceSetPasswordAsync(ForceSetPasswordRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> ForceSetPasswordAsync(ForceSetPasswordRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateProfileAsync(string id, UpdateUserProfileRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> UpdateProfileAsync(string id, UpdateUserProfileRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FidoClockInResponse> BiometricRegisterOrLoginAsync(string origin);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FidoClockInResponse> BiometricRegisterOrLoginAsync(string origin, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> VerifyAttestationAsync(string attestationResponseJson);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> VerifyAttestationAsync(string attestationResponseJson, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> VerifyAssertionAsync(string assertionResponseJson);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> VerifyAssertionAsync(string assertionResponseJson, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> InitiateBiometricLoginAsync(string loginId, string origin, string tenant);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> InitiateBiometricLoginAsync(string loginId, string origin, string tenant, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PasswordLessLoginResponse> VerifyBiometricLoginAsync(string loginId, string assertionResponseJson, string origin, string tenant);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PasswordLessLoginResponse> VerifyBiometricLoginAsync(string loginId, string assertionResponseJson, string origin, string tenant, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FaceRegistrationResponse> RegisterFaceAsync(FaceRegistrationRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FaceRegistrationResponse> RegisterFaceAsync(FaceRegistrationRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FaceVerificationResponse> VerifyFaceAsync(FaceVerificationRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FaceVerificationResponse> VerifyFaceAsync(FaceVerificationRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteFaceDataAsync(string userId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteFaceDataAsync(string userId, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginWithFaceResponse> LoginWithFaceAsync(string tenant, LoginWithFaceRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginWithFaceResponse> LoginWithFaceAsync(string tenant, LoginWithFaceRequest request, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IWorkbillsClient : CalnoTra.Client.Infrastructure.ApiClient.IApiService
    {
        /// <param name="request">A JSON representation of the new workbill.</param>
        /// <returns>Workbill created successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateWorkbillRequest request);

        /// <param name="request">A JSON representation of the new workbill.</param>
        /// <returns>Workbill created successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateWorkbillRequest request, System.Threading.CancellationToken cancellationToken);
        /// <param name="id">A GUID representing the id of the workbill.</param>
        /// <param name="request">A JSON representation of the workbill with updated information.</param>
        /// <returns>Workbill updated successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateWorkbillRequest request);

        /// <param name="id">A GUID representing the id of the workbill.</param>
        /// <param name="request">A JSON representation of the workbill with updated information.</param>
        /// <returns>Workbill updated successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateWorkbillRequest request, System.Threading.CancellationToken cancellationToken);

        /// <param name="id">A GUID representing the id of the workbill.</param>
        /// <returns>Workbill deleted successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);

        /// <param name="id">A GUID representing the id of the workbill.</param>
        /// <returns>Workbill deleted successfully.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <param name="id">A GUID representing the ID of a workbill.</param>
        /// <returns>Workbill details.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkbillDto> GetAsync(System.Guid id);

        /// <param name="id">A GUID representing the ID of a workbill.</param>
        /// <returns>Workbill details.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkbillDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfWorkbillDto> SearchAsync(SearchWorkbillsRequest request);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaginationResponseOfWorkbillDto> SearchAsync(SearchWorkbillsRequest request, System.Threading.CancellationToken cancellationToken);
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportWorkbillsRequest filter);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportWorkbillsRequest filter, System.Threading.CancellationToken cancellationToken);
    }

}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore  649
