namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IServicesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfServiceDto> SearchAsync(SearchServicesRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfServiceDto> SearchAsync(SearchServicesRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<ServiceDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<ServiceDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServicesRequest filter);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServicesRequest filter, System.Threading.CancellationToken cancellationToken);
}
