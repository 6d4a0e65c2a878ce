namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IServiceInstructionsClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfServiceInstructionDto> SearchAsync(SearchServiceInstructionsRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfServiceInstructionDto> SearchAsync(SearchServiceInstructionsRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<ServiceInstructionDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<ServiceInstructionDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceInstructionRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateServiceInstructionRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceInstructionRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateServiceInstructionRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServiceInstructionsRequest filter);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportServiceInstructionsRequest filter, System.Threading.CancellationToken cancellationToken);
}
