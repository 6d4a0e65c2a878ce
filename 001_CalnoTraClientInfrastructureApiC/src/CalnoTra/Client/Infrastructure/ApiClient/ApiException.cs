/*
 * Reports a failed HTTP exchange with its status, its full body text and its headers.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class ApiException : Exception
{
    public int StatusCode { get; private set; }

    public string? Response { get; private set; }

    public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

    /// <summary>
    /// The message keeps at most the first 512 characters of the body, or "(null)". ToString
    /// prepends the full body, so a 600-character body appears whole there.
    /// </summary>
    public ApiException(string message, int statusCode, string? response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception? innerException)
        : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + (response == null ? "(null)" : response[..Math.Min(response.Length, 512)]), innerException)
    {
        StatusCode = statusCode;
        Response = response;
        Headers = headers;
    }

    public override string ToString() => $"HTTP Response: \n\n{Response}\n\n{base.ToString()}";
}
