/*
 * Stores values as JSON text in the default MAUI Preferences store under string keys. Every method
 * swallows any exception and falls back to default(T), false or no effect, and none awaits
 * anything, so each task completes synchronously.
 */
using CalnoTra.Client.Infrastructure.Common.Services;
using System.Text.Json;

namespace QualaRix.Components.Services;

public partial class MauiStorageService : IStorageService
{
    public async Task<T?> GetItemAsync<T>(string key)
    {
        try
        {
            if (!Microsoft.Maui.Storage.Preferences.Default.ContainsKey(key))
                return default;

            // An empty stored string is treated like a missing key; invalid JSON or a type
            // mismatch throws inside Deserialize and also ends as default.
            string json = Microsoft.Maui.Storage.Preferences.Default.Get(key, string.Empty);

            if (string.IsNullOrEmpty(json))
                return default;

            return JsonSerializer.Deserialize<T>(json);
        }
        catch
        {
            // Fallback for environments where Preferences are not initialized
            return default;
        }
    }

    public async Task SetItemAsync<T>(string key, T value)
    {
        try
        {
            // A null value serializes to the text "null", which GetItemAsync deserializes back to
            // default.
            string json = JsonSerializer.Serialize(value);
            Microsoft.Maui.Storage.Preferences.Default.Set(key, json);
        }
        catch
        {
            // Fallback for environments where Preferences are not initialized
        }
    }

    public async Task RemoveItemAsync(string key)
    {
        try
        {
            if (Microsoft.Maui.Storage.Preferences.Default.ContainsKey(key))
            {
                Microsoft.Maui.Storage.Preferences.Default.Remove(key);
            }
        }
        catch
        {
            // Fallback
        }
    }

    public async Task ClearAsync()
    {
        try
        {
            // Clear empties the whole default Preferences store, including keys not written
            // through this service.
            Microsoft.Maui.Storage.Preferences.Default.Clear();
        }
        catch
        {
            // Fallback
        }
    }

    public async Task<bool> ContainsKeyAsync(string key)
    {
        try
        {
            return Microsoft.Maui.Storage.Preferences.Default.ContainsKey(key);
        }
        catch
        {
            // Fallback
            return false;
        }
    }
}
