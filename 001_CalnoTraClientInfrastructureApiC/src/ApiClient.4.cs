using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace CalnoTra.Client.Infrastructure.ApiClient {
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EmployeeLeaveRequest {
        [JsonProperty("timesheetId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetId { get; set; }
        [JsonProperty("timesheetEmployeeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetEmployeeId { get; set; }
        [JsonProperty("timeSheetItemId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimeSheetItemId { get; set; }
        [JsonProperty("leaveDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime LeaveDate { get; set; }
        [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Notes { get; set; }
        [JsonProperty("covered", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Covered { get; set; }
        [JsonProperty("coverUserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? CoverUserId { get; set; }
        [JsonProperty("coverRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal CoverRate { get; set; }
        [JsonProperty("type", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AdjustmentType Type { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CreateTimeSheetAdjustmentRequest {
        [JsonProperty("adjustmentType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AdjustmentType AdjustmentType { get; set; }
        [JsonProperty("hoursChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal HoursChange { get; set; }
        [JsonProperty("covered", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Covered { get; set; }
        [JsonProperty("coveredByUserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CoveredByUserId { get; set; }
        [JsonProperty("coverRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal CoverRate { get; set; }
        [JsonProperty("rateChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal RateChange { get; set; }
        [JsonProperty("adjustedNewHour", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewHour { get; set; }
        [JsonProperty("adjustedNewRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewRate { get; set; }
        [JsonProperty("internalDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalDescription { get; set; }
        [JsonProperty("timesheetEmployeeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetEmployeeId { get; set; }
        [JsonProperty("timeSheetItemId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimeSheetItemId { get; set; }
        [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Notes { get; set; }
        [JsonProperty("isHalfDay", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsHalfDay { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateTimeSheetAdjustmentRequest {
        [JsonProperty("contractTaskId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? ContractTaskId { get; set; }
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
        [JsonProperty("adjustmentType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AdjustmentType AdjustmentType { get; set; }
        [JsonProperty("hoursChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal HoursChange { get; set; }
        [JsonProperty("covered", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Covered { get; set; }
        [JsonProperty("coveredByUserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CoveredByUserId { get; set; }
        [JsonProperty("rateChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal RateChange { get; set; }
        [JsonProperty("coverRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal CoverRate { get; set; }
        [JsonProperty("adjustedNewHour", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewHour { get; set; }
        [JsonProperty("adjustedNewRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewRate { get; set; }
        [JsonProperty("internalDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalDescription { get; set; }
        [JsonProperty("timesheetEmployeeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetEmployeeId { get; set; }
        [JsonProperty("timeSheetItemId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimeSheetItemId { get; set; }
        [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Notes { get; set; }
        [JsonProperty("isHalfDay", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsHalfDay { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TimesheetAdjustmentReportRowDto {
        [JsonProperty("employeeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? EmployeeName { get; set; }
        [JsonProperty("staffTypeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? StaffTypeName { get; set; }
        [JsonProperty("adjustmentDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime AdjustmentDate { get; set; }
        [JsonProperty("adjustmentDayOfWeek", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? AdjustmentDayOfWeek { get; set; }
        [JsonProperty("adjustmentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? AdjustmentType { get; set; }
        [JsonProperty("hoursChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal HoursChange { get; set; }
        [JsonProperty("adjustedNewHour", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewHour { get; set; }
        [JsonProperty("changeRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ChangeRate { get; set; }
        [JsonProperty("rateChange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal RateChange { get; set; }
        [JsonProperty("adjustedNewRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AdjustedNewRate { get; set; }
        [JsonProperty("covered", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Covered { get; set; }
        [JsonProperty("internalDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalDescription { get; set; }
        [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Notes { get; set; }
        [JsonProperty("isCovering", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCovering { get; set; }
        [JsonProperty("contractedHours", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ContractedHours { get; set; }
        [JsonProperty("actualHours", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ActualHours { get; set; }
        [JsonProperty("contractedRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ContractedRate { get; set; }
        [JsonProperty("coverRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal CoverRate { get; set; }
        [JsonProperty("createdOn", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime CreatedOn { get; set; }
        [JsonProperty("siteTitle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SiteTitle { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UserTimesheetOverviewDto {
        [JsonProperty("userId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid UserId { get; set; }
        [JsonProperty("userName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? UserName { get; set; }
        [JsonProperty("userEmail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? UserEmail { get; set; }
        [JsonProperty("userPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? UserPhone { get; set; }
        [JsonProperty("clockIns", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<UserClockInDto>? ClockIns { get; set; }
        [JsonProperty("totalDuration", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^([0-9]{1}|(?:0[0-9]|1[0-9]|2[0-3])+):([0-5]?[0-9])(?::([0-5]?[0-9])(?:.(\\d{1,9}))?" +
            ")?$")]
        public System.TimeSpan? TotalDuration { get; set; }
        [JsonProperty("onGoingDuration", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^([0-9]{1}|(?:0[0-9]|1[0-9]|2[0-3])+):([0-5]?[0-9])(?::([0-5]?[0-9])(?:.(\\d{1,9}))?" +
            ")?$")]
        public System.TimeSpan? OnGoingDuration { get; set; }
        [JsonProperty("totalOnGoingDurationTicks", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long TotalOnGoingDurationTicks { get; set; }
        [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime Date { get; set; }
        [JsonProperty("jobs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractTaskDto>? Jobs { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetUserTimesheetOverviewRequest {
        [JsonProperty("userId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid UserId { get; set; }
        [JsonProperty("startDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime StartDate { get; set; }
        [JsonProperty("endDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime EndDate { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SaveTimeSheetNotesRequest {
        [JsonProperty("timesheetId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetId { get; set; }
        [JsonProperty("approvalNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApprovalNotes { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TimeSheetReassignmentRequest {
        [JsonProperty("timesheetIds", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<System.Guid> TimesheetIds { get; set; }
        [JsonProperty("reassignedId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? ReassignedId { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateTimesheetEmployeeNotesRequest {
        [JsonProperty("timesheetEmployeeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetEmployeeId { get; set; }
        [JsonProperty("employeeNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? EmployeeNotes { get; set; }
        [JsonProperty("timesheetId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetId { get; set; }
        [JsonProperty("timesheetNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? TimesheetNotes { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ResyncTimesheetEmployeesResponse {
        [JsonProperty("timesheetId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid TimesheetId { get; set; }
        [JsonProperty("updatedEmployeesCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int UpdatedEmployeesCount { get; set; }
        [JsonProperty("createdEmployeesCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CreatedEmployeesCount { get; set; }
        [JsonProperty("updatedTimesheetDaysCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int UpdatedTimesheetDaysCount { get; set; }
        [JsonProperty("createdTimesheetDaysCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CreatedTimesheetDaysCount { get; set; }
        [JsonProperty("success", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; }
        [JsonProperty("message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Message { get; set; }
        [JsonProperty("warnings", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Warnings { get; set; }
        [JsonProperty("errors", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ResyncTimesheetEmployeesRequest {
        [JsonProperty("timesheetId", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid TimesheetId { get; set; }
        [JsonProperty("updateExistingEmployees", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool UpdateExistingEmployees { get; set; }
        [JsonProperty("createMissingEmployees", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool CreateMissingEmployees { get; set; }
    }
    [GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ExportTimesheetPerCustomerPaybatchToPDFRequest {
        [JsonProperty("payBatchId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid PayBatchId { get; set; }
        [JsonProperty("customerId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid CustomerId { get; set; }
    }
}
