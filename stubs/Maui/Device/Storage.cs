// Stand-in for Microsoft.Maui.Storage: Preferences kept in a JSON file (setting Device:PreferencesFile),
// so what the app stores survives a restart as it does on a phone; FileResult over a local file.
using System.Text.Json;

namespace Microsoft.Maui.Storage;

public interface IPreferences
{
    bool ContainsKey(string key, string? sharedName = null);
    void Remove(string key, string? sharedName = null);
    void Clear(string? sharedName = null);
    void Set<T>(string key, T value, string? sharedName = null);
    T Get<T>(string key, T defaultValue, string? sharedName = null);
}

public static class Preferences
{
    public static IPreferences Default { get; } = new FilePreferences();

    public static void Set(string key, string? value) => Default.Set(key, value);

    public static string? Get(string key, string? defaultValue) => Default.Get(key, defaultValue);

    public static void Remove(string key) => Default.Remove(key);

    public static void Clear() => Default.Clear();

    private sealed class FilePreferences : IPreferences
    {
        private readonly object _lock = new();

        private static string FilePath =>
            DeviceSettings.Get("PreferencesFile") ?? Path.Combine(AppContext.BaseDirectory, "preferences.json");

        private Dictionary<string, string> Load()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new()
                : new();
        }

        private void Save(Dictionary<string, string> values)
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path))!);
            File.WriteAllText(path, JsonSerializer.Serialize(values));
        }

        private void Change(Action<Dictionary<string, string>> change)
        {
            lock (_lock)
            {
                var values = Load();
                change(values);
                Save(values);
            }
        }

        public bool ContainsKey(string key, string? sharedName = null)
        {
            lock (_lock) return Load().ContainsKey(key);
        }

        public void Remove(string key, string? sharedName = null) => Change(values => values.Remove(key));

        public void Clear(string? sharedName = null) => Change(values => values.Clear());

        // As on a phone, setting null removes the key.
        public void Set<T>(string key, T value, string? sharedName = null) => Change(values =>
        {
            if (value is null) values.Remove(key);
            else values[key] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)!;
        });

        public T Get<T>(string key, T defaultValue, string? sharedName = null)
        {
            lock (_lock)
            {
                return Load().TryGetValue(key, out var text)
                    ? (T)Convert.ChangeType(text, typeof(T), System.Globalization.CultureInfo.InvariantCulture)
                    : defaultValue;
            }
        }
    }
}

public class FileResult
{
    public FileResult(string fullPath)
    {
        FullPath = fullPath;
    }

    public string FullPath { get; }

    public string FileName => Path.GetFileName(FullPath);

    public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
}
