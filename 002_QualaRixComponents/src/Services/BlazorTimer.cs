/*
 * Runs an async callback at a fixed interval in a thread-pool loop driven by PeriodicTimer.
 * SetInterval starts the loop once, and later calls are ignored while a timer exists. Before each
 * tick is delivered, the loop stops and disposes the timer if it has been disposed or has no
 * subscribed handler, so subscribers must attach before the first tick. Handler exceptions are
 * logged and the loop keeps running.
 */
using Microsoft.Extensions.Logging;

namespace QualaRix.Components.Services;

public partial class BlazorTimer : IDisposable
{
    private bool IsDisposed { get; set; }
    private readonly ILogger<BlazorTimer> _logger;
    private TimeSpan? Interval { get; set; }
    private PeriodicTimer? Timer { get; set; }
    public event Func<BlazorTimer, Task>? OnTimerTick;

    public BlazorTimer(ILogger<BlazorTimer> logger)
    {
        _logger = logger;
    }

    public void SetInterval(TimeSpan interval)
    {
        if (Timer is not null) return;

        Interval = interval;
        Timer = new PeriodicTimer(interval);

        _ = Task.Run(async () =>
        {
            // WaitForNextTickAsync returns false once the PeriodicTimer is disposed, which ends
            // the loop.
            while (!IsDisposed && Timer is not null && await Timer.WaitForNextTickAsync())
            {
                if (!ValidateTimerState()) break;
                try
                {
                    await OnTimerTick!(this);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Timer tick handler failed");
                }
            }
        });

        _logger.LogInformation("Timer initialized with interval of {Interval}", interval);
    }

    private bool ValidateTimerState()
    {
        if (IsDisposed) return false;

        if (Timer is null)
        {
            Dispose();
            return false;
        }

        if (ShouldBeDisposed())
        {
            Dispose();
            return false;
        }

        return true;
    }

    private bool ShouldBeDisposed() =>
        OnTimerTick is null || OnTimerTick.GetInvocationList().Length <= 0;


    public void Dispose()
    {
        DisposeElapsedTimer();
        if (IsDisposed) return;

        Timer?.Dispose();
        Dispose(true);
    }

    private void Dispose(bool isDisposing)
    {
        if (IsDisposed) return;

        Timer = null;
        // Clearing Timer and setting IsDisposed makes the loop condition and ValidateTimerState
        // stop at the next check.
        IsDisposed = isDisposing;
        _logger.LogInformation("Timer is disposed");
    }
}
