/*
 * Wraps the site endpoints under api/v1/sites with the same pattern as the other clients. Each
 * overload without a token forwards CancellationToken.None, JSON results go through SendAsync, and
 * the export goes through SendFileAsync. Ids travel in the path and request objects as JSON
 * bodies, and any non-success status raises ApiException.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class SitesClient : ApiClientBase, ISitesClient
{
    public SitesClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<PaginationResponseOfSiteDto> SearchAsync(SearchSitesRequest request) =>
        SearchAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The filter is posted as a JSON body, and one page of SiteDto is parsed back.
    /// </summary>
    public System.Threading.Tasks.Task<PaginationResponseOfSiteDto> SearchAsync(SearchSitesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<PaginationResponseOfSiteDto>(HttpMethod.Post, "api/v1/sites/search", request, cancellationToken);

    public System.Threading.Tasks.Task<SiteDto> GetAsync(System.Guid id) =>
        GetAsync(id, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<SiteDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<SiteDto>(HttpMethod.Get, $"api/v1/sites/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateSiteRequest request) =>
        UpdateAsync(id, request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Here the PUT answer is parsed as a Guid, unlike the contract task update, which reads a
    /// bool.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateSiteRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Put, $"api/v1/sites/{id}", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id) =>
        DeleteAsync(id, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Delete, $"api/v1/sites/{id}", null, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateSiteRequest request) =>
        CreateAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Creation posts straight to the collection path api/v1/sites, with no action segment.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateSiteRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/sites", request, cancellationToken);

    public System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportSitesRequest filter) =>
        ExportAsync(filter, System.Threading.CancellationToken.None);

    /// <summary>
    /// The export filter is sent as a JSON body, though the answer is a file and the Accept header
    /// still asks for JSON. The caller must dispose the FileResponse to free the response.
    /// </summary>
    public System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportSitesRequest filter, System.Threading.CancellationToken cancellationToken) =>
        SendFileAsync(HttpMethod.Post, "api/v1/sites/export", filter, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<SiteImportResult>> ImportAsync(ImportSiteRequest request) =>
        ImportAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Import answers with a list of SiteImportResult, parsed from a JSON array.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<SiteImportResult>> ImportAsync(ImportSiteRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<SiteImportResult>>(HttpMethod.Post, "api/v1/sites/import", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> SimulateClockInsAsync(System.Guid id, SimulateClockInsRequest request) =>
        SimulateClockInsAsync(id, request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Combines a site id in the path with a request body, and reads the answer as a list of
    /// UserClockInDto.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<UserClockInDto>> SimulateClockInsAsync(System.Guid id, SimulateClockInsRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<UserClockInDto>>(HttpMethod.Post, $"api/v1/sites/{id}/simulate-clockins", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id) =>
        CloneAsync(id, System.Threading.CancellationToken.None);

    /// <summary>
    /// POST with a null body, so the request carries no content at all, and the answer is parsed as
    /// a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> CloneAsync(System.Guid id, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, $"api/v1/sites/{id}/clone", null, cancellationToken);
}
