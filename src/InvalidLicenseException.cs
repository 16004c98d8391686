/*
 * Signals an invalid license. It derives from ApplicationException directly, not from
 * LicenseException, so a handler for LicenseException does not catch it.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class InvalidLicenseException : ApplicationException
    {
        public InvalidLicenseException() : base() { }
        public InvalidLicenseException(string message) : base(message) { }
        public InvalidLicenseException(string message, Exception inner) : base(message, inner) { }

        public InvalidLicenseException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) { }
    }
}
