namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IInvoiceApprovalClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunDto> GetPendingInvoiceRunsAsync(System.Guid? invoiceRunTypeId, System.DateTime? fromDate, System.DateTime? toDate, InvoiceRunStatus? status, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> orderBy, System.Collections.Generic.IEnumerable<string> advancedSearch_Fields, string advancedSearch_Keyword, string keyword, string advancedFilter_Logic, System.Collections.Generic.IEnumerable<Filter> advancedFilter_Filters, string advancedFilter_Field, string advancedFilter_Operator, object advancedFilter_Value);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunDto> GetPendingInvoiceRunsAsync(System.Guid? invoiceRunTypeId, System.DateTime? fromDate, System.DateTime? toDate, InvoiceRunStatus? status, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> orderBy, System.Collections.Generic.IEnumerable<string> advancedSearch_Fields, string advancedSearch_Keyword, string keyword, string advancedFilter_Logic, System.Collections.Generic.IEnumerable<Filter> advancedFilter_Filters, string advancedFilter_Field, string advancedFilter_Operator, object advancedFilter_Value, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> ApproveInvoiceRunAsync(System.Guid id, ApproveInvoiceRunRequest request);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> ApproveInvoiceRunAsync(System.Guid id, ApproveInvoiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> RejectInvoiceRunAsync(System.Guid id, RejectInvoiceRunRequest request);
    System.Threading.Tasks.Task<System.Guid> RejectInvoiceRunAsync(System.Guid id, RejectInvoiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<InvoiceForecastResponse> GetInvoiceForecastAsync(System.Guid contractId);
    System.Threading.Tasks.Task<InvoiceForecastResponse> GetInvoiceForecastAsync(System.Guid contractId, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IInvoiceRunsClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunDto> SearchAsync(SearchInvoiceRunsRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunDto> SearchAsync(SearchInvoiceRunsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<InvoiceRunDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<InvoiceRunDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateInvoiceRunRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateInvoiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRunRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRunRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> GenerateInvoicesAsync(GenerateInvoicesRequest request);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> GenerateInvoicesAsync(GenerateInvoicesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateInvoicesAsyncResponse> GenerateInvoicesAsyncJobAsync(GenerateInvoicesAsyncRequest request);
    System.Threading.Tasks.Task<GenerateInvoicesAsyncResponse> GenerateInvoicesAsyncJobAsync(GenerateInvoicesAsyncRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<CheckJobStatusResponse> CheckJobStatusAsync(string jobId);
    System.Threading.Tasks.Task<CheckJobStatusResponse> CheckJobStatusAsync(string jobId, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> PreviewInvoiceGenerationAsync(PreviewInvoiceGenerationRequest request);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> PreviewInvoiceGenerationAsync(PreviewInvoiceGenerationRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportInvoicePreviewAsync(PreviewInvoiceGenerationRequest request);
    System.Threading.Tasks.Task<FileResponse> ExportInvoicePreviewAsync(PreviewInvoiceGenerationRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> PreviewHygieneInvoiceGenerationAsync(PreviewHygieneInvoiceGenerationRequest request);
    System.Threading.Tasks.Task<GenerateInvoicesResponse> PreviewHygieneInvoiceGenerationAsync(PreviewHygieneInvoiceGenerationRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportHygieneInvoicePreviewAsync(PreviewHygieneInvoiceGenerationRequest request);
    System.Threading.Tasks.Task<FileResponse> ExportHygieneInvoicePreviewAsync(PreviewHygieneInvoiceGenerationRequest request, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IInvoiceRunTypesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunTypeDto> SearchAsync(SearchInvoiceRunTypesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceRunTypeDto> SearchAsync(SearchInvoiceRunTypesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRunTypeRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRunTypeRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateInvoiceRunTypeRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateInvoiceRunTypeRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IInvoicesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceDto> SearchAsync(SearchInvoicesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceDto> SearchAsync(SearchInvoicesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceDto> SearchWithoutItemsAsync(SearchInvoicesWithoutItemsRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfInvoiceDto> SearchWithoutItemsAsync(SearchInvoicesWithoutItemsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<InvoiceDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<InvoiceDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateInvoiceRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateInvoiceAsync(UpdateInvoiceRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateInvoiceAsync(UpdateInvoiceRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CancelAsync(CancelInvoiceRequest request);
    System.Threading.Tasks.Task<System.Guid> CancelAsync(CancelInvoiceRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<SendInvoiceRequestResult> SendInvoiceToFinancialsAsync(SendInvoicePaymentRequest request);
    System.Threading.Tasks.Task<SendInvoiceRequestResult> SendInvoiceToFinancialsAsync(SendInvoicePaymentRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PaginationResponseOfNominalCodeDto> SearchNominalCodesAsync(SearchNominalCodesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfNominalCodeDto> SearchNominalCodesAsync(SearchNominalCodesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<InvoiceItemDto> GetItemAsync(System.Guid id);
    System.Threading.Tasks.Task<InvoiceItemDto> GetItemAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateItemAsync(System.Guid id, UpdateInvoiceItemRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateItemAsync(System.Guid id, UpdateInvoiceItemRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteItemAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteItemAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateItemAsync(CreateInvoiceItemRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateItemAsync(CreateInvoiceItemRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportInvoiceRunAsync(System.Guid invoiceRunId);
    System.Threading.Tasks.Task<FileResponse> ExportInvoiceRunAsync(System.Guid invoiceRunId, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportInvoicesAsync(ExportInvoicesByStatusRequest request);
    System.Threading.Tasks.Task<FileResponse> ExportInvoicesAsync(ExportInvoicesByStatusRequest request, System.Threading.CancellationToken cancellationToken);
}
