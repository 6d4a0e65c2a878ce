namespace CalnoTra.Client.Infrastructure.Common;

/// <summary>
/// Marks the client-side services of the library.
/// </summary>
public interface IAppService
{
}
