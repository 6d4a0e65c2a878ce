namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IPayBatchClient : IApiService
{
    System.Threading.Tasks.Task<System.Collections.Generic.List<PayBatchDto>> GenerateAsync(GeneratePayBatchRequest request);
    System.Threading.Tasks.Task<System.Collections.Generic.List<PayBatchDto>> GenerateAsync(GeneratePayBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task CreateAsync(CreatePayBatchRequest request);
    System.Threading.Tasks.Task CreateAsync(CreatePayBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<ValidationResult> ValidateAsync(ValidatePayBatchRequest request);
    System.Threading.Tasks.Task<ValidationResult> ValidateAsync(ValidatePayBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PayBatchDto> GetCurrentAsync();
    System.Threading.Tasks.Task<PayBatchDto> GetCurrentAsync(System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PayBatchDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<PayBatchDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdatePayBatchRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdatePayBatchRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PaginationResponseOfPayBatchDto> SearchAsync(SearchPayBatchesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfPayBatchDto> SearchAsync(SearchPayBatchesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> GenerateTimesheetAsync(GeneratePayBatchTimeSheetRequest request);
    System.Threading.Tasks.Task<System.Guid> GenerateTimesheetAsync(GeneratePayBatchTimeSheetRequest request, System.Threading.CancellationToken cancellationToken);
}
