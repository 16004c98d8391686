/*
 * Stores and retrieves UserLicense records; save and update return the resulting record, and
 * lookup and deletion can go by user id.
 */
namespace PELDEBEX.ServerCluster.License
{
    using System;
    using System.Collections.Generic;

    public interface IUserLicenseService
    {
        UserLicense Save(UserLicense userLicense);
        UserLicense Update(UserLicense userLicense);
        void Delete(UserLicense userLicense);
        void DeleteByUserId(Guid userId);
        UserLicense LoadByUserId(Guid userId);
        IList<UserLicense> LoadAll();
    }
}
