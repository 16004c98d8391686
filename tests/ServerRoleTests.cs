/*
 * Checks that a server role maps to its parent server, both through Helper.GetServerType and
 * through ServerFeature.ServerType.
 */
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class ServerRoleTests
    {
        [Fact]
        public void RoleGivesItsParentServer()
        {
            Assert.Equal(ServerType.AdminToolsServer, Helper.GetServerType(ServerFeatureType.PurgeTools));
            Assert.Equal(ServerType.RipServer, new ServerFeature(ServerFeatureType.RipIndex, 1).ServerType);
        }
    }
}
