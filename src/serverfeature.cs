using System;

namespace PELDEBEX.ServerCluster.License
{
    /// <summary>
    /// Server-Feature: Typ, Anzahl
    /// </summary>
    [Serializable]
    public class ServerFeature
    {
        #region Konstruktoren

        /// <summary>
        /// Undefinierter Konstruktor
        /// </summary>
        public ServerFeature() { }

        /// <summary>
        /// Überladener Konstruktor
        /// </summary>
        /// <param name="serverFeatureType">ServerFeature-Typ</param>
        /// <param name="licenseCount">Anzahl</param>
        public ServerFeature(ServerFeatureType serverFeatureType, int licenseCount)
        {
            // No range check is applied, so the count is stored exactly as given, including zero
            // or negative values.
            ServerFeatureType = serverFeatureType;
            LicenseCount = licenseCount;
        }

        /// <summary>
        /// Überladener Konstruktor
        /// </summary>
        /// <param name="serverFeatureType">ServerFeature-Typ</param>
        public ServerFeature(ServerFeatureType serverFeatureType) : this(serverFeatureType, 0) { }

        #endregion

        #region Properties

        /// <summary>
        /// Server-Typ
        /// </summary>
        public Server.ServerType ServerType
        {
            // Derived on every read from ServerFeatureType, so it is never stored and always
            // follows the current feature type.
            get
            {
                return Helper.GetServerType(ServerFeatureType);
            }
        }

        private ServerFeatureType serverFeatureType;
        /// <summary>
        /// ServerFeature-Typ
        /// </summary>
        public ServerFeatureType ServerFeatureType
        {
            get
            {
                return serverFeatureType;
            }
            set
            {
                serverFeatureType = value;
            }
        }
        
        private int licenseCount;
        /// <summary>
        /// Anzahl
        /// </summary>
        public int LicenseCount
        {
            get
            {
                return licenseCount;
            }
            set
            {
                licenseCount = value;
            }
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Prüfung auf Gleichheit des vorhandenen Object-Typs mit dem übergebenen Objekt
        /// </summary>
        /// <param name="other">Objekt, das geprüft werden soll</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public bool Equals(ServerFeature other)
        {
            if (object.ReferenceEquals(other, this))
                return true;

            if (object.ReferenceEquals(other, null))
                return false;

            // Equality needs both the feature type and the licensed count to match, so the same
            // type with counts 2 and 5 is two distinct features.
            return (this.ServerFeatureType == other.ServerFeatureType) && (LicenseCount == other.LicenseCount);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Prüfung auf Gleichheit des vorhandener ServerFeature-Objekt mit dem übergebenen Objekt
        /// </summary>
        /// <param name="obj">Objekt, das geprüft werden soll</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
                return true;

            // Reference checks come first so that comparing an instance with itself or with null
            // does not depend on the field values.
            if (obj == null)
                return false;

            // Runtime types must match exactly, so an instance of a derived class never equals a
            // base instance with the same fields.
            if (obj.GetType() != this.GetType())
                return false;

            return Equals((ServerFeature)obj);
        }

        /// <summary>
        /// Hashcode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode()
        {
            // Hashing uses the same two fields as Equals, so equal features share a hash. Type and
            // count are combined with XOR, which gives equal hashes whenever both parts are equal.
            return this.ServerFeatureType.GetHashCode() ^
                LicenseCount.GetHashCode();
        }

        #endregion

        #region Operators

        /// <summary>
        /// Operator ==: Zwei ServerFeature-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator ==(ServerFeature obj1, ServerFeature obj2)
        {
            // ReferenceEquals is used instead of == so that these checks do not recurse into this
            // operator.
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            // Exactly one null operand gives false, while two nulls were already caught above and
            // give true.
            if (object.ReferenceEquals(obj1, null) || object.ReferenceEquals(obj2, null))
                return false;

            // This reaches Equals(ServerFeature), which compares type and count.
            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Operator !=: Zwei ServerFeature-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator !=(ServerFeature obj1, ServerFeature obj2)
        {
            // Defined as the exact negation of ==, so the two operators can never disagree.
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Operator ==: Zwei ServerFeature-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator ==(ServerFeature obj1, object obj2)
        {
            // This overload handles a right-hand side typed as object. Because Equals(object)
            // requires the same runtime type, comparing with a non-ServerFeature value always
            // gives false.
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            if (object.ReferenceEquals(obj1, null) || object.ReferenceEquals(obj2, null))
                return false;

            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Operator !=: Zwei ServerFeature-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator !=(ServerFeature obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Operator ==: Zwei ServerFeature-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator ==(object obj1, ServerFeature obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            if (object.ReferenceEquals(obj1, null) || object.ReferenceEquals(obj2, null))
                return false;

            // The arguments are swapped so that the ServerFeature operand's Equals decides, which
            // makes the result the same as for the reversed order.
            return obj2.Equals(obj1);
        }

        /// <summary>
        /// Operator !=: Zwei ServerFeature-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">ServerFeature1</param>
        /// <param name="obj2">ServerFeature2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator !=(object obj1, ServerFeature obj2)
        {
            return !(obj1 == obj2);
        }

        #endregion
    }
}
