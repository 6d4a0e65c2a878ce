namespace CalnoTra.Client.Infrastructure.Common.Exceptions;

/// <summary>
/// The API refused the credentials the client holds.
/// </summary>
public class UnauthorizedException(string message) : Exception(message);
