/*
 * Holds a client feature type and its license count, and compares instances by value: two
 * instances are equal when both fields match. The typed Equals does the field comparison. The
 * object override and the three pairs of == and != overloads check for null and reference identity
 * first and then defer to it. The hash combines both fields' hashes, so instances with equal
 * fields always produce equal hashes.
 */
using System;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class ClientFeature : IEquatable<ClientFeature>
    {
        public ClientFeature()
        { }

        public ClientFeature(ClientFeatureType clientFeatureType, int licenseCount)
        {
            this.Type = clientFeatureType;
            this.LicenseCount = licenseCount;
        }

        public ClientFeatureType Type { get; set; }

        public int LicenseCount { get; set; }

        /// <summary>
        /// The reference check lets comparing an instance with itself skip reading the fields. A
        /// null argument returns false instead of throwing.
        /// </summary>
        public bool Equals(ClientFeature other)
        {
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (other == null)
            {
                return false;
            }
            return this.Type == other.Type && this.LicenseCount == other.LicenseCount;
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }

            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance here, even when their fields match.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((ClientFeature)obj);
        }

        public override int GetHashCode()
        {
            // Each field's hash depends only on its value, so equal instances give equal hashes.
            // XOR also keeps the result within int without overflow.
            return Type.GetHashCode()^LicenseCount.GetHashCode();
        }

        /// <summary>
        /// Two nulls are equal because of the reference check. Exactly one null gives false without
        /// calling Equals.
        /// </summary>
        public static bool operator ==(ClientFeature obj1, ClientFeature obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (object.ReferenceEquals(obj1, null) || object.ReferenceEquals(obj2, null))
            {
                return false;
            }
            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Defined as the negation of == so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(ClientFeature obj1, ClientFeature obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Lets a ClientFeature be compared with an object-typed value. The other side goes to
        /// Equals(object), which rejects any value that is not of the same runtime type.
        /// </summary>
        public static bool operator ==(ClientFeature obj1, object obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (object.ReferenceEquals(obj1, null) || obj2 == null)
            {
                return false;
            }
            return obj1.Equals(obj2);
        }

        public static bool operator !=(ClientFeature obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Mirror of the overload above with the ClientFeature on the right. Equals is called on
        /// the ClientFeature side, so operand order does not change the answer for non-null values.
        /// </summary>
        public static bool operator ==(object obj1, ClientFeature obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (obj1 == null || object.ReferenceEquals(obj2, null))
            {
                return false;
            }
            return obj2.Equals(obj1);
        }

        public static bool operator !=(object obj1, ClientFeature obj2)
        {
            return !(obj1 == obj2);
        }
    }
}
