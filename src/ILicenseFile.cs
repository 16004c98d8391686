/*
 * Loads a product's license, optionally from a given directory, and exposes its file name and
 * item.
 */
namespace PELDEBEX.ServerCluster.License
{
    public interface ILicenseFile
    {
        string LicenseFilename { get; }
        LicenseFileItem LicenseFileItem { get; }
        void LoadLicense(string productName);
        void LoadLicense(string licenseFileDir, string productName);
    }
}
