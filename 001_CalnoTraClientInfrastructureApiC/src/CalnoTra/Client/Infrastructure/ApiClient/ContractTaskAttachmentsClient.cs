/*
 * Wraps the image endpoints under api/v1/contracttaskattachments. Each overload without a token
 * forwards CancellationToken.None. JSON results go through SendAsync, while DownloadImageAsync
 * goes through SendFileAsync and hands back an open FileResponse that the caller must dispose. The
 * paths are relative, so the HttpClient needs a base address.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class ContractTaskAttachmentsClient : ApiClientBase, IContractTaskAttachmentsClient
{
    public ContractTaskAttachmentsClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<System.Guid> AddImageAsync(AddContractTaskImageRequest request) =>
        AddImageAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The request is serialized as the JSON body of a POST, and the answer is parsed as a Guid.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> AddImageAsync(AddContractTaskImageRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Guid>(HttpMethod.Post, "api/v1/contracttaskattachments/images", request, cancellationToken);

    public System.Threading.Tasks.Task<bool> DeleteImageAsync(System.Guid imageId) =>
        DeleteImageAsync(imageId, System.Threading.CancellationToken.None);

    /// <summary>
    /// DELETE sends no content. The id goes into the path in Guid's default hyphenated form.
    /// </summary>
    public System.Threading.Tasks.Task<bool> DeleteImageAsync(System.Guid imageId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Delete, $"api/v1/contracttaskattachments/images/{imageId}", null, cancellationToken);

    public System.Threading.Tasks.Task<ContractTaskImageFileDto> GetImageAsync(System.Guid imageId) =>
        GetImageAsync(imageId, System.Threading.CancellationToken.None);

    /// <summary>
    /// GetImageAsync and DownloadImageAsync share the image path. This one parses a JSON
    /// ContractTaskImageFileDto, while the download appends /download and returns the raw stream.
    /// </summary>
    public System.Threading.Tasks.Task<ContractTaskImageFileDto> GetImageAsync(System.Guid imageId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<ContractTaskImageFileDto>(HttpMethod.Get, $"api/v1/contracttaskattachments/images/{imageId}", null, cancellationToken);

    public System.Threading.Tasks.Task<bool> UpdateImageNotesAsync(UpdateContractTaskImageNotesRequest request) =>
        UpdateImageNotesAsync(request, System.Threading.CancellationToken.None);

    /// <summary>
    /// Notes are updated by a PUT to a fixed path, which carries no id, unlike the other image
    /// calls.
    /// </summary>
    public System.Threading.Tasks.Task<bool> UpdateImageNotesAsync(UpdateContractTaskImageNotesRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<bool>(HttpMethod.Put, "api/v1/contracttaskattachments/images/notes", request, cancellationToken);

    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskImageFileDto>> GetImagesAsync(System.Guid contractTaskId) =>
        GetImagesAsync(contractTaskId, System.Threading.CancellationToken.None);

    /// <summary>
    /// Lists images by task, so the path holds the task id rather than an image id.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.List<ContractTaskImageFileDto>> GetImagesAsync(System.Guid contractTaskId, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<System.Collections.Generic.List<ContractTaskImageFileDto>>(HttpMethod.Get, $"api/v1/contracttaskattachments/tasks/{contractTaskId}/images", null, cancellationToken);

    public System.Threading.Tasks.Task<FileResponse> DownloadImageAsync(System.Guid imageId) =>
        DownloadImageAsync(imageId, System.Threading.CancellationToken.None);

    /// <summary>
    /// The response stays open inside the FileResponse until it is disposed. A non-success status
    /// throws before any stream is returned.
    /// </summary>
    public System.Threading.Tasks.Task<FileResponse> DownloadImageAsync(System.Guid imageId, System.Threading.CancellationToken cancellationToken) =>
        SendFileAsync(HttpMethod.Get, $"api/v1/contracttaskattachments/images/{imageId}/download", null, cancellationToken);
}
