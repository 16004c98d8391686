/*
 * Signals an expired license. It derives from LicenseException, so a handler for that base type
 * also catches it, and its constructors pass through.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class LicenseExpireException : LicenseException
    {
        public LicenseExpireException() : base() { }
        public LicenseExpireException(string message) : base(message) { }
        public LicenseExpireException(string message, Exception inner) : base(message, inner) { }

        public LicenseExpireException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) { }
    }
}
