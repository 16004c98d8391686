/*
 * Signals an invalid serial number. It derives from ApplicationException directly, outside the
 * LicenseException family, and its constructors pass through to the base.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class InvalidSerialNumberException : ApplicationException
    {
        public InvalidSerialNumberException() : base() { }
        public InvalidSerialNumberException(string message) : base(message) { }
        public InvalidSerialNumberException(string message, Exception inner) : base(message, inner) { }

        public InvalidSerialNumberException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) { }
    }
}
