namespace QualaRix.Components.Services;

using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.ApplicationModel;

/// <summary>
/// Every failure returns (0, 0): denied permission, no fix, or any exception. Callers cannot tell
/// that from a real fix at latitude 0, longitude 0.
/// </summary>
public class LocationService
{
    private static readonly TimeSpan SingleAttemptTimeout = TimeSpan.FromSeconds(10);
    private static readonly TimeSpan OverallTimeout = TimeSpan.FromSeconds(30);
    private const double DefaultAccuracyThresholdMeters = 30; // Preferred accuracy for clock-in
    /// <summary>
    /// Three attempts of 10 s each exactly fill the 30 s overall budget, so the overall token may
    /// cut the third attempt short.
    /// </summary>
    private const int MaxAttempts = 3;

    public async Task<(double Latitude, double Longitude)> GetCurrentLocation()
    {
        try
        {
            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                
                if (status != PermissionStatus.Granted)
                {
                    return (0, 0);
                }
            }

            // Start from the last known location (cached)
            var bestLocation = await Geolocation.GetLastKnownLocationAsync();

            // The cached last known location seeds bestLocation. However old it is, it can be
            // returned if no attempt produces a better fix.
            using var overallCts = new CancellationTokenSource(OverallTimeout);

            for (int attempt = 1; attempt <= MaxAttempts && !overallCts.IsCancellationRequested; attempt++)
            {
                var request = new GeolocationRequest(GeolocationAccuracy.Best, SingleAttemptTimeout);

                try
                {
                    using var attemptCts = CancellationTokenSource.CreateLinkedTokenSource(overallCts.Token);
                    Location? current = await Geolocation.GetLocationAsync(request, attemptCts.Token);

                    // Returns early only for a fix within 30 m and under 2 minutes old; otherwise
                    // the next attempt runs.
                    if (current is not null)
                    {
                        // Track the best candidate (lower accuracy is better; newer is better)
                        if (IsBetter(current, bestLocation))
                        {
                            bestLocation = current;
                        }

                        // Accept if accurate enough
                        if (IsAccurateEnough(current, DefaultAccuracyThresholdMeters))
                        {
                            return (current.Latitude, current.Longitude);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancelled; stop trying and use the best candidate
                    break;
                }
                catch (Exception)
                {
                    // Swallow and retry; final fallback below will handle
                }
            }

            // Final fallback: return best candidate if we have one
            if (bestLocation is not null)
            {
                // This may be the cached location or a fix worse than 30 m.
                return (bestLocation.Latitude, bestLocation.Longitude);
            }
        }
        catch (FeatureNotSupportedException)
        {
            // Ignore; fall through to default
        }
        catch (FeatureNotEnabledException)
        {
            // Ignore; fall through to default
        }
        catch (PermissionException)
        {
            // Ignore; fall through to default
        }
        catch (OperationCanceledException)
        {
            // Ignore; fall through to default
        }
        catch (Exception)
        {
            // Ignore; return defaults below
        }

        return (0, 0);
    }

    private static bool IsAccurateEnough(Location location, double thresholdMeters)
    {
        // A missing accuracy counts as the worst possible value, so such a fix never passes the
        // threshold.
        var accuracy = location.Accuracy ?? double.MaxValue;
        var isFresh = (DateTimeOffset.UtcNow - location.Timestamp) < TimeSpan.FromMinutes(2);
        return accuracy <= thresholdMeters && isFresh;
    }

    private static bool IsBetter(Location candidate, Location? currentBest)
    {
        if (currentBest is null)
        {
            return true;
        }

        // Prefer smaller accuracy values; otherwise prefer the newer timestamp
        var candidateAccuracy = candidate.Accuracy ?? double.MaxValue;
        var bestAccuracy = currentBest.Accuracy ?? double.MaxValue;

        if (candidateAccuracy < bestAccuracy)
        {
            return true;
        }

        // A less accurate fix still wins if it is newer. For example, a later 50 m fix replaces an
        // earlier 20 m best. At equal accuracy, the newer fix wins.
        return candidate.Timestamp > currentBest.Timestamp;
    }
}
