/*
 * Sends one HTTP request per call and returns a parsed result, an open file stream or an
 * ApiException. SendAsync and SendFileAsync both go through SendRequestAsync, which sends JSON,
 * waits only for the headers and throws on any non-success status. SendAsync then reads, parses
 * and disposes the response, while SendFileAsync leaves the response open inside a FileResponse
 * that the caller disposes.
 */
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

/// <summary>
/// The HTTP exchange that every typed client shares: the body goes out as JSON, a success answer is
/// read back as the result type, and any other answer becomes an ApiException with its status.
/// </summary>
public abstract class ApiClientBase
{
    private readonly HttpClient _httpClient;

    protected ApiClientBase(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    protected async Task<T> SendAsync<T>(HttpMethod method, string url, object? body, CancellationToken cancellationToken, string? tenant = null)
    {
        // The response is disposed when this method returns. A body that fails to parse still
        // raises ApiException, carrying the success status and the raw text.
        using var response = await SendRequestAsync(method, url, body, tenant, cancellationToken).ConfigureAwait(false);
        var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        try
        {
            return JsonConvert.DeserializeObject<T>(text)!;
        }
        catch (JsonException exception)
        {
            throw new ApiException("Could not deserialize the response body.", (int)response.StatusCode, text, Headers(response), exception);
        }
    }

    protected async Task<FileResponse> SendFileAsync(HttpMethod method, string url, object? body, CancellationToken cancellationToken)
    {
        // There is no using here because the returned stream reads from this response, so the
        // FileResponse takes ownership of it.
        var response = await SendRequestAsync(method, url, body, null, cancellationToken).ConfigureAwait(false);
        var stream = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        return new FileResponse((int)response.StatusCode, Headers(response), stream, null, response);
    }

    private async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, string url, object? body, string? tenant, CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(method, url);
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        if (tenant is not null)
        {
            request.Headers.Add(FSH.WebApi.Shared.Multitenancy.MultitenancyConstants.TenantIdName, tenant);
        }

        if (body is not null)
        {
            request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        // ResponseHeadersRead returns before the body is buffered, which lets files be streamed.
        // Only the request is disposed in this method; the response is not.
        var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
        if (response.IsSuccessStatusCode)
        {
            return response;
        }

        // Example: a 404 throws ApiException with a message ending in (404), StatusCode 404 and
        // the body text. The using block disposes the response as the exception leaves.
        using (response)
        {
            var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, text, Headers(response), null);
        }
    }

    /// <summary>
    /// A header name present in both the response and content collections gets one entry holding
    /// both sets of values.
    /// </summary>
    private static IReadOnlyDictionary<string, IEnumerable<string>> Headers(HttpResponseMessage response) =>
        response.Headers.Concat(response.Content.Headers).GroupBy(h => h.Key).ToDictionary(g => g.Key, g => g.SelectMany(h => h.Value));

    /// <summary>
    /// Example: (("pageSize", 10), ("keyword", null), ("name", "a b")) gives
    /// ?pageSize=10&amp;name=a%20b. DateTime values use the "s" format, and other values use the
    /// invariant culture.
    /// </summary>
    protected static string Query(params (string Name, object? Value)[] values) =>
        "?" + string.Join("&", values.Where(v => v.Value is not null).Select(v =>
            Uri.EscapeDataString(v.Name) + "=" + Uri.EscapeDataString(v.Value is DateTime date ? date.ToString("s") : Convert.ToString(v.Value, System.Globalization.CultureInfo.InvariantCulture)!)));
}
