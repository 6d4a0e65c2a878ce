namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IServiceTypesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfServiceTypeDto> SearchAsync(SearchServiceTypesRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfServiceTypeDto> SearchAsync(SearchServiceTypesRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<ServiceTypeDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<ServiceTypeDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceTypeRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceTypeRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceTypeRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceTypeRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServiceTypesRequest filter);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServiceTypesRequest filter, System.Threading.CancellationToken cancellationToken);
}
