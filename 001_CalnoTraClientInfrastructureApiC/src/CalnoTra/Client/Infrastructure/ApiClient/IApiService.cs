namespace CalnoTra.Client.Infrastructure.ApiClient;

/// <summary>
/// Marks the typed API clients, so that AddClientServices can register every implementation.
/// </summary>
public interface IApiService
{
}
