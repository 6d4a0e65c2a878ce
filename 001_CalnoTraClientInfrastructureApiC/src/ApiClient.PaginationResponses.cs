/*
 * Holds the page envelopes that wrap search results: one page of items plus its position and
 * totals. Only the site envelope has members, a Data list of SiteDto together with CurrentPage,
 * TotalPages, TotalCount and PageSize. These follow the same Json.NET rule as the other contract
 * types. The ints are never dropped for being null and fall back to 0 when their keys are missing,
 * and the nullable list is left out when it is null.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

using Newtonsoft.Json;

// Contract types that the client interfaces name. A type gets members only where the app or the
// API stand-in reads or sets them.

public partial class PaginationResponseOfBillingConsolidationDto
{
}

public partial class PaginationResponseOfBillingLineDto
{
}

public partial class PaginationResponseOfBillingPlanDto
{
}

public partial class PaginationResponseOfBrandDto
{
}

public partial class PaginationResponseOfBudgetGroupDto
{
}

public partial class PaginationResponseOfCalendarSettingDto
{
}

public partial class PaginationResponseOfContactDto
{
}

public partial class PaginationResponseOfContractBudgetDto
{
}

public partial class PaginationResponseOfContractBusinessDto
{
}

public partial class PaginationResponseOfContractCalculationDataDto
{
}

public partial class PaginationResponseOfContractDto
{
}

public partial class PaginationResponseOfContractHygieneServiceDetailDto
{
}

public partial class PaginationResponseOfContractHygieneServiceDetailRouteDto
{
}

public partial class PaginationResponseOfContractMachineryDto
{
}

public partial class PaginationResponseOfContractPlanDto
{
}

public partial class PaginationResponseOfContractProductDto
{
}

public partial class PaginationResponseOfContractQAAssignmentDto
{
}

public partial class PaginationResponseOfContractSpendingDto
{
}

public partial class PaginationResponseOfContractStoreTemplateDto
{
}

public partial class PaginationResponseOfContractTaskDto
{
}

public partial class PaginationResponseOfContractVersionDto
{
}

public partial class PaginationResponseOfCostTypeDto
{
}

public partial class PaginationResponseOfCustomerDto
{
}

public partial class PaginationResponseOfCustomerPriceGroupDto
{
}

public partial class PaginationResponseOfEmployeeLeavingDto
{
}

public partial class PaginationResponseOfEmployeePayRecordDto
{
}

public partial class PaginationResponseOfHolidayMethodDto
{
}

public partial class PaginationResponseOfHygieneServiceRunBatchDto
{
}

public partial class PaginationResponseOfHygieneServiceRunDto
{
}

public partial class PaginationResponseOfInvoiceDto
{
}

public partial class PaginationResponseOfInvoiceRunDto
{
}

public partial class PaginationResponseOfInvoiceRunTypeDto
{
}

public partial class PaginationResponseOfNominalCodeDto
{
}

public partial class PaginationResponseOfPayBatchDto
{
}

public partial class PaginationResponseOfPayScaleDto
{
}

public partial class PaginationResponseOfPriceGroupDto
{
}

public partial class PaginationResponseOfPriceGroupProductDto
{
}

public partial class PaginationResponseOfProductCategoryDto
{
}

public partial class PaginationResponseOfProductDto
{
}

public partial class PaginationResponseOfProductGroupDto
{
}

public partial class PaginationResponseOfProductSupplierDto
{
}

public partial class PaginationResponseOfQACriteriaDto
{
}

public partial class PaginationResponseOfQAFormBatchDto
{
}

public partial class PaginationResponseOfQAFormDto
{
}

public partial class PaginationResponseOfQAItemCategoryDto
{
}

public partial class PaginationResponseOfQAItemDto
{
}

public partial class PaginationResponseOfQASiteStructureAreaDto
{
}

public partial class PaginationResponseOfQASiteStructureDto
{
}

public partial class PaginationResponseOfQATemplateDto
{
}

public partial class PaginationResponseOfServiceCategoryDto
{
}

public partial class PaginationResponseOfServiceDto
{
}

public partial class PaginationResponseOfServiceInstructionDto
{
}

public partial class PaginationResponseOfServiceTypeDto
{
}

public partial class PaginationResponseOfShiftExtraTypeDto
{
}

public partial class PaginationResponseOfSiteDto
{
    /// <summary>
    /// Has no initializer, so an envelope whose data key is missing or null leaves this null
    /// instead of empty, while a page sent as [] gives an empty list. Check for null before
    /// counting or iterating.
    /// </summary>
    [JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<SiteDto> Data { get; set; }

    /// <summary>
    /// Each counter is a separate int filled straight from the JSON. Nothing here checks that they
    /// agree, for example that CurrentPage does not exceed TotalPages or that Data.Count stays
    /// within PageSize.
    /// </summary>
    [JsonProperty("currentPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int CurrentPage { get; set; }

    /// <summary>
    /// Falls back to 0 when missing. A loop that fetches pages while CurrentPage is below
    /// TotalPages would therefore stop at once on a response without this key.
    /// </summary>
    [JsonProperty("totalPages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalPages { get; set; }

    /// <summary>
    /// Not derived from Data; it is whatever the JSON sent, or 0 when the key is absent.
    /// </summary>
    [JsonProperty("totalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalCount { get; set; }

    /// <summary>
    /// Also 0 when absent. Any division by PageSize, such as working out a page count from
    /// TotalCount, must guard against zero first; with TotalCount 45 and PageSize 0 it would fail.
    /// </summary>
    [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageSize { get; set; }
}

public partial class PaginationResponseOfStaffDto
{
}

public partial class PaginationResponseOfStaffTypeDto
{
}

public partial class PaginationResponseOfStoreOrderDto
{
}

public partial class PaginationResponseOfStoreOrderRequestDto
{
}

public partial class PaginationResponseOfStoreOrderRequestLineDto
{
}

public partial class PaginationResponseOfStoreTemplateDto
{
}

public partial class PaginationResponseOfStoreTemplateItemDto
{
}

public partial class PaginationResponseOfSupplierDto
{
}

public partial class PaginationResponseOfTeamDto
{
}

public partial class PaginationResponseOfTeamUserDto
{
}

public partial class PaginationResponseOfTimeSheetDto
{
}

public partial class PaginationResponseOfUserAssignmentPatternDto
{
}

public partial class PaginationResponseOfUserClockInDto
{
}

public partial class PaginationResponseOfUserClockInProofDto
{
}

public partial class PaginationResponseOfUserDetailsDto
{
}

public partial class PaginationResponseOfWorkbillDto
{
}

public partial class PaginationResponseOfWorkflowTaskDto
{
}
