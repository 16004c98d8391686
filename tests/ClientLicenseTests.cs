/*
 * Builds a ClientLicense from a license file item and checks which values it takes over, how
 * IsTrial follows the expiry date and that a null feature list is refused.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class ClientLicenseTests
    {
        [Fact]
        public void ClientLicenseCopiesTheItem()
        {
            LicenseFileItem item = new LicenseFileItem
            {
                SerialNumber = "SN-0002",
                Customer = new Customer("Customer", "description"),
                Product = new Product("Product", "description"),
                UserUpperLimit = 25,
                ExpiryDate = DateTime.MaxValue.Date,
            };

            ClientLicense license = new ClientLicense(item, new List<ClientFeatureType> { ClientFeatureType.Map });

            Assert.Equal("SN-0002", license.SerialNumber);
            Assert.Equal("Product", license.ProductName);
            Assert.Equal("Customer", license.Organization);
            Assert.Equal(DateTime.MaxValue.Date, license.ExpiryDate);
            Assert.Equal(25, license.UserUpperLimit);
            Assert.False(license.IsTrial);
            // IsEnabled follows the feature list passed to the constructor: Map is in it and Email
            // is not.
            Assert.True(license.IsEnabled(ClientFeatureType.Map));
            Assert.False(license.IsEnabled(ClientFeatureType.Email));
            // At DateTime.MaxValue.Date IsTrial is false, and one day earlier it is true, so the
            // test ties the trial state to that exact date.
            license.ExpiryDate = DateTime.MaxValue.Date.AddDays(-1);
            Assert.True(license.IsTrial);
            Assert.Throws<ArgumentNullException>(() => new ClientLicense(item, null));
        }
    }
}
