/*
 * Connection-state values and a contract for publishing shared notification messages
 * asynchronously.
 */
using FSH.WebApi.Shared.Notifications;

namespace CalnoTra.Client.Infrastructure.Notifications;
public enum ConnectionState
{
    Connected,
    Connecting,
    Disconnected
}

public interface INotificationPublisher
{
    Task PublishAsync(INotificationMessage notification);
}
