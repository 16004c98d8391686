/*
 * Checks the per-feature license test of a license file item against its user limit, its expiry
 * flag, and the empty-value checks of Customer and Product.
 */
using System;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class LicenseFileItemTests
    {
        [Fact]
        public void LicenseChecksFollowCountsAndExpiry()
        {
            LicenseFileItem item = new LicenseFileItem { UserUpperLimit = 10, ExpiryDate = DateTime.MaxValue.Date };
            item.ClientFeatures.Add(new ClientFeature(ClientFeatureType.Email, 10));
            item.ClientFeatures.Add(new ClientFeature(ClientFeatureType.Calendar, 4));

            // With a user limit of 10, Email with 10 licenses gives true and 0 missing, and
            // Calendar with 4 gives null and 10 - 4 = 6 missing. Map, with no licenses at all,
            // gives false and 0 missing.
            Assert.True(item.HasLicense(ClientFeatureType.Email, out int missingEmail));
            Assert.Equal(0, missingEmail);
            Assert.Null(item.HasLicense(ClientFeatureType.Calendar, out int missingCalendar));
            Assert.Equal(6, missingCalendar);
            Assert.False(item.HasLicense(ClientFeatureType.Map, out int missingMap));
            Assert.Equal(0, missingMap);
            // Calendar's partial count is not a full license, but it still counts as enabled.
            Assert.False(item.HasFullLicense(ClientFeatureType.Calendar));
            Assert.True(item.IsEnable(ClientFeatureType.Calendar));
            Assert.False(item.Expired);
            item.ExpiryDate = DateTime.UtcNow.AddDays(-1);
            Assert.True(item.Expired);
        }

        [Fact]
        public void CustomerAndProductRejectEmptyValues()
        {
            Assert.Throws<ArgumentNullException>(() => new Customer("", "description"));
            Assert.Throws<ArgumentNullException>(() => new Customer("name", ""));
            Assert.Throws<ArgumentNullException>(() => new Product("", "description"));
            Assert.Throws<ArgumentNullException>(() => new Product("name", null));
        }
    }
}
