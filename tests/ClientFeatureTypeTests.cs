/*
 * Checks which client features Helper.GetClientFeatureType derives from server roles, and the
 * description texts read for client and server feature types.
 */
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class ClientFeatureTypeTests
    {
        [Fact]
        public void ServerFeaturesEnableTheirClientFeatures()
        {
            // Assert.Equal compares the results in order, so the relay server role must give
            // BulkMail before BulkEmailAnalysis, and an empty role list must give an empty result.
            Assert.Equal(new[] { ClientFeatureType.BulkMail, ClientFeatureType.BulkEmailAnalysis },
                Helper.GetClientFeatureType(new List<ServerFeatureType> { ServerFeatureType.EmailRelayServer }));
            Assert.Equal(new[] { ClientFeatureType.AdvancedSearch },
                Helper.GetClientFeatureType(new List<ServerFeatureType> { ServerFeatureType.IndexServer }));
            Assert.Empty(Helper.GetClientFeatureType(new List<ServerFeatureType>()));
        }

        [Fact]
        public void DescriptionsComeFromTheAttributes()
        {
            Assert.Equal("Email Marketing", new ClientFeatureLong { Type = ClientFeatureType.BulkMail }.Description);
            Assert.Equal("Telephony Recording Server", Helper.GetDescription(ServerFeatureType.AudioVisualServer));
        }
    }
}
