namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IPayScalesClient : IApiService
{
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreatePayScaleRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreatePayScaleRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdatePayScaleRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdatePayScaleRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PayScaleDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<PayScaleDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PaginationResponseOfPayScaleDto> SearchAsync(SearchPayScalesRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfPayScaleDto> SearchAsync(SearchPayScalesRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportPayScalesRequest filter);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportPayScalesRequest filter, System.Threading.CancellationToken cancellationToken);
}
