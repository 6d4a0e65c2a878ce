/*
 * Declares the request and response bodies used for API calls, with Json.NET attributes giving
 * each member its camelCase JSON key. Members exist only on a few types: image upload and image
 * note edits, clock-in, task completion and sign-off, and the token request with its response.
 * They keep the same rule as the other contract files. Non-nullable value types are
 * Required.DisallowNull, nullable and reference members are Required.Default, and
 * NullValueHandling.Ignore leaves null members out, so a body cannot carry an explicit JSON null.
 * SearchSitesRequest adds nothing of its own and takes its members from PaginationFilter.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

using Newtonsoft.Json;

// Contract types that the client interfaces name. A type gets members only where the app or the
// API stand-in reads or sets them.

public partial class ActivateContractPlanRequest
{
}

public partial class ActivateContractRequest
{
}

public partial class AddContractTaskImageRequest
{
    /// <summary>
    /// A Guid cannot be null, so the null rule never removes this key. A request built without
    /// setting it sends the Guid default instead of omitting the field, so callers must assign the
    /// task before sending.
    /// </summary>
    [JsonProperty("contractTaskId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractTaskId { get; set; }

    /// <summary>
    /// Plain text under imageFile, the same key that ContractTaskImageFileDto maps to a byte array,
    /// which Json.NET turns into base64 text. Here the caller supplies the text form directly, and
    /// this type does no conversion; null drops the key.
    /// </summary>
    [JsonProperty("imageFile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ImageFile { get; set; }

    /// <summary>
    /// Optional; null removes the key from the body entirely, so there is no way to send notes as
    /// an explicit JSON null.
    /// </summary>
    [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Notes { get; set; }

    /// <summary>
    /// Left unset, it goes out as false, never as a missing key, since a bool cannot be null; it
    /// uses the same key as ContractTaskImageDto.IsBeforeImage.
    /// </summary>
    [JsonProperty("isBeforeImage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsBeforeImage { get; set; }
}

public partial class AddProductsToPriceGroupRequest
{
}

public partial class AddProductsToPriceGroupResponse
{
}

public partial class AddTemplateToAllContractsRequest
{
}

public partial class AddUserToTaskRequest
{
}

public partial class ApplyTimeSheetAdjustmentRequestRequest
{
}

public partial class ApproveContractVersionRequest
{
}

public partial class ApproveInvoiceRunRequest
{
}

public partial class ApproveStoreOrderRequest
{
}

public partial class ApproveTimesheetRequest
{
}

public partial class ApproveUnterminateContractRequest
{
}

public partial class AssignContractTaskToClockinRequest
{
}

public partial class AssignCoverRequest
{
}

public partial class AssignUserToContractTaskRequest
{
}

public partial class AssignUsersToContractTaskRequest
{
}

public partial class BillingLinesFinancialReportResponse
{
}

public partial class BillingLinesMissingPeriodsResponse
{
}

public partial class CancelInvoiceRequest
{
}

public partial class ChangeBillingLinePriceRequest
{
}

public partial class ChangePasswordRequest
{
}

public partial class CheckJobStatusResponse
{
}

public partial class CheckPayRecordsJobStatusResponse
{
}

public partial class CheckPriceGroupJobStatusResponse
{
}

public partial class ClockInRequest
{
    /// <summary>
    /// Non-nullable, unlike UserClockInDto.SiteId, so a clock-in request carries a site key even
    /// when the caller forgot to set it, in which case the Guid default is sent.
    /// </summary>
    [JsonProperty("siteId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid SiteId { get; set; }

    /// <summary>
    /// A plain double, unlike the nullable SiteDto.Latitude, so a caller with no position cannot
    /// leave it out. An unset value goes out as 0, which cannot be told apart from a real reading
    /// of 0.
    /// </summary>
    [JsonProperty("latitude", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public double Latitude { get; set; }

    /// <summary>
    /// Json.NET writes doubles with the invariant culture in round-trip form, so a value such as
    /// 51.5 is sent as 51.5 with a dot whatever the device culture, and it parses back to the same
    /// double.
    /// </summary>
    [JsonProperty("longitude", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public double Longitude { get; set; }
}

public partial class CloneBillingLineRequest
{
}

public partial class CloneContractRequest
{
}

public partial class CompleteContractTaskRequest
{
    /// <summary>
    /// Names a single task; SignoffContractTasksRequest, by contrast, takes a list of ids.
    /// </summary>
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    /// <summary>
    /// Optional; null leaves the key out, so completing a task with no notes sends a body holding
    /// only the id.
    /// </summary>
    [JsonProperty("completionNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? CompletionNotes { get; set; }
}

public partial class CompleteRosterUpdateTaskRequest
{
}

public partial class CompleteTimesheetCompletionTaskRequest
{
}

public partial class CreateBillingConsolidationRequest
{
}

public partial class CreateBillingLineRequest
{
}

public partial class CreateBrandRequest
{
}

public partial class CreateCalendarSettingRequest
{
}

public partial class CreateContactRequest
{
}

public partial class CreateContractBudgetRequest
{
}

public partial class CreateContractBusinessRequest
{
}

public partial class CreateContractCalculationDataRequest
{
}

public partial class CreateContractHygieneServiceDetailRequest
{
}

public partial class CreateContractHygieneServiceDetailRouteRequest
{
}

public partial class CreateContractMachineryRequest
{
}

public partial class CreateContractQAAssignmentRequest
{
}

public partial class CreateContractRequest
{
}

public partial class CreateContractStoreTemplateRequest
{
}

public partial class CreateContractTaskRequest
{
}

public partial class CreateContractVersionRequest
{
}

public partial class CreateCostTypeRequest
{
}

public partial class CreateCustomerPriceGroupRequest
{
}

public partial class CreateCustomerRequest
{
}

public partial class CreateForcedClockInRequest
{
}

public partial class CreateHolidayMethodRequest
{
}

public partial class CreateHygieneServiceRouteRequest
{
}

public partial class CreateHygieneServiceRunBatchRequest
{
}

public partial class CreateHygieneServiceRunRequest
{
}

public partial class CreateInvoiceItemRequest
{
}

public partial class CreateInvoiceRequest
{
}

public partial class CreateInvoiceRunRequest
{
}

public partial class CreateInvoiceRunTypeRequest
{
}

public partial class CreateOrUpdateRoleRequest
{
}

public partial class CreatePayBatchRequest
{
}

public partial class CreatePayScaleRequest
{
}

public partial class CreatePriceGroupProductRequest
{
}

public partial class CreatePriceGroupRequest
{
}

public partial class CreateProductCategoryRequest
{
}

public partial class CreateProductGroupRequest
{
}

public partial class CreateProductRequest
{
}

public partial class CreateProductSupplierRequest
{
}

public partial class CreateQACriteriaRequest
{
}

public partial class CreateQAFormBatchRequest
{
}

public partial class CreateQAFormRequest
{
}

public partial class CreateQAItemCategoryRequest
{
}

public partial class CreateQAItemRequest
{
}

public partial class CreateQASiteStructureAreaRequest
{
}

public partial class CreateQASiteStructureRequest
{
}

public partial class CreateQATemplateRequest
{
}

public partial class CreateServiceCategoryRequest
{
}

public partial class CreateServiceInstructionRequest
{
}

public partial class CreateServiceRequest
{
}

public partial class CreateServiceTypeRequest
{
}

public partial class CreateShiftExtraTypeRequest
{
}

public partial class CreateSiteRequest
{
}

public partial class CreateStaffRequest
{
}

public partial class CreateStaffTypeRequest
{
}

public partial class CreateStoreOrderRequestLineStandaloneRequest
{
}

public partial class CreateStoreOrderRequestRequest
{
}

public partial class CreateStoreTemplateItemRequest
{
}

public partial class CreateStoreTemplateRequest
{
}

public partial class CreateSupplierRequest
{
}

public partial class CreateTeamRequest
{
}

public partial class CreateTeamUserRequest
{
}

public partial class CreateTenantRequest
{
}

public partial class CreateTimesheetAdjustmentRequestRequest
{
}

public partial class CreateTimesheetEmployeeExtraRequest
{
}

public partial class CreateUserAssignmentPatternRequest
{
}

public partial class CreateUserLastLocationRequest
{
}

public partial class CreateUserRequest
{
}

public partial class CreateWorkbillRequest
{
}

public partial class DeleteForcedClockInRequest
{
}

public partial class ExportContractBudgetsRequest
{
}

public partial class ExportContractMachineriesRequest
{
}

public partial class ExportContractsRequest
{
}

public partial class ExportCustomersRequest
{
}

public partial class ExportForecastRequest
{
}

public partial class ExportHolidayMethodsRequest
{
}

public partial class ExportInvoicesByStatusRequest
{
}

public partial class ExportPayRecordsRequest
{
}

public partial class ExportPayScalesRequest
{
}

public partial class ExportProductsRequest
{
}

public partial class ExportSalesContractPDFRequest
{
}

public partial class ExportServiceCategoriesRequest
{
}

public partial class ExportServiceInstructionsRequest
{
}

public partial class ExportServiceTypesRequest
{
}

public partial class ExportServicesRequest
{
}

public partial class ExportShiftExtraTypesRequest
{
}

public partial class ExportSitesRequest
{
}

public partial class ExportStaffRequest
{
}

public partial class ExportStaffTypesRequest
{
}

public partial class ExportStoreTemplatesRequest
{
}

public partial class ExportSuppliersRequest
{
}

public partial class ExportWorkbillsRequest
{
}

public partial class FaceRegistrationRequest
{
}

public partial class FaceRegistrationResponse
{
}

public partial class FaceVerificationRequest
{
}

public partial class FaceVerificationResponse
{
}

public partial class FidoClockInResponse
{
}

public partial class FileUploadRequest
{
}

public partial class FillUnClockedInUsersTaskRequest
{
}

public partial class Filter
{
}

public partial class FixContractVersionRequest
{
}

public partial class ForceSetPasswordRequest
{
}

public partial class ForgotPasswordRequest
{
}

public partial class GenerateContractTasksForPreviewRequest
{
}

public partial class GenerateInvoicesAsyncRequest
{
}

public partial class GenerateInvoicesAsyncResponse
{
}

public partial class GenerateInvoicesRequest
{
}

public partial class GenerateInvoicesResponse
{
}

public partial class GeneratePayBatchRequest
{
}

public partial class GeneratePayBatchTimeSheetRequest
{
}

public partial class GeneratePayRecordsAsyncRequest
{
}

public partial class GeneratePayRecordsAsyncResponse
{
}

public partial class GeneratePayRecordsRequest
{
}

public partial class GeneratePayRecordsResponse
{
}

public partial class GenerateRandomBrandRequest
{
}

public partial class GenerateServiceRunsRequest
{
}

public partial class GenerateServiceRunsResponse
{
}

public partial class GetActivateContractRequest
{
}

public partial class GetActiveBillingLinesRequest
{
}

public partial class GetActiveHygieneServicesRequest
{
}

public partial class GetBillingLinesFinancialReportRequest
{
}

public partial class GetContractPlanRequest
{
}

public partial class GetContractTaskToBeAssignToClockInReqeust
{
}

public partial class GetForecastsRequest
{
}

public partial class GetHygieneRunsDashboardRequest
{
}

public partial class GetStatsRequest
{
}

public partial class GetUserAssignmentsByUserAndSiteIdsRequest
{
}

public partial class ImportContractRequest
{
}

public partial class ImportContractVerificationRequest
{
}

public partial class ImportCustomerRequest
{
}

public partial class ImportProductRequest
{
}

public partial class ImportSiteRequest
{
}

public partial class ImportSupplierRequest
{
}

public partial class InvoiceForecastResponse
{
}

public partial class IsUserFreeRequest
{
}

public partial class LoginWithFaceRequest
{
}

public partial class LoginWithFaceResponse
{
}

public partial class MarkTaskAsMissedRequest
{
}

public partial class PasswordLessLoginResponse
{
}

public partial class PreviewHygieneInvoiceGenerationRequest
{
}

public partial class PreviewInvoiceGenerationRequest
{
}

public partial class ProcessAdjustmentsRequest
{
}

public partial class ProcessAdjustmentsResponse
{
}

public partial class ProductImportResult
{
}

public partial class PublishContractTasksRequest
{
}

public partial class RefreshBatchTasksRequest
{
}

public partial class RefreshBatchTasksResponse
{
}

public partial class RefreshRunTasksRequest
{
}

public partial class RefreshRunTasksResponse
{
}

public partial class RefreshTokenRequest
{
}

public partial class RejectInvoiceRunRequest
{
}

public partial class ReloadPriceGroupPricesAsyncRequest
{
}

public partial class ReloadPriceGroupPricesAsyncResponse
{
}

public partial class ReloadPriceGroupPricesRequest
{
}

public partial class RemoveTemplateFromAllContractsRequest
{
}

public partial class RemoveUserFromContractTaskRequest
{
}

public partial class RescheduleContractVersionRequest
{
}

public partial class ResetPasswordRequest
{
}

public partial class SalesContractSendForApprovalRequest
{
}

public partial class SaveForecastRequest
{
}

public partial class SearchAllPriceGroupsProductsRequest
{
}

public partial class SearchBillingConsolidationsRequest
{
}

public partial class SearchBillingLinesRequest
{
}

public partial class SearchBillingLinesWithMissingPeriodsRequest
{
}

public partial class SearchBillingPlansRequest
{
}

public partial class SearchBrandsRequest
{
}

public partial class SearchBudgetGroupRequest
{
}

public partial class SearchCalendarSettingsRequest
{
}

public partial class SearchClockInsRequest
{
}

public partial class SearchContactsRequest
{
}

public partial class SearchContractBudgetsRequest
{
}

public partial class SearchContractBusinessesRequest
{
}

public partial class SearchContractCalculationDataRequest
{
}

public partial class SearchContractHygieneServiceDetailRoutesRequest
{
}

public partial class SearchContractHygieneServiceDetailsRequest
{
}

public partial class SearchContractMachineryRequest
{
}

public partial class SearchContractPlansRequest
{
}

public partial class SearchContractProductsRequest
{
}

public partial class SearchContractQAAssignmentsRequest
{
}

public partial class SearchContractStoreTemplatesRequest
{
}

public partial class SearchContractTasksRequest
{
}

public partial class SearchContractVersionsRequest
{
}

public partial class SearchContractsRequest
{
}

public partial class SearchCostTypesRequest
{
}

public partial class SearchCustomerPriceGroupsRequest
{
}

public partial class SearchCustomersRequest
{
}

public partial class SearchEmployeePayRecordsRequest
{
}

public partial class SearchEmployeesAdjustmentsRequest
{
}

public partial class SearchHolidayMethodsRequest
{
}

public partial class SearchHygieneServiceRoutesRequest
{
}

public partial class SearchHygieneServiceRunBatchesRequest
{
}

public partial class SearchHygieneServiceRunsRequest
{
}

public partial class SearchInvoiceRunTypesRequest
{
}

public partial class SearchInvoiceRunsRequest
{
}

public partial class SearchInvoicesForForecastRequest
{
}

public partial class SearchInvoicesRequest
{
}

public partial class SearchInvoicesWithoutItemsRequest
{
}

public partial class SearchNominalCodesRequest
{
}

public partial class SearchPayBatchesRequest
{
}

public partial class SearchPayScalesRequest
{
}

public partial class SearchPriceGroupProductsRequest
{
}

public partial class SearchPriceGroupsRequest
{
}

public partial class SearchProductCategoriesRequest
{
}

public partial class SearchProductGroupsRequest
{
}

public partial class SearchProductSuppliersRequest
{
}

public partial class SearchProductsRequest
{
}

public partial class SearchQACriteriasRequest
{
}

public partial class SearchQAFormBatchesRequest
{
}

public partial class SearchQAFormsRequest
{
}

public partial class SearchQAItemCategoriesRequest
{
}

public partial class SearchQAItemsRequest
{
}

public partial class SearchQASiteStructureAreasRequest
{
}

public partial class SearchQASiteStructuresRequest
{
}

public partial class SearchQATemplatesRequest
{
}

public partial class SearchServiceCategoriesForSalesContractRequest
{
}

public partial class SearchServiceCategoriesRequest
{
}

public partial class SearchServiceInstructionsRequest
{
}

public partial class SearchServiceTypesRequest
{
}

public partial class SearchServicesRequest
{
}

public partial class SearchShiftExtraTypesRequest
{
}

public partial class SearchSitesRequest : PaginationFilter
{
}

public partial class SearchStaffTypesRequest
{
}

public partial class SearchStaffsRequest
{
}

public partial class SearchStoreOrderRequestLinesRequest
{
}

public partial class SearchStoreOrderRequestsRequest
{
}

public partial class SearchStoreTemplateItemsRequest
{
}

public partial class SearchStoreTemplatesRequest
{
}

public partial class SearchSuppliersRequest
{
}

public partial class SearchTeamUsersRequest
{
}

public partial class SearchTeamsRequest
{
}

public partial class SearchTimesheetsAdjustmentsRequest
{
}

public partial class SearchUnassignedClockInsRequest
{
}

public partial class SearchUserAssignmentPatternRequest
{
}

public partial class SearchUserLastLocationsRequest
{
}

public partial class SearchWorkbillsRequest
{
}

public partial class SearchWorkflowTasksRequest
{
}

public partial class SendForApprovalStoreOrderRequest
{
}

public partial class SendInvoicePaymentRequest
{
}

public partial class SendInvoiceRequestResult
{
}

public partial class SignoffContractTasksRequest
{
    /// <summary>
    /// Has no initializer, so a new request holds null and serializes without this key until a list
    /// is assigned. An empty list is not null and is sent as []. Duplicate ids are kept as given,
    /// since List&lt;Guid&gt; does not remove them and nothing in this type checks.
    /// </summary>
    [JsonProperty("contractTaskIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<System.Guid> ContractTaskIds { get; set; }

    /// <summary>
    /// One signature string is sent for all ids in ContractTaskIds; this shape has no per-task
    /// signature. Null drops the key, leaving only the id list in the body.
    /// </summary>
    [JsonProperty("signoffSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? SignoffSignature { get; set; }
}

public partial class SimulateClockInsRequest
{
}

public partial class SiteImportResult
{
}

public partial class SubmitSalesContractRequest
{
}

public partial class SupplierImportResult
{
}

public partial class SuspendContractRequest
{
}

public partial class TerminateContractRequest
{
}

public partial class TerminateTimesheetEmployeesRequest
{
}

public partial class ToggleContractTaskPriorityRequest
{
}

public partial class ToggleUserStatusRequest
{
}

public partial class TokenRequest
{
    /// <summary>
    /// Both credentials are nullable strings; a null one is left out of the body rather than sent
    /// as null, so the request then simply lacks that key.
    /// </summary>
    [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Email { get; set; }

    [JsonProperty("password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Password { get; set; }
}

public partial class TokenResponse
{
    /// <summary>
    /// Null when the response has no token key, since Default allows the key to be absent and
    /// Ignore skips a JSON null; code that stores it should check before use.
    /// </summary>
    [JsonProperty("token", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Token { get; set; }

    /// <summary>
    /// Read under its own key and kept apart from Token; it too can come back null, so check it on
    /// its own.
    /// </summary>
    [JsonProperty("refreshToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? RefreshToken { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so if the key is missing it holds DateTime.MinValue, the type
    /// default, and any comparison with the current time treats it as long past. Its Kind depends
    /// on the text and the serializer's date settings, so check it before comparing with local or
    /// UTC time.
    /// </summary>
    [JsonProperty("refreshTokenExpiryTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime RefreshTokenExpiryTime { get; set; }
}

public partial class UnterminateContractRequest
{
}

public partial class UpdateBillingConsolidationRequest
{
}

public partial class UpdateBillingLineRequest
{
}

public partial class UpdateBrandRequest
{
}

public partial class UpdateBulkCalculationDataRequest
{
}

public partial class UpdateCalculationDataRequest
{
}

public partial class UpdateCalendarSettingRequest
{
}

public partial class UpdateContactRequest
{
}

public partial class UpdateContractBudgetRequest
{
}

public partial class UpdateContractBusinessRequest
{
}

public partial class UpdateContractCalculationDataRequest
{
}

public partial class UpdateContractHygieneServiceDetailRequest
{
}

public partial class UpdateContractHygieneServiceDetailRouteRequest
{
}

public partial class UpdateContractMachineryRequest
{
}

public partial class UpdateContractPlanRequest
{
}

public partial class UpdateContractQAAssignmentRequest
{
}

public partial class UpdateContractRequest
{
}

public partial class UpdateContractStoreTemplateRequest
{
}

public partial class UpdateContractTaskAdminNotesRequest
{
}

public partial class UpdateContractTaskImageNotesRequest
{
    /// <summary>
    /// Addresses one image per request; a Guid cannot be null, so an unset value sends the Guid
    /// default rather than dropping the key.
    /// </summary>
    [JsonProperty("imageId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ImageId { get; set; }

    /// <summary>
    /// Null omits the key, so the body then carries only imageId; this shape cannot send notes as
    /// an explicit null.
    /// </summary>
    [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Notes { get; set; }
}

public partial class UpdateContractTaskImagesRequest
{
}

public partial class UpdateContractTaskInstructionsRequest
{
}

public partial class UpdateContractTaskNotesRequest
{
}

public partial class UpdateContractTaskRequest
{
}

public partial class UpdateCostTypeRequest
{
}

public partial class UpdateCustomerPriceGroupRequest
{
}

public partial class UpdateCustomerRequest
{
}

public partial class UpdateForcedClockInRequest
{
}

public partial class UpdateHolidayMethodRequest
{
}

public partial class UpdateHygieneServiceRouteRequest
{
}

public partial class UpdateHygieneServiceRunBatchRequest
{
}

public partial class UpdateHygieneServiceRunRequest
{
}

public partial class UpdateInvoiceItemRequest
{
}

public partial class UpdateInvoiceRequest
{
}

public partial class UpdateInvoiceRunRequest
{
}

public partial class UpdateInvoiceRunTypeRequest
{
}

public partial class UpdatePayBatchRequest
{
}

public partial class UpdatePayScaleRequest
{
}

public partial class UpdatePriceGroupProductRequest
{
}

public partial class UpdatePriceGroupRequest
{
}

public partial class UpdateProductCategoryRequest
{
}

public partial class UpdateProductGroupRequest
{
}

public partial class UpdateProductRequest
{
}

public partial class UpdateProductSupplierRequest
{
}

public partial class UpdateQACriteriaRequest
{
}

public partial class UpdateQAFormBatchRequest
{
}

public partial class UpdateQAFormRequest
{
}

public partial class UpdateQAItemCategoryRequest
{
}

public partial class UpdateQAItemRequest
{
}

public partial class UpdateQASiteStructureAreaRequest
{
}

public partial class UpdateQASiteStructureRequest
{
}

public partial class UpdateQATemplateRequest
{
}

public partial class UpdateRolePermissionsRequest
{
}

public partial class UpdateSalesContractRequest
{
}

public partial class UpdateServiceCategoryRequest
{
}

public partial class UpdateServiceInstructionRequest
{
}

public partial class UpdateServiceRequest
{
}

public partial class UpdateServiceTypeRequest
{
}

public partial class UpdateShiftExtraTypeRequest
{
}

public partial class UpdateSiteRequest
{
}

public partial class UpdateStaffRequest
{
}

public partial class UpdateStaffTypeRequest
{
}

public partial class UpdateStoreOrderRequestLineStandaloneRequest
{
}

public partial class UpdateStoreOrderRequestRequest
{
}

public partial class UpdateStoreTemplateItemRequest
{
}

public partial class UpdateStoreTemplateRequest
{
}

public partial class UpdateSupplierRequest
{
}

public partial class UpdateTeamRequest
{
}

public partial class UpdateTeamUserRequest
{
}

public partial class UpdateTenantThemeRequest
{
}

public partial class UpdateTimeSheetAdjustmentRequestRequest
{
}

public partial class UpdateTimesheetEmployeeExtraRequest
{
}

public partial class UpdateUserAssignmentPatternRequest
{
}

public partial class UpdateUserCalendarSettingOrderRequest
{
}

public partial class UpdateUserProfileRequest
{
}

public partial class UpdateUserRequest
{
}

public partial class UpdateWorkbillRequest
{
}

public partial class UpgradeSubscriptionRequest
{
}

public partial class UserListFilter
{
}

public partial class UserRolesRequest
{
}

public partial class ValidatePayBatchRequest
{
}

public partial class ValidationResult
{
}
