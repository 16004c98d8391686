/*
 * Reads metadata attached as attributes to enum members. A server feature's Category names its
 * ServerType, a client feature's Category lists the server features that enable it, and each
 * member's Description supplies display text. Every lookup reflects on the enum field named by the
 * value and indexes the attribute array at [0], so each member used must carry the attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.License
{
    public class Helper
    {
        /// <summary>
        /// Parses the first Category attribute as a ServerType name, so a category with no matching
        /// ServerType member throws. A value that is not a named member makes GetField return null
        /// and throws as well.
        /// </summary>
        public static ServerType GetServerType(ServerFeatureType serverFeatureType)
        {
            CategoryAttribute[] serverFeatureTypeAttributes = (CategoryAttribute[])
                typeof(ServerFeatureType).GetField(serverFeatureType.ToString()).GetCustomAttributes(typeof(CategoryAttribute), false);

            return (ServerType)Enum.Parse(typeof(ServerType), serverFeatureTypeAttributes[0].Category);
        }

        /// <summary>
        /// A client feature is included when any of its comma-separated categories, parsed
        /// case-insensitively as a ServerFeatureType name, appears in the input. The break stops at
        /// the first match, so each feature is added at most once. Results follow the order
        /// Enum.GetValues returns. An empty input gives an empty list, but every category must
        /// still parse.
        /// </summary>
        public static List<ClientFeatureType> GetClientFeatureType(IList<ServerFeatureType> serverFeatureTypes)
        {
            Array enumArray = Enum.GetValues(typeof(ClientFeatureType));
            List<ClientFeatureType> featureTypes = new List<ClientFeatureType>();
            foreach (ClientFeatureType clientTypeFeature in enumArray)
            {
                CategoryAttribute[] clientFeatureTypeAttributes = (CategoryAttribute[])
                    typeof(ClientFeatureType).GetField(clientTypeFeature.ToString()).GetCustomAttributes(typeof(CategoryAttribute), false);
                foreach (string category in clientFeatureTypeAttributes[0].Category.Split(','))
                {
                    ServerFeatureType serverFeatureType = (ServerFeatureType)Enum.Parse(typeof(ServerFeatureType), category, true);
                    if (serverFeatureTypes.Contains(serverFeatureType))
                    {
                        featureTypes.Add(clientTypeFeature);
                        break;
                    }
                }
            }
            return featureTypes;
        }

        public static string GetDescription(ClientFeatureType featureType)
        {
            return GetDescriptionCore(featureType.GetType().GetField(featureType.ToString()));
        }

        public static string GetDescription(ServerFeatureType featureType)
        {
            return GetDescriptionCore(featureType.GetType().GetField(featureType.ToString()));
        }

        /// <summary>
        /// Reads only the first Description attribute. A member without one throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static string GetDescriptionCore(ICustomAttributeProvider featureTypeField)
        {
            return ((DescriptionAttribute[])featureTypeField.GetCustomAttributes(typeof(DescriptionAttribute), false))[0].Description;
        }
    }
}
