/*
 * Base exception for license failures. The expiry, limit, null-license and unlicensed exceptions
 * derive from it, so one handler can catch them all.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class LicenseException : ApplicationException
    {
        public LicenseException() : base() { }
        public LicenseException(string message) : base(message) { }
        public LicenseException(string message, Exception inner) : base(message, inner) { }

        public LicenseException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) { }
    }
}
