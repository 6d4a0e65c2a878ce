/*
 * Implements IStorageService on MAUI Preferences, storing each value as a string under its key.
 * The async methods run the Preferences call on the thread pool through Task.Run. GetItem reads
 * synchronously and deserializes the stored JSON into T, while removal and clearing act directly
 * on the same preference store.
 */
using Microsoft.AspNetCore.Components.Authorization;
using System.Text.Json;
using System.Security.Claims;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using FSH.WebApi.Shared.Authorization;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Common.Exceptions;
using CalnoTra.Client.Infrastructure.Contracts;
using QualaRix.Components;
namespace QualaRix.Components.Services;
public partial class MauiStorageService : IStorageService, IDisposable
{
    // Platform-independent implementation of the storage service using Preferences
    public async Task SetItemAsync(string key, string value)
    {
        await Task.Run(() => Preferences.Set(key, value));
    }

    public async Task<string?> GetItemAsync(string key)
    {
        return await Task.Run(() => Preferences.Get(key, null!));
    }
    // This is in Maui version only
    public T? GetItem<T>(string key) where T : class
    {
        // A missing key returns null without deserializing. A stored string that isn't valid JSON
        // for T makes JsonSerializer throw.
        var value = Preferences.Get(key, null);
        if (value is null) return null;
        var deserializedValue = JsonSerializer.Deserialize<T?>(value);
        return deserializedValue;
    }

    public void RemoveItemSync(string key)
    {
        Preferences.Remove(key);
    }

    public void ClearSync()
    {
        Preferences.Clear();
    }

    public void Dispose()
    
    {
        GC.SuppressFinalize(this);
    }
}
