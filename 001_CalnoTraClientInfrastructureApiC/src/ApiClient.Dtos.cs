/*
 * Defines the Json.NET shapes of the records the client reads back: sites, route days, tasks, task
 * images and clock-ins, with each property bound to a camelCase JSON key through its JsonProperty
 * attribute. Every member here follows one rule. Non-nullable value types carry
 * Required.DisallowNull, and nullable or reference types carry Required.Default. All of them use
 * NullValueHandling.Ignore, so null members are left out when written and JSON nulls are skipped
 * when read. UserTeamRouteDto nests lists of UserContractTaskDto and RouteProductDto, and
 * UserContractTaskDto takes its Status from RouteTaskStatus, so one route day arrives as a single
 * object graph.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

using Newtonsoft.Json;

// Contract types that the client interfaces name. A type gets members only where the app or the
// API stand-in reads or sets them.

public partial class AuditDto
{
}

public partial class BillingConsolidationDto
{
}

public partial class BillingPlanDto
{
}

public partial class BrandDto
{
}

public partial class CalendarSettingDto
{
}

public partial class ContactDto
{
}

public partial class ContractActivationDto
{
}

public partial class ContractCalculationDataDto
{
}

public partial class ContractHygieneServiceDetailDto
{
}

public partial class ContractHygieneServiceDetailRouteDto
{
}

public partial class ContractPlanDto
{
}

public partial class ContractQAAssignmentDto
{
}

public partial class ContractStoreTemplateDto
{
}

public partial class ContractTaskImageDto
{
    /// <summary>
    /// A Guid cannot be null, so the null rule never drops this key; when the key is missing from
    /// incoming JSON the property stays at the Guid default.
    /// </summary>
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    /// <summary>
    /// Nullable: an absent key or a JSON null leaves it null, so readers must null-check before
    /// using it.
    /// </summary>
    [JsonProperty("url", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Url { get; set; }

    /// <summary>
    /// A missing key reads as false, the bool default, so an image whose flag was never sent counts
    /// as not a before image.
    /// </summary>
    [JsonProperty("isBeforeImage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsBeforeImage { get; set; }
}

public partial class ContractTaskImageFileDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    /// <summary>
    /// Json.NET writes a byte array as base64 text and reads such text back into bytes, so this
    /// member travels as a string under imageFile although it is bytes in memory; null leaves the
    /// key out.
    /// </summary>
    [JsonProperty("imageFile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public byte[]? ImageFile { get; set; }

    [JsonProperty("isBeforeImage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsBeforeImage { get; set; }

    /// <summary>
    /// Optional text; a null value omits the key rather than sending a JSON null.
    /// </summary>
    [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Notes { get; set; }
}

public partial class ContractTaskUserDto
{
}

public partial class ContractVerificationResultDto
{
}

public partial class ContractVersionDto
{
}

public partial class ContractsByRouteDto
{
}

public partial class CostTypeDto
{
}

public partial class CustomerDto
{
}

public partial class CustomerPriceGroupDto
{
}

public partial class DashboardHygieneRunDto
{
}

public partial class DeviceSiteDto
{
}

public partial class EmployeePayRecordDto
{
}

public partial class ForecastBillingLineDto
{
}

public partial class ForecastDto
{
}

public partial class HolidayMethodDto
{
}

public partial class HygieneRunsDashboardDto
{
}

public partial class HygieneServiceRouteDto
{
}

public partial class HygieneServiceRunBatchDto
{
}

public partial class HygieneServiceRunDto2
{
}

public partial class InvoiceDto
{
}

public partial class InvoiceItemDto
{
}

public partial class InvoiceRunDto
{
}

public partial class PayBatchDto
{
}

public partial class PayScaleDto
{
}

public partial class PriceGroupDto
{
}

public partial class PriceGroupProductDto
{
}

public partial class ProductCategoryDto
{
}

public partial class ProductDto
{
}

public partial class ProductGroupDto
{
}

public partial class ProductPriceGroupDto
{
}

public partial class ProductSupplierDto2
{
}

public partial class QACriteriaDto
{
}

public partial class QAFormBatchDto
{
}

public partial class QAFormDto
{
}

public partial class QAItemCategoryDto
{
}

public partial class QAItemDto
{
}

public partial class QASiteStructureAreaDto
{
}

public partial class QASiteStructureDto
{
}

public partial class QATemplateDto
{
}

public partial class RoleDto
{
}

public partial class RouteProductDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Title { get; set; }

    [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Code { get; set; }

    [JsonProperty("productCategoryTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ProductCategoryTitle { get; set; }

    [JsonProperty("serviceTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ServiceTitle { get; set; }

    /// <summary>
    /// An int that falls back to 0 when the key is missing, so a product line with no quantity in
    /// the JSON cannot be told apart from one that says 0.
    /// </summary>
    [JsonProperty("quantity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int Quantity { get; set; }
}

public partial class RunTaskDto
{
}

public partial class ServiceCategoryDto
{
}

public partial class ServiceDto
{
}

public partial class ServiceInstructionDto
{
}

public partial class ServiceTypeDto
{
}

public partial class ShiftExtraTypeDto
{
}

public partial class SiteDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Title { get; set; }

    [JsonProperty("location", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Location { get; set; }

    /// <summary>
    /// Nullable, unlike the latitude and longitude in ClockInRequest, so a site with no position
    /// stays null here instead of turning into 0.
    /// </summary>
    [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public double? Latitude { get; set; }

    /// <summary>
    /// Read independently of Latitude; nothing in this type ties the two, so one may be set while
    /// the other is null, and both need checking before use.
    /// </summary>
    [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public double? Longitude { get; set; }

    [JsonProperty("notesHtml", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? NotesHtml { get; set; }

    /// <summary>
    /// Nothing in this type computes this value; it holds only what the JSON supplied and stays
    /// null when the key is absent.
    /// </summary>
    [JsonProperty("distanceToCurrentLocation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public double? DistanceToCurrentLocation { get; set; }
}

public partial class StaffTypeDto
{
}

public partial class StatsDto
{
}

public partial class StoreOrderRequestDto
{
}

public partial class StoreOrderRequestLineDto
{
}

public partial class StoreTemplateDto
{
}

public partial class StoreTemplateItemDto
{
}

public partial class SupplierDto
{
}

public partial class TeamDto
{
}

public partial class TeamUserDto
{
}

public partial class TenantDto
{
}

public partial class TenantLookupDto
{
}

public partial class TenantThemeDto
{
}

public partial class TimesheetAdjustmentRequestDto
{
}

public partial class TimesheetAdjustmentSearchResultDto
{
}

public partial class TimesheetItemDto
{
}

public partial class UserAssignmentPatternDto
{
}

public partial class UserAvailabilityDto
{
}

public partial class UserCalendarSettingOrderDto
{
}

public partial class UserClockInDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("userId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid UserId { get; set; }

    /// <summary>
    /// Nullable here, while ClockInRequest.SiteId is not, so a clock-in read back may carry no site
    /// even though a clock-in request sends one.
    /// </summary>
    [JsonProperty("siteId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? SiteId { get; set; }

    [JsonProperty("startDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime StartDate { get; set; }

    /// <summary>
    /// EndDate is nullable while StartDate is not, so an entry can have a start and no end; code
    /// working out a duration must handle the null end first.
    /// </summary>
    [JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? EndDate { get; set; }

    [JsonProperty("completed", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool Completed { get; set; }

    /// <summary>
    /// Completed and IsBreak are separate flags, so a break entry keeps its own completion state;
    /// both read as false when their keys are missing.
    /// </summary>
    [JsonProperty("isBreak", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsBreak { get; set; }
}

public partial class UserContractTaskDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime Date { get; set; }

    /// <summary>
    /// Json.NET writes a TimeSpan in its invariant ToString form, so 8 hours 30 minutes goes out as
    /// "08:30:00"; a task read without this key keeps null.
    /// </summary>
    [JsonProperty("startTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.TimeSpan? StartTime { get; set; }

    /// <summary>
    /// Typed as RouteTaskStatus, not ContractTaskStatus, so the value travels as one of the names
    /// Pending, Completed or Overdue. A missing key leaves Pending, because Pending is the enum's
    /// zero value.
    /// </summary>
    [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public RouteTaskStatus Status { get; set; }

    /// <summary>
    /// Non-nullable here while UserClockInDto.SiteId is nullable, so each deserialized task names a
    /// site, even if it is only the Guid default when the key is missing.
    /// </summary>
    [JsonProperty("siteId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid SiteId { get; set; }

    [JsonProperty("siteTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? SiteTitle { get; set; }

    [JsonProperty("siteLocation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? SiteLocation { get; set; }

    [JsonProperty("serviceTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ServiceTitle { get; set; }

    /// <summary>
    /// A nullable bool gives three states: true, false, and null when the key was absent. A plain
    /// if test on it does not compile until the code decides how null counts.
    /// </summary>
    [JsonProperty("isSignedoff", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public bool? IsSignedoff { get; set; }

    [JsonProperty("signoffAt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? SignoffAt { get; set; }

    /// <summary>
    /// Uses the same JSON key as SignoffContractTasksRequest.SignoffSignature.
    /// </summary>
    [JsonProperty("signoffSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? SignoffSignature { get; set; }
}

public partial class UserDetailsDto
{
}

public partial class UserLastLocationDto
{
}

public partial class UserRoleDto
{
}

public partial class UserTeamRouteDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("routeCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? RouteCode { get; set; }

    [JsonProperty("routeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? RouteName { get; set; }

    [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime Date { get; set; }

    /// <summary>
    /// Has no initializer, so when tasks is missing or null in the JSON this list stays null rather
    /// than empty; an empty JSON array gives an empty list. Iterate only after a null check.
    /// </summary>
    [JsonProperty("tasks", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<UserContractTaskDto> Tasks { get; set; }

    /// <summary>
    /// Same rule as Tasks: an absent key means null, not an empty list.
    /// </summary>
    [JsonProperty("products", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<RouteProductDto> Products { get; set; }
}

public partial class WorkflowTaskDto
{
}
