/*
 * Checks that == on ClientFeature and ServerFeature compares values: the same type and count are
 * equal, while a different count or type is unequal, and a comparison with null gives false.
 */
namespace PELDEBEX.ServerCluster.License.Tests
{
    public class FeatureEqualityTests
    {
        [Fact]
        public void FeaturesAreEqualOnlyWhenTypeAndCountMatch()
        {
            ClientFeature clientFeature = new ClientFeature(ClientFeatureType.Email, 5);
            // Two separately built instances compare equal, so the operator does not test
            // reference identity.
            Assert.True(clientFeature == new ClientFeature(ClientFeatureType.Email, 5));
            Assert.False(clientFeature == new ClientFeature(ClientFeatureType.Email, 6));
            Assert.False(clientFeature == new ClientFeature(ClientFeatureType.Map, 5));
            Assert.False(clientFeature == null);

            ServerFeature serverFeature = new ServerFeature(ServerFeatureType.RipServer, 2);
            Assert.True(serverFeature == new ServerFeature(ServerFeatureType.RipServer, 2));
            Assert.False(serverFeature == new ServerFeature(ServerFeatureType.RipServer, 3));
            Assert.False(serverFeature == new ServerFeature(ServerFeatureType.FaxServer, 2));
            Assert.False(serverFeature == null);
        }
    }
}
