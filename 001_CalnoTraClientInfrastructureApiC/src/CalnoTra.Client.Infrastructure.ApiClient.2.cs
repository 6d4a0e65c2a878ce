namespace CalnoTra.Client.Infrastructure.ApiClient
{
    #pragma warning disable 108 // Suppress "要素が 'override' キーワードを潜在的に非表示にしています" 機能を抑制します
    #pragma warning disable 114 // Suppress "要素が 'override' キーワードを潜在的に非表示にしています" 機能を抑制します
    #pragma warning disable 472 // The result of the expression is always '{bool}' since the type '{int || enum}' is not nullable
    #pragma warning disable 1573 // Parameter '{0}' has no matching param tag in the XML comment for '{1}' (but other parameters do)
    #pragma warning disable 1591 // Suppress "ドキュメント コメントのパブリック メンバーの XML コメントがありません"
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBillingConsolidationClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfBillingConsolidationDto> SearchAsync(SearchBillingConsolidationsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfBillingConsolidationDto> SearchAsync(SearchBillingConsolidationsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BillingConsolidationDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<BillingConsolidationDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBillingConsolidationRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBillingConsolidationRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBillingConsolidationRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBillingConsolidationRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBillingLinesClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfBillingLineDto> SearchAsync(SearchBillingLinesRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfBillingLineDto> SearchAsync(SearchBillingLinesRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BillingLinesFinancialReportResponse> GetFinancialReportAsync(GetBillingLinesFinancialReportRequest request);
        System.Threading.Tasks.Task<BillingLinesFinancialReportResponse> GetFinancialReportAsync(GetBillingLinesFinancialReportRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BillingLinesMissingPeriodsResponse> SearchMissingPeriodsAsync(SearchBillingLinesWithMissingPeriodsRequest request);
        System.Threading.Tasks.Task<BillingLinesMissingPeriodsResponse> SearchMissingPeriodsAsync(SearchBillingLinesWithMissingPeriodsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBillingLineRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBillingLineRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBillingLineRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBillingLineRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id, CloneBillingLineRequest request);
        System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id, CloneBillingLineRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> ChangePriceAsync(System.Guid id, ChangeBillingLinePriceRequest request);
        System.Threading.Tasks.Task<System.Guid> ChangePriceAsync(System.Guid id, ChangeBillingLinePriceRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBillingPlansClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfBillingPlanDto> SearchAsync(SearchBillingPlansRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfBillingPlanDto> SearchAsync(SearchBillingPlansRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BillingPlanDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<BillingPlanDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BillingPlanDto> GetByContractAsync(System.Guid contractId);
        System.Threading.Tasks.Task<BillingPlanDto> GetByContractAsync(System.Guid contractId, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBrandsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfBrandDto> SearchAsync(SearchBrandsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfBrandDto> SearchAsync(SearchBrandsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<BrandDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<BrandDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBrandRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateBrandRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBrandRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateBrandRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<string> GenerateRandomAsync(GenerateRandomBrandRequest request);
        System.Threading.Tasks.Task<string> GenerateRandomAsync(GenerateRandomBrandRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<string> DeleteRandomAsync();
        System.Threading.Tasks.Task<string> DeleteRandomAsync(System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICalendarSettingsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfCalendarSettingDto> SearchAsync(SearchCalendarSettingsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfCalendarSettingDto> SearchAsync(SearchCalendarSettingsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CalendarSettingDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<CalendarSettingDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateCalendarSettingRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateCalendarSettingRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateCalendarSettingRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateCalendarSettingRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserCalendarSettingOrderDto>> UpdateOrderAsync(UpdateUserCalendarSettingOrderRequest request);
        System.Threading.Tasks.Task<System.Collections.Generic.List<UserCalendarSettingOrderDto>> UpdateOrderAsync(UpdateUserCalendarSettingOrderRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContactsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContactDto> SearchAsync(SearchContactsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContactDto> SearchAsync(SearchContactsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContactRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContactRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContactRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContactRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContactDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContactDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractBudgetsClient : IApiService
    {
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractBudgetRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractBudgetRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractBudgetRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractBudgetRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractBudgetDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractBudgetDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PaginationResponseOfContractBudgetDto> SearchAsync(SearchContractBudgetsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractBudgetDto> SearchAsync(SearchContractBudgetsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PaginationResponseOfBudgetGroupDto> SearchBGAsync(SearchBudgetGroupRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfBudgetGroupDto> SearchBGAsync(SearchBudgetGroupRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportContractBudgetsRequest filter);
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportContractBudgetsRequest filter, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractBusinessClient : IApiService
    {
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractBusinessRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractBusinessRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(string id, UpdateContractBusinessRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(string id, UpdateContractBusinessRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractBusinessDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractBusinessDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PaginationResponseOfContractBusinessDto> SearchAsync(SearchContractBusinessesRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractBusinessDto> SearchAsync(SearchContractBusinessesRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractCalculationDataClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractCalculationDataDto> SearchAsync(SearchContractCalculationDataRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractCalculationDataDto> SearchAsync(SearchContractCalculationDataRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractCalculationDataDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractCalculationDataDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractCalculationDataRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractCalculationDataRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractCalculationDataRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractCalculationDataRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractDto> SearchAsync(SearchContractsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractDto> SearchAsync(SearchContractsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> ActivateContractAsync(ActivateContractRequest request);
        System.Threading.Tasks.Task<System.Guid> ActivateContractAsync(ActivateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> TerminateContractAsync(TerminateContractRequest request);
        System.Threading.Tasks.Task<System.Guid> TerminateContractAsync(TerminateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UnterminateContractAsync(UnterminateContractRequest request);
        System.Threading.Tasks.Task<System.Guid> UnterminateContractAsync(UnterminateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> SuspendContractAsync(SuspendContractRequest request);
        System.Threading.Tasks.Task<System.Guid> SuspendContractAsync(SuspendContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<bool> ActivateContractPlanAsync(ActivateContractPlanRequest request);
        System.Threading.Tasks.Task<bool> ActivateContractPlanAsync(ActivateContractPlanRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractDto> ImportContractAsync(ImportContractRequest request);
        System.Threading.Tasks.Task<ContractDto> ImportContractAsync(ImportContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Collections.Generic.List<ContractVerificationResultDto>> ImportContractVerificationAsync(ImportContractVerificationRequest request);
        System.Threading.Tasks.Task<System.Collections.Generic.List<ContractVerificationResultDto>> ImportContractVerificationAsync(ImportContractVerificationRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateCalculationDataAsync(UpdateCalculationDataRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateCalculationDataAsync(UpdateCalculationDataRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<string> UpdateBulkCalculationDataAsync(UpdateBulkCalculationDataRequest request);
        System.Threading.Tasks.Task<string> UpdateBulkCalculationDataAsync(UpdateBulkCalculationDataRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportContractsRequest filter);
        System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportContractsRequest filter, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractActivationDto> GetContractValidationAsync(string id, GetActivateContractRequest request);
        System.Threading.Tasks.Task<ContractActivationDto> GetContractValidationAsync(string id, GetActivateContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PaginationResponseOfContractPlanDto> SearchPlansAsync(SearchContractPlansRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractPlanDto> SearchPlansAsync(SearchContractPlansRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateContractPlanAsync(UpdateContractPlanRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateContractPlanAsync(UpdateContractPlanRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractPlanDto> GetContractPlanAsync(GetContractPlanRequest request);
        System.Threading.Tasks.Task<ContractPlanDto> GetContractPlanAsync(GetContractPlanRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<bool> CanApproveAsync(System.Guid id);
        System.Threading.Tasks.Task<bool> CanApproveAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CloneContractAsync(CloneContractRequest request);
        System.Threading.Tasks.Task<System.Guid> CloneContractAsync(CloneContractRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PaginationResponseOfContractSpendingDto> SearchSpendingAsync(SearchContractSpendingRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractSpendingDto> SearchSpendingAsync(SearchContractSpendingRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractSpendingDto> GetCurrentSpendingAsync(string id, GetContractCurrentSpendingRequest request);
        System.Threading.Tasks.Task<ContractSpendingDto> GetCurrentSpendingAsync(string id, GetContractCurrentSpendingRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractTotalsDto> GetContractsTotalsAsync(GetContractsTotalsRequest request);
        System.Threading.Tasks.Task<ContractTotalsDto> GetContractsTotalsAsync(GetContractsTotalsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractPriceGroupDto> GetPriceGroupAsync(System.Guid contractId);
        System.Threading.Tasks.Task<ContractPriceGroupDto> GetPriceGroupAsync(System.Guid contractId, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractHygieneServiceDetailProductsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailProductDto> SearchAsync(SearchContractHygieneServiceDetailProductsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailProductDto> SearchAsync(SearchContractHygieneServiceDetailProductsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Collections.Generic.List<DetailProductDto>> GetByContractIdAsync(GetDetailProductsByContractIdRequest request);
        System.Threading.Tasks.Task<System.Collections.Generic.List<DetailProductDto>> GetByContractIdAsync(GetDetailProductsByContractIdRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailProductDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailProductDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailProductRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailProductRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailProductRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailProductRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractHygieneServiceDetailRoutesClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailRouteDto> SearchAsync(SearchContractHygieneServiceDetailRoutesRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailRouteDto> SearchAsync(SearchContractHygieneServiceDetailRoutesRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailRouteDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailRouteDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailRouteRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailRouteRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailRouteRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailRouteRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractHygieneServiceDetailsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailDto> SearchAsync(SearchContractHygieneServiceDetailsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceDetailDto> SearchAsync(SearchContractHygieneServiceDetailsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractHygieneServiceDetailDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceDetailRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceDetailRequest request, System.Threading.CancellationToken cancellationToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContractHygieneServiceProductsClient : IApiService
    {
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceProductDto> SearchAsync(SearchContractHygieneServiceProductsRequest request);
        System.Threading.Tasks.Task<PaginationResponseOfContractHygieneServiceProductDto> SearchAsync(SearchContractHygieneServiceProductsRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContractHygieneServiceProductDto> GetAsync(System.Guid id);
        System.Threading.Tasks.Task<ContractHygieneServiceProductDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceProductRequest request);
        System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateContractHygieneServiceProductRequest request, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
        System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceProductRequest request);
        System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateContractHygieneServiceProductRequest request, System.Threading.CancellationToken cancellationToken);
    }
}
#pragma warning restore 1591
#pragma warning restore 472
#pragma warning restore 114
#pragma warning restore 108
