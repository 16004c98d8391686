/*
 * Declares license-file management: reading a file's serial number, version and update date,
 * verifying it, obtaining a new license, and listing, assigning or removing features.
 */
namespace PELDEBEX.ServerCluster.License
{
    using System;
    using System.Collections.Generic;

    public interface IClientLicenseManager
    {
        IList<ClientFeatureLong> GetClientFeatureLongList();
        void AssignNewFeatures();
        void RemoveInvalidLicenseAndFeature();
        string GetSerialNumber(string licenseFile);
        int GetVersion(string licenseFile);
        DateTime GetUpdateDate(string licenseFile);
        bool GetNewLicense(string licenseFile, out bool ifAddRipLicense);
        bool VerifySerialNumber(string licenseFile);
    }
}
