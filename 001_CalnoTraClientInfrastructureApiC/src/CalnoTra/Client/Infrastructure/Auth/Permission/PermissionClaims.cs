namespace CalnoTra.Client.Infrastructure.Auth.Permission;

/// <summary>
/// Claim types of the API's tokens that carry what a user may do.
/// </summary>
public static class PermissionClaims
{
    public const string Permission = "permission";
    public const string IsTeamMember = FSH.WebApi.Shared.Authorization.FSHClaims.IsTeamMember;
}
