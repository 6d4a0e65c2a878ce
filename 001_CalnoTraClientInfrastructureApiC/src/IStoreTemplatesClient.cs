namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IStoreTemplatesClient : IApiService
{
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateStoreTemplateRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateStoreTemplateRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(string id, UpdateStoreTemplateRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(string id, UpdateStoreTemplateRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<StoreTemplateDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<StoreTemplateDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteItemAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteItemAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<PaginationResponseOfStoreTemplateDto> SearchAsync(SearchStoreTemplatesRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfStoreTemplateDto> SearchAsync(SearchStoreTemplatesRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportStoreTemplatesRequest filter);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportStoreTemplatesRequest filter, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<int> AddTemplateToAllContractsAsync(AddTemplateToAllContractsRequest request);
    
    System.Threading.Tasks.Task<int> AddTemplateToAllContractsAsync(AddTemplateToAllContractsRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<int> RemoveTemplateFromAllContractsAsync(RemoveTemplateFromAllContractsRequest request);
    
    System.Threading.Tasks.Task<int> RemoveTemplateFromAllContractsAsync(RemoveTemplateFromAllContractsRequest request, System.Threading.CancellationToken cancellationToken);
}
