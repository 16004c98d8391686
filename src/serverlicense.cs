/*
 * Serializable data holder that pairs one server type with an array of server feature types; both
 * properties are plain get/set accessors with no validation.
 */
using System;

namespace PELDEBEX.ServerCluster.License
{
    /// <summary>
    /// Server-Lizenz
    /// </summary>
    [Serializable]
    public class ServerLicense
    {
        #region Properties

        private Server.ServerType m_serverType;
        /// <summary>
        /// Server-Typ
        /// </summary>
        public Server.ServerType ServerType
        {
            get
            {
                return m_serverType;
            }
            set
            {
                m_serverType = value;
            }
        }


        private ServerFeatureType[] m_serverFeatureTypes;
        /// <summary>
        /// Server-Typen
        /// </summary>
        public ServerFeatureType[] ServerFeatureTypes
        {
            get
            {
                // Returns the stored array itself, not a copy, so element changes by callers alter
                // this license; it stays null until assigned.
                return m_serverFeatureTypes;
            }
            set
            {
                m_serverFeatureTypes = value;
            }
        }
        #endregion
    }
}
