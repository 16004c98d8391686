/*
 * Keeps the license file name in one constant.
 */
namespace PELDEBEX.ServerCluster.License
{
    public class Constants
    {
        public const string LicenseFileName = "VirtualFiling.lic";
    }
}
