/*
 * Holds a streamed file answer with its status and headers, and owns the stream and response so
 * that one Dispose releases them.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class FileResponse : IDisposable
{
    private IDisposable? _client;
    private IDisposable? _response;

    public int StatusCode { get; private set; }

    public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

    public Stream Stream { get; private set; }

    public bool IsPartial => StatusCode == 206;

    public FileResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers, Stream stream, IDisposable? client, IDisposable? response)
    {
        StatusCode = statusCode;
        Headers = headers;
        Stream = stream;
        _client = client;
        _response = response;
    }

    /// <summary>
    /// The stream is disposed first, then the response that backs it. SendFileAsync passes no
    /// client, so that step is skipped.
    /// </summary>
    public void Dispose()
    {
        Stream.Dispose();
        _response?.Dispose();
        _client?.Dispose();
    }
}
