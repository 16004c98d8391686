/*
 * Exposes loaded license data and checks a user count and server feature entitlement.
 */
namespace PELDEBEX.ServerCluster.License
{
    public interface ILicense
    {
        LicenseFileItem LicenseFileItem { get; }
        ClientLicense ClientLicense { get; }
        bool ValidateUserLimit(int amount);
        bool HasLicense(ServerFeatureType serverFeatureType);
    }
}
