/*
 * Wraps a System.Timers.Timer so that each tick raises OnElapsed on the MAUI main thread. SetTimer
 * must run before Start or Stop do anything. The shared _isDisposed flag silences the tick
 * handler, Start and Stop once DisposeElapsedTimer has run.
 */
namespace QualaRix.Components.Services;

using System;
using System.Timers;
using Microsoft.Maui.ApplicationModel;

public partial class BlazorTimer : IDisposable
{
    public event Action? OnElapsed;
    private System.Timers.Timer? _timer;
    public bool _isDisposed = false;

    public void SetTimer(double intervalMilliseconds, bool autoReset = true)
    {
        // Clean up existing timer
        _timer?.Dispose();
        // Resetting the flag lets SetTimer re-arm an instance after DisposeElapsedTimer.
        _isDisposed = false;
        
        _timer = new System.Timers.Timer(intervalMilliseconds);
        _timer.AutoReset = autoReset;
        
        // Use async lambda to properly handle MainThread invocation
        _timer.Elapsed += async (sender, e) => 
        {
            if (_isDisposed) return; // Don't process if disposed
            
            try
            {
                // Ticks arrive on a pool thread, so the flag is checked again on the main thread
                // because disposal can happen while the call waits in the queue.
                await MainThread.InvokeOnMainThreadAsync(() => 
                {
                    if (!_isDisposed) // Double-check before invoking
                    {
                        OnElapsed?.Invoke();
                    }
                });
            }
            catch (ObjectDisposedException ex)
            {
                // Timer was disposed while processing
                Console.WriteLine(ex);
            }
            catch (Exception ex)
            {
                // Log any other exceptions
                Console.WriteLine(ex);
            }
        };
    }

    public void Start()
    {
        if (!_isDisposed)
        {
            _timer?.Start();
        }
    }

    public void Stop()
    {
        if (!_isDisposed)
        {
            _timer?.Stop();
        }
    }

    private void DisposeElapsedTimer()
    {
        if (_isDisposed) return;
        
        _isDisposed = true;
        _timer?.Stop();
        _timer?.Dispose();
        _timer = null;
        // Clearing subscribers means a later SetTimer starts with no handlers attached.
        OnElapsed = null;
    }
}
