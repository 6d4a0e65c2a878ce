namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface ISitesClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfSiteDto> SearchAsync(SearchSitesRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfSiteDto> SearchAsync(SearchSitesRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<SiteDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<SiteDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateSiteRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateSiteRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateSiteRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateSiteRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportSitesRequest filter);
    
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportSitesRequest filter, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<SiteImportResult>> ImportAsync(ImportSiteRequest request);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<SiteImportResult>> ImportAsync(ImportSiteRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> SimulateClockInsAsync(System.Guid id, SimulateClockInsRequest request);
    
    System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> SimulateClockInsAsync(System.Guid id, SimulateClockInsRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
}
