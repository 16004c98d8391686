/*
 * Holds the contents of a license file: identity, customer, product, URLs, dates, the user limit,
 * and the server and client features with their license counts. HasLicense compares a client
 * feature's count against UserUpperLimit and gives a three-way answer. HasFullLicense reduces that
 * answer to a bool, while IsEnable only tests whether the feature is listed. Expired is computed
 * from ExpiryDate each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class LicenseFileItem
    {
        /// <summary>
        /// Both feature lists start empty so the lookups below work on a fresh instance. Setting
        /// either list to null later would make those lookups throw.
        /// </summary>
        public LicenseFileItem()
        {
            ServerFeatures = new List<ServerFeature>();
            ClientFeatures = new List<ClientFeature>();
        }
        #region Class Members

        /// <summary>
        /// This field is static, so all instances share it and it is not part of a serialized item,
        /// unlike the per-item Version.
        /// </summary>
        public static readonly int LicenseVersion = 4;

        #endregion

        #region Public Properties

        private int m_version;
        public int Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        private int m_activationCode;
        public int ActivationCode
        {
            get { return m_activationCode; }
            set { m_activationCode = value; }
        }

        private string m_serialNumber;
        public string SerialNumber
        {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }

        private int m_userUpperLimit;
        public int UserUpperLimit
        {
            get { return m_userUpperLimit; }
            set { m_userUpperLimit = value; }
        }

        private string m_licenseName;
        public string LicenseName
        {
            get { return m_licenseName; }
            set { m_licenseName = value; }
        }

        private Customer m_customer;
        public Customer Customer
        {
            get { return m_customer; }
            set { m_customer = value; }
        }

        private Product m_product;
        public Product Product
        {
            get { return m_product; }
            set { m_product = value; }
        }

        private string m_storeUrl;
        public string StoreUrl
        {
            get { return m_storeUrl; }
            set { m_storeUrl = value; }
        }

        private DateTime m_creationDate;
        public DateTime CreationDate
        {
            get { return m_creationDate; }
            set { m_creationDate = value; }
        }

        private DateTime m_updateDate;
        public DateTime UpdateDate
        {
            get { return m_updateDate; }
            set { m_updateDate = value; }
        }

        private DateTime m_expiryDate;
        public DateTime ExpiryDate
        {
            get { return m_expiryDate; }
            set { m_expiryDate = value; }
        }

        private string m_helpUrl;
        public string HelpUrl
        {
            get { return m_helpUrl; }
            set { m_helpUrl = value; }
        }

        private string m_UpdateLicesToUrl;
        public string UpdateLicenseUrl
        {
            get { return m_UpdateLicesToUrl; }
            set { m_UpdateLicesToUrl = value; }
        }

        private string m_logoUrl;
        public string LogoUrl
        {
            get { return m_logoUrl; }
            set { m_logoUrl = value; }
        }

        private string m_iconUrl;
        public string IconUrl
        {
            get { return m_iconUrl; }
            set { m_iconUrl = value; }
        }

        private List<ServerFeature> m_serverFeatures;
        public List<ServerFeature> ServerFeatures
        {
            get { return m_serverFeatures; }
            set { m_serverFeatures = value; }
        }

        private List<ClientFeature> m_clientFeatures;
        public List<ClientFeature> ClientFeatures
        {
            get { return m_clientFeatures; }
            set { m_clientFeatures = value; }
        }

        private bool m_enterpriseVersion;
        public bool EnterpriseVersion
        {
            get { return m_enterpriseVersion; }
            set { m_enterpriseVersion = value; }
        }

        private bool m_isOffline;
        public bool IsOffline
        {
            get { return m_isOffline; }
            set { m_isOffline = value; }
        }

        /// <summary>
        /// Compares the current UTC time with ExpiryDate's ticks and ignores its Kind, so a
        /// local-time expiry is treated as if it were UTC. An expiry exactly equal to now is not
        /// yet expired.
        /// </summary>
        public bool Expired
        {
            get
            {
                return (DateTime.UtcNow > ExpiryDate);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only a true result from HasLicense counts. A partial result (null) and an absent feature
        /// (false) both give false, and the shortfall is discarded.
        /// </summary>
        public bool HasFullLicense(ClientFeatureType clientFeatureType)
        {
            int nMissingLicenseCount;
            return HasLicense(clientFeatureType, out nMissingLicenseCount) ?? false;
        }

        /// <summary>
        /// Returns true when the feature's count reaches UserUpperLimit. Returns null when the
        /// feature is listed but short, with missingLicense set to the shortfall. Returns false
        /// when the feature is not listed. For example, with a limit of 50, a count of 30 gives
        /// null and missingLicense 20, while a count of 50 or 60 gives true and 0.
        /// </summary>
        public bool? HasLicense(ClientFeatureType clientFeatureType, out int missingLicense)
        {
            bool? bHasLicense = false;
            missingLicense = 0;
            // SingleOrDefault throws InvalidOperationException if two entries share this type, so
            // each type may appear at most once.
            var clientFeatureLicense = ClientFeatures.SingleOrDefault(e => e.Type == clientFeatureType);
            if (clientFeatureLicense != null)
            {
                // With a UserUpperLimit of zero or below, any listed feature counts as fully
                // licensed, even one with a count of 0.
                if (clientFeatureLicense.LicenseCount >= UserUpperLimit)
                {
                    bHasLicense = true;
                }
                else
                {
                    missingLicense = UserUpperLimit - clientFeatureLicense.LicenseCount;
                    bHasLicense = null;
                }
            }
            return bHasLicense;
        }

        /// <summary>
        /// Tests presence only: a feature listed with a count of zero still counts as enabled.
        /// Unlike HasLicense, duplicate entries do not throw here.
        /// </summary>
        public Boolean IsEnable(ClientFeatureType clientFeatureType)
        {
            return ClientFeatures.Any(e => e.Type == clientFeatureType);
        }

        #endregion
    }
}
