/*
 * Asynchronous key-value storage with generic typed reads and writes, key removal, clearing and
 * existence checks.
 */
namespace CalnoTra.Client.Infrastructure.Common.Services;

public interface IStorageService
{
    Task<T?> GetItemAsync<T>(string key);

    Task SetItemAsync<T>(string key, T value);

    Task RemoveItemAsync(string key);

    Task ClearAsync();

    Task<bool> ContainsKeyAsync(string key);
}
