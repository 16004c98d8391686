/*
 * Requests a license by serial number and activation code, or updates one by id.
 */
namespace PELDEBEX.ServerCluster.License
{
    public interface IOnlineLicenseService
    {
        string RequestLicense(string serialNumber, string activationCode);
        string UpdateLicense(string licenseId);
    }
}
