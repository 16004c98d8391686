/*
 * Signals an unlicensed use. It derives from LicenseException, so a handler for that base type
 * also catches it, and its constructors pass through unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class UnLicensedException : LicenseException
    {
        public UnLicensedException() : base() { }
        public UnLicensedException(string message) : base(message) { }
        public UnLicensedException(string message, Exception inner) : base(message, inner) { }

        public UnLicensedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) { }
    }
}
