/*
 * Summarizes a license for clients, built from a LicenseFileItem. The constructor copies the
 * serial number, product and customer names, URLs, edition flag, expiry date and user limit, and
 * takes the enabled client feature types from the caller. Trial state and remaining days are
 * derived from ExpiryDate each time they are read, and feature checks search the stored list.
 * Expried, IsOffline and the partial-license and mobile properties are not set by the constructor
 * and are left for callers to fill.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class ClientLicense
    {
        /// <summary>
        /// Starts with an empty feature list so IsEnabled works on an instance built without
        /// arguments.
        /// </summary>
        public ClientLicense() { ClientFeatureTypes = new List<ClientFeatureType>(); }
        /// <summary>
        /// Reads licenseFileItem.Product.Name and Customer.Name before any check. The item, its
        /// Product and its Customer must therefore be non-null, or a NullReferenceException is
        /// thrown before the feature list is validated.
        /// </summary>
        public ClientLicense(LicenseFileItem licenseFileItem, List<ClientFeatureType> clientFeatureTypes)
        {
            this.SerialNumber = licenseFileItem.SerialNumber;
            this.ProductName = licenseFileItem.Product.Name;
            this.Organization = licenseFileItem.Customer.Name;
            this.HelpUrl = licenseFileItem.HelpUrl;
            this.LogoUrl = licenseFileItem.LogoUrl;
            this.IconUrl = licenseFileItem.IconUrl;
            this.EnterpriseVersion = licenseFileItem.EnterpriseVersion;
            this.ExpiryDate = licenseFileItem.ExpiryDate;
            this.StoreUrl = licenseFileItem.StoreUrl;
            if(clientFeatureTypes == null)
            {
                throw new ArgumentNullException("clientFeatureType", "clientFeatureType can not be null");
            }
            // Stores the caller's list reference, so later changes the caller makes to that list
            // show up in IsEnabled.
            this.ClientFeatureTypes = clientFeatureTypes;
            this.UserUpperLimit = licenseFileItem.UserUpperLimit;
        }

        #region Public Properties

        /// <summary>
        /// Only an expiry of exactly DateTime.MaxValue.Date counts as non-trial. Any other date,
        /// past or future, makes this true.
        /// </summary>
        public bool IsTrial 
        {
            get { return this.ExpiryDate != DateTime.MaxValue.Date; }
        }

        private int m_userUpperLimit;
        public int UserUpperLimit
        {
            get { return m_userUpperLimit; }
            set { m_userUpperLimit = value; }
        }

        private string m_productName;
        public string ProductName
        {
            get { return m_productName; }
            set { m_productName = value; }
        }

        private string m_organizaiton;
        public string Organization
        {
            get { return m_organizaiton; }
            set { m_organizaiton = value; }
        }

        private string m_helpUrl;
        public string HelpUrl
        {
            get { return m_helpUrl; }
            set { m_helpUrl = value; }
        }

        private List<ClientFeatureType> m_clientFeatureTypes;
        public List<ClientFeatureType> ClientFeatureTypes
        {
            get { return m_clientFeatureTypes; }
            set { m_clientFeatureTypes = value; }
        }

        private bool m_enterpriseVersion;
        public bool EnterpriseVersion
        {
            get { return m_enterpriseVersion; }
            set { m_enterpriseVersion = value; }
        }

        private bool m_expried;
        public bool Expried
        {
            get { return m_expried; }
            set { m_expried = value; }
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

        private DateTime m_expiryDate;
        public DateTime ExpiryDate
        {
            get { return m_expiryDate; }
            set { m_expiryDate = value; }
        }

        /// <summary>
        /// Whole days from today's UTC date to the expiry, truncated toward zero. An expiry 3.5
        /// days ahead gives 3, and yesterday gives -1. For the MaxValue.Date expiry, the day count
        /// still fits in an int.
        /// </summary>
        public int ExpireDays {
            get {
                return (int)(this.ExpiryDate.Subtract(DateTime.UtcNow.Date).TotalDays);
            }
        }

        private string m_storeUrl;
        public string StoreUrl
        {
            get { return m_storeUrl; }
            set { m_storeUrl = value; }
        }

        private bool m_isOffline;
        public bool IsOffline
        {
            get { return m_isOffline; }
            set { m_isOffline = value; }
        }

        private string m_serialNumber;
        public string SerialNumber {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Searches the stored list linearly. If ClientFeatureTypes has been set to null, this
        /// throws.
        /// </summary>
        public bool IsEnabled(ClientFeatureType featureType)
        {
            return ClientFeatureTypes.Contains(featureType);
        }

        #endregion
        
        /// <summary>
        /// None of these values is derived from the license data in this class. They stay at their
        /// defaults (false and 0) until a caller sets them.
        /// </summary>
        public bool IsPartialBackupLicense { get; set; }
        public bool IsPartialCallRecordingLicense { get; set; }
        public int MissingBackupLicense { get; set; }
        public int MissingCallRecordingLicense { get; set; }
        public bool HasMobileLicense { get; set; }
    }
}
