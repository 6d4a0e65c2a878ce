/*
 * Reads the NameIdentifier claim's value, or null when the principal lacks that claim.
 */
using System.Security.Claims;

namespace CalnoTra.Client.Infrastructure.Auth;

public static class ClaimsPrincipalExtensions
{
    public static string? GetUserId(this ClaimsPrincipal principal) =>
        principal.FindFirst(ClaimTypes.NameIdentifier)?.Value;
}
