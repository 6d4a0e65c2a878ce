/*
 * Exercises the app's storage service and its BlazorTimer against services built by TestApp, with
 * a fresh preferences file and a disposed app for each test. The storage tests go through the
 * IStorageService interface and also through its MauiStorageService type, which additionally takes
 * and returns plain strings. The timer tests count events from a timer resolved in a scope, wait
 * until two arrive, dispose the timer, and then check that the count stays still.
 */
using CalnoTra.Client.Infrastructure.Common.Services;
using QualaRix.Components.Services;

namespace QualaRix.Tests;

public class StorageTests
{
    [Fact]
    public async Task Stored_values_read_back_through_the_preferences_file()
    {
        using var app = TestApp.Create();
        var storage = app.Get<IStorageService>();

        await storage.SetItemAsync("numbers", new List<int> { 1, 2, 3 });
        // The cast also asserts that the registered IStorageService is a MauiStorageService, since
        // a different type would throw here.
        var storageService = (MauiStorageService)storage;
        await storageService.SetItemAsync("plain", "text");

        Assert.Equal(new List<int> { 1, 2, 3 }, await storage.GetItemAsync<List<int>>("numbers"));
        Assert.Equal("text", await storageService.GetItemAsync("plain"));
        Assert.True(await storage.ContainsKeyAsync("numbers"));
        // Reading the file directly shows that the value was written through to disk, not only
        // held in memory.
        Assert.Contains("numbers", File.ReadAllText(app.PreferencesFile));

        await storage.RemoveItemAsync("numbers");
        Assert.False(await storage.ContainsKeyAsync("numbers"));
        // After removal, the typed read yields null rather than throwing.
        Assert.Null(await storage.GetItemAsync<List<int>>("numbers"));
    }

    [Fact]
    public async Task Unreadable_json_gives_default_and_clear_removes_everything()
    {
        using var app = TestApp.Create();
        var storage = (MauiStorageService)app.Get<IStorageService>();
        // The raw string overload stores text that is not valid JSON, so the typed read below must
        // fall back to its default.
        await storage.SetItemAsync("broken", "{not json");

        Assert.Null(await storage.GetItemAsync<List<int>>("broken"));
        // A key that was never stored also gives null through the synchronous read.
        Assert.Null(storage.GetItem<List<int>>("missing"));

        storage.ClearSync();
        Assert.False(await storage.ContainsKeyAsync("broken"));
    }
}

public class BlazorTimerTests
{
    [Fact]
    public async Task Timer_fires_until_disposed()
    {
        using var app = TestApp.Create();
        using var scope = app.Services.CreateScope();
        var timer = scope.ServiceProvider.GetRequiredService<BlazorTimer>();
        var elapsed = 0;
        timer.OnElapsed += () => Interlocked.Increment(ref elapsed);
        timer.SetTimer(20);
        timer.Start();

        // Two firings prove that the timer repeats before it is disposed.
        await WaitUntil(() => Volatile.Read(ref elapsed) >= 2);
        timer.Dispose();
        var afterDispose = Volatile.Read(ref elapsed);
        // 100 ms spans five 20 ms intervals, so a timer still running after disposal would raise
        // the count.
        await Task.Delay(100);

        Assert.Equal(afterDispose, Volatile.Read(ref elapsed));
    }

    [Fact]
    public async Task Interval_timer_ticks_and_stops_when_disposed()
    {
        using var app = TestApp.Create();
        using var scope = app.Services.CreateScope();
        var timer = scope.ServiceProvider.GetRequiredService<BlazorTimer>();
        var ticks = 0;
        timer.OnTimerTick += _ =>
        {
            Interlocked.Increment(ref ticks);
            return Task.CompletedTask;
        };
        timer.SetInterval(TimeSpan.FromMilliseconds(20));

        await WaitUntil(() => Volatile.Read(ref ticks) >= 2);
        timer.Dispose();
        // The 60 ms pause lets a tick already underway when Dispose returned finish before the
        // snapshot.
        await Task.Delay(60);
        var afterDispose = Volatile.Read(ref ticks);
        await Task.Delay(100);

        Assert.Equal(afterDispose, Volatile.Read(ref ticks));
    }

    /// <summary>
    /// Polls every 10 ms and adds 10 to waited per loop instead of measuring real time, so the
    /// default gives up after about 500 polls. A condition that is already true returns at once.
    /// </summary>
    internal static async Task WaitUntil(Func<bool> condition, int timeoutMs = 5000)
    {
        var waited = 0;
        while (!condition())
        {
            Assert.True(waited < timeoutMs, "The condition was not met in time.");
            await Task.Delay(10);
            waited += 10;
        }
    }
}
