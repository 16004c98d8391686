/*
 * Reports one client feature type with its available and total counts. The description is read on
 * each access from the feature type's Description attribute through Helper.
 */
using System;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class ClientFeatureLong
    {
        public ClientFeatureLong()
        { }

        private ClientFeatureType m_type;
        public ClientFeatureType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public int Available { get; set; }

        public int Total { get; set; }

        public string Description
        {
            get
            {
                return Helper.GetDescription(m_type);
            }
        }
    }
}
