namespace CalnoTra.Client.Infrastructure.ApiClient {
    using System;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>Details for a contract</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ContractDto
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("currentVersionId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid CurrentVersionId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? CustomerId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? SiteId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractStartDate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime ContractStartDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("adminOnly", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdminOnly { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("managerFullName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ManagerFullName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customerName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CustomerName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SiteTitle { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sitePostCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SitePostCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteLocation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SiteLocation { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteAreaManagerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? SiteAreaManagerId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractManagerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContractManagerId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractSupervisorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContractSupervisorId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sendCalendarNotificationToCustomer", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendCalendarNotificationToCustomer { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sendCalendarNotificationAsFile", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendCalendarNotificationAsFile { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("scheduledVersionDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ScheduledVersionDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("scheduledToTerminate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ScheduledToTerminate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("hasScheduledVersion", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasScheduledVersion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("hasPendingApprovalVersion", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasPendingApprovalVersion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("mustIncludeAfterImagesAfterWorkbillCompletion", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool MustIncludeAfterImagesAfterWorkbillCompletion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("geoLocationRequired", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool GeoLocationRequired { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContractStatus Status { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clTotalWeeklyCost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClTotalWeeklyCost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clAreaManagementCost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClAreaManagementCost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clAdminOverheadCost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClAdminOverheadCost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clProfit", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClProfit { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clTotalWeeklyCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClTotalWeeklyCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clHourlyChargeRate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClHourlyChargeRate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clTotalMonthlyCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClTotalMonthlyCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("clTotalAnnualCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal ClTotalAnnualCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalAnnualCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalAnnualCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalWeeklyCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalWeeklyCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalMonthlyCharge", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalMonthlyCharge { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalBudgetAnnual", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalBudgetAnnual { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalBudgetWeekly", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalBudgetWeekly { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalBudgetMonthly", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal TotalBudgetMonthly { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dynamicRoster", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DynamicRoster { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("code", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Code { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("orderNotes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OrderNotes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("priceGroupId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PriceGroupId { get; set; }
    
    
        public ContractDto()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ContractTaskDto
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime Date { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("startTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]{1}|(?:0[0-9]|1[0-9]|2[0-3])+):([0-5]?[0-9])(?::([0-5]?[0-9])(?:.(\d{1,9}))?)?$")]
        public System.TimeSpan? StartTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("endTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]{1}|(?:0[0-9]|1[0-9]|2[0-3])+):([0-5]?[0-9])(?::([0-5]?[0-9])(?:.(\d{1,9}))?)?$")]
        public System.TimeSpan? EndTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serviceId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ServiceId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCategoryId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ServiceCategoryId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("staffTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? StaffTypeId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("teamId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? TeamId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("hygieneServiceRouteId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? HygieneServiceRouteId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("hygieneServiceRunId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? HygieneServiceRunId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractHygieneServiceDetailRouteId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContractHygieneServiceDetailRouteId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractHygieneServiceDetailProductId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContractHygieneServiceDetailProductId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("originalHygieneServiceRouteId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? OriginalHygieneServiceRouteId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("taskType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContractTaskType TaskType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContractId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? CustomerId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? SiteId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("calendarColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CalendarColor { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("requiredAmount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RequiredAmount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("manuallyModifiedTime", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ManuallyModifiedTime { get; set; }
    
        /// <summary>This field is used to store custom title for the task.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("customTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CustomTitle { get; set; }
    
        /// <summary>This field is used to store service title for the task.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("serviceTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ServiceTitle { get; set; }
    
        /// <summary>This field is used to store staff type title for the task.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("staffTypeTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StaffTypeTitle { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCategoryName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ServiceCategoryName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SiteTitle { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sitePostCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SitePostCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteLocation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SiteLocation { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteLongitude", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double SiteLongitude { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteLatitude", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double SiteLatitude { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContractTaskStatus Status { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completionNotes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CompletionNotes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("adminNotes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AdminNotes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completedByUserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? CompletedByUserId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completedAt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CompletedAt { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("includeImageWithJobRequired", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IncludeImageWithJobRequired { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("geoLocationRestricted", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool GeoLocationRestricted { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sendCalendarNotificationToClient", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendCalendarNotificationToClient { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sendAsCalendarFile", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendAsCalendarFile { get; set; }
    
        /// <summary>This field is used to indicate if the task is external or internal.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("isExternal", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExternal { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("internalLocation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? InternalLocation { get; set; }
    
        /// <summary>Indicates if the task is adhoc or not.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("adhoc", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Adhoc { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("priceRate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal PriceRate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("coverRate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal CoverRate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isCreatedManual", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCreatedManual { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sequanceNumber", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SequanceNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dueQuantity", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DueQuantity { get; set; }
    
        /// <summary>This field is used to store product name.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("productName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductName { get; set; }
    
        /// <summary>This field is used to store product code.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("productCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductCode { get; set; }
    
        /// <summary>This field is used to store contract hygiene service name.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("contractHygieneServiceDetailName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ContractHygieneServiceDetailName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("instructions", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractTaskInstructionDto> Instructions { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("images", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractTaskImageDto> Images { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("users", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractTaskUserDto> Users { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("signoffSignature", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SignoffSignature { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("signoffAt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SignoffAt { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isSignedoff", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSignedoff { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("missedReason", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MissedReason { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("missedAt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? MissedAt { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isPriority", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Nullable<bool> IsPriority { get; set; }
    
    
        public ContractTaskDto()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ContractTaskInstructionDto
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Description { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("contractTaskId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid ContractTaskId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("instructionItemId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid InstructionItemId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completedByUserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? CompletedByUserId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completedByName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CompletedByName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completionDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completed", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Completed { get; set; }
    
    
        public ContractTaskInstructionDto()
        {
        }
    }
}
