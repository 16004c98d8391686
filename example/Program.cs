using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.ServerCluster.License.Example
{
    /// <summary>
    /// Does a caller's part for each job of the library and prints one line per result.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // 1. License file content, as the program's license file loader fills it.
            LicenseFileItem item = new LicenseFileItem
            {
                SerialNumber = "SN-2026-0001",
                Customer = new Customer("Example Ltd", "Example customer"),
                Product = new Product("Server Cluster", "Example product"),
                UserUpperLimit = 10,
                ExpiryDate = DateTime.MaxValue.Date,
            };
            item.ServerFeatures.Add(new ServerFeature(ServerFeatureType.ApplicationServer, 1));
            item.ServerFeatures.Add(new ServerFeature(ServerFeatureType.SearchServer, 1));
            item.ClientFeatures.Add(new ClientFeature(ClientFeatureType.Email, 10));
            item.ClientFeatures.Add(new ClientFeature(ClientFeatureType.Calendar, 4));
            Console.WriteLine($"License {item.SerialNumber}: {item.Customer.Name}, {item.Product.Name}, {item.UserUpperLimit} users, expires {item.ExpiryDate:yyyy-MM-dd}");

            // 2. Server roles with their parent server and description.
            foreach (ServerFeature serverFeature in item.ServerFeatures)
            {
                Console.WriteLine($"Server feature {serverFeature.ServerFeatureType}: server {serverFeature.ServerType}, \"{Helper.GetDescription(serverFeature.ServerFeatureType)}\"");
            }

            // 3. Client features that the server features enable.
            List<ClientFeatureType> clientFeatureTypes = Helper.GetClientFeatureType(item.ServerFeatures.Select(e => e.ServerFeatureType).ToList());
            Console.WriteLine($"Enabled client features: {string.Join(", ", clientFeatureTypes)}");

            // 4. License checks against the user limit, and expiry.
            foreach (ClientFeatureType featureType in new[] { ClientFeatureType.Email, ClientFeatureType.Calendar, ClientFeatureType.Map })
            {
                bool? hasLicense = item.HasLicense(featureType, out int missingLicense);
                Console.WriteLine($"HasLicense({featureType}): {(hasLicense.HasValue ? hasLicense.ToString() : "null")}, missing {missingLicense}");
            }
            Console.WriteLine($"Expired: {item.Expired}");

            // 5. The client's view of the license.
            ClientLicense clientLicense = new ClientLicense(item, clientFeatureTypes);
            Console.WriteLine($"Client license: IsTrial {clientLicense.IsTrial}, ExpireDays {clientLicense.ExpireDays}, IsEnabled(Email) {clientLicense.IsEnabled(ClientFeatureType.Email)}");

            // 6. Display form of the licensed client features.
            foreach (ClientFeature clientFeature in item.ClientFeatures)
            {
                ClientFeatureLong featureLong = new ClientFeatureLong { Type = clientFeature.Type, Total = clientFeature.LicenseCount };
                Console.WriteLine($"Client feature {featureLong.Type}: \"{featureLong.Description}\"");
            }

            // 7. The per-user license record, and one with nothing stored.
            UserLicense userLicense = new UserLicense { Id = Guid.NewGuid(), UserId = Guid.NewGuid(), ClientLicense = clientLicense };
            Console.WriteLine($"User license read back: serial number {userLicense.ClientLicense.SerialNumber}");
            UserLicense emptyUserLicense = new UserLicense { Id = Guid.NewGuid(), UserId = Guid.NewGuid() };
            Console.WriteLine($"Empty user license read back: serial number {emptyUserLicense.ClientLicense.SerialNumber ?? "(none)"}");

            // 8. A customer without a name is refused.
            try
            {
                new Customer("", "Example customer");
            }
            catch (ArgumentNullException ex)
            {
                Console.WriteLine($"Customer refused: {ex.Message}");
            }
        }
    }
}
