/*
 * Obtains and refreshes tokens at api/tokens, which lies outside the api/v1 prefix the other
 * clients use. Both calls POST their request as the body and pass the tenant to SendAsync as one
 * more argument.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

public partial class TokensClient : ApiClientBase, ITokensClient
{
    public TokensClient(HttpClient httpClient)
        : base(httpClient)
    {
    }

    public System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(string tenant, TokenRequest request) =>
        GetTokenAsync(tenant, request, System.Threading.CancellationToken.None);

    /// <summary>
    /// The tenant is given per call rather than at construction, so one instance can request tokens
    /// for different tenants.
    /// </summary>
    public System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(string tenant, TokenRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<TokenResponse>(HttpMethod.Post, "api/tokens", request, cancellationToken, tenant);

    public System.Threading.Tasks.Task<TokenResponse> RefreshAsync(string tenant, RefreshTokenRequest request) =>
        RefreshAsync(tenant, request, System.Threading.CancellationToken.None);

    public System.Threading.Tasks.Task<TokenResponse> RefreshAsync(string tenant, RefreshTokenRequest request, System.Threading.CancellationToken cancellationToken) =>
        SendAsync<TokenResponse>(HttpMethod.Post, "api/tokens/refresh", request, cancellationToken, tenant);
}
