/*
 * Answers license queries: entitlement for client or server features, full-license and expiry
 * checks, user-limit validation and the license item itself.
 */
namespace PELDEBEX.ServerCluster.License
{
    public interface ILicenseProxy
    {
        bool HasQuickBookOnlineLicense();
        bool HasFullLicense(ClientFeatureType clientFeatureType);
        LicenseFileItem GetLicenseFileItem();
        bool ValidateUserLimit(int amount);
        bool IsLicenseExpired();
        bool HasLicense(ClientFeatureType clientFeatureType);
        bool HasLicense(ServerFeatureType serverFeatureType);
    }
}
