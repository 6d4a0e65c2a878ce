// Stand-in for FSH.WebApi.Shared, the API server's shared contracts (not served by NuGet):
// only the types the app and its client library use.
namespace FSH.WebApi.Shared.Notifications
{
    public interface INotificationMessage
    {
    }
}

namespace FSH.WebApi.Shared.Authorization
{
    /// <summary>Claim types the API server puts into its tokens beside the standard ones.</summary>
    public static class FSHClaims
    {
        public const string Tenant = "tenant";
        public const string IsTeamMember = "isTeamMember";
    }
}

namespace FSH.WebApi.Shared.Multitenancy
{
    public static class MultitenancyConstants
    {
        /// <summary>The request header that names the tenant.</summary>
        public const string TenantIdName = "tenant";
    }
}
