using QualaRix.Components;

namespace QualaRix.Tests;

/// <summary>
/// Answers of the API that reach the app only once released, as a slow server's would; the app's
/// own client fetches them at once.
/// </summary>
public sealed class HeldAnswers
{
    private readonly TaskCompletionSource _release = new();
    private readonly List<Task> _held = new();

    public Task<T> Hold<T>(Task<T> call)
    {
        async Task<T> Late()
        {
            var answer = await call;
            await _release.Task;
            return answer;
        }

        var late = Late();
        _held.Add(late);
        return late;
    }

    /// <summary>Lets the held answers through, then waits until the renderer has handled them.</summary>
    public async Task ReleaseAsync(IRenderedComponent<Routes> page)
    {
        _release.SetResult();
        await Task.WhenAll(_held);
        await page.InvokeAsync(() => { });
    }
}
