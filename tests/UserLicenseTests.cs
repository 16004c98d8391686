/*
 * Checks that a UserLicense stores a ClientLicense and reads it back, that a missing or damaged
 * stored value reads as an empty ClientLicense instead of throwing, and that records with equal
 * content compare and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class UserLicenseTests
    {
        /// <summary>
        /// Each call returns a new ClientLicense with the same content, so the equality test
        /// compares two distinct objects.
        /// </summary>
        private static ClientLicense NewClientLicense()
        {
            return new ClientLicense
            {
                SerialNumber = "SN-0001",
                ClientFeatureTypes = new List<ClientFeatureType> { ClientFeatureType.Email, ClientFeatureType.Map },
                ExpiryDate = new DateTime(2030, 6, 30),
            };
        }

        [Fact]
        public void StoredClientLicenseReadsBack()
        {
            UserLicense userLicense = new UserLicense { UserId = Guid.NewGuid(), ClientLicense = NewClientLicense() };

            ClientLicense readBack = userLicense.ClientLicense;

            Assert.Equal("SN-0001", readBack.SerialNumber);
            Assert.Equal(new[] { ClientFeatureType.Email, ClientFeatureType.Map }, readBack.ClientFeatureTypes);
            Assert.Equal(new DateTime(2030, 6, 30), readBack.ExpiryDate);
        }

        [Fact]
        public void MissingOrCutOffLicenseReadsEmpty()
        {
            UserLicense empty = new UserLicense();
            UserLicense cutOff = new UserLicense { ClientLicense = NewClientLicense() };
            // The test reaches the private m_clientLicense field by reflection and keeps only the
            // first half of its string, so the stored text can no longer be read back.
            FieldInfo stored = typeof(UserLicense).GetField("m_clientLicense", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = (string)stored.GetValue(cutOff);
            stored.SetValue(cutOff, text.Substring(0, text.Length / 2));

            Assert.Null(empty.ClientLicense.SerialNumber);
            Assert.Empty(empty.ClientLicense.ClientFeatureTypes);
            Assert.Null(cutOff.ClientLicense.SerialNumber);
            Assert.Empty(cutOff.ClientLicense.ClientFeatureTypes);
        }

        [Fact]
        public void EqualRecordsHashAlike()
        {
            Guid userId = Guid.NewGuid();
            UserLicense first = new UserLicense { UserId = userId, ClientLicense = NewClientLicense() };
            UserLicense second = new UserLicense { UserId = userId, ClientLicense = NewClientLicense() };

            // Id is left unset on both records, and they share the same UserId and equal licenses.
            // The HashSet lookup needs Equals and GetHashCode to agree.
            Assert.Equal(first, second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.Contains(second, new HashSet<UserLicense> { first });
        }
    }
}
