using System;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.ServerCluster.License
{
    /// <summary>
    /// Benutzer-Lizenz
    /// </summary>
    [Serializable]
    [Object.Item("UserLicense", true, new string[] { })]
    public class UserLicense : Object.ObjectBase, IEquatable<UserLicense>
    {
        // The logger is shared by all instances, and its category is the declaring type taken
        // through reflection.
        private static readonly Microsoft.Extensions.Logging.ILogger m_logger = Utils.Common.AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        #region Properties

        private Guid m_userId;
        /// <summary>
        /// Benutzer-ID
        /// </summary>
        [Object.Field("UserId")]
        public Guid UserId
        {
            get
            {
                return m_userId;
            }
            set
            {
                m_userId = value;
            }
        }

        // Only the XML text is persisted under the field name ClientLicense. The typed property is
        // rebuilt from this string.
        [Object.Field("ClientLicense")]
        private string m_clientLicense;
        /// <summary>
        /// Lizenz eines Clients
        /// </summary>
        public ClientLicense ClientLicense
        {
            get
            {
                try
                {
                    // The string is deserialized on every read, so each access returns a new
                    // ClientLicense. Changing the returned object does not change the stored XML
                    // unless it is assigned back.
                    return Utils.Common.XmlDataClass.FromXml<ClientLicense>(m_clientLicense);
                }
                catch (InvalidOperationException ex)
                {
                    // Unreadable stored data is logged and replaced by an empty license, so
                    // callers never see these two exception types. Any other exception still
                    // propagates.
                    m_logger.LogError(ex, Res.PeldebexRes.TextNoLicense);
                    return new ClientLicense();
                }
                catch (ArgumentNullException ex)
                {
                    m_logger.LogError(ex, Res.PeldebexRes.TextNoLicense);
                    return new ClientLicense();
                }
            }
            set
            {
                // Assigning serializes the value immediately, and equality and persistence work on
                // the resulting string.
                m_clientLicense = Utils.Common.XmlDataClass.ToXml(value);
            }
        }


        #endregion

        #region Interface-Implementation

        /// <summary>
        /// Prüfung auf Gleichheit des vorhandenen Object-Typs mit dem übergebenen Objekt
        /// </summary>
        /// <param name="other">Objekt, das geprüft werden soll</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public bool Equals(UserLicense other)
        {
            if (object.ReferenceEquals(this, other))
                return true;

            if (object.ReferenceEquals(other, null))
                return false;

            // The stored XML is compared as raw text rather than as deserialized objects, so two
            // licenses are equal only if their serialized form matches character for character.
            // Id, Version, Timestamp and IsRemoved from the base object must match as well.
            return (UserId == other.UserId)
                && (m_clientLicense == other.m_clientLicense)
                && (Id == other.Id)
                && (Version == other.Version)
                && (Timestamp == other.Timestamp)
                && (IsRemoved == other.IsRemoved);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Prüfung auf Gleichheit des vorhandener UserLicense-Objekt mit dem übergebenen Objekt
        /// </summary>
        /// <param name="obj">Objekt, das geprüft werden soll</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
                return true;

            if (obj == null)
                return false;

            // Runtime types must match exactly, so a derived class never compares equal to a base
            // UserLicense.
            if (obj.GetType() != this.GetType())
                return false;

            return Equals((UserLicense)obj);
        }

        /// <summary>
        /// Hashcode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode()
        {
            // The stored XML text is hashed, as Equals compares it, so equal records hash alike.
            return this.UserId.GetHashCode() ^
                (m_clientLicense == null ? 0 : m_clientLicense.GetHashCode()) ^
                this.Id.GetHashCode() ^
                this.Version.GetHashCode() ^
                this.IsRemoved.GetHashCode() ^
                this.Timestamp.GetHashCode();
        }

        #endregion

        #region Operators

        /// <summary>
        /// Operator ==: Zwei UserLicense-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator == (UserLicense obj1, UserLicense obj2)
        {
            // ReferenceEquals is used so that the null checks do not recurse into this operator.
            // Two nulls are equal, and a single null is not.
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            if (object.ReferenceEquals(obj1, null) || (object.ReferenceEquals(obj2, null)))
                return false;

            return obj1.Equals(obj2);
        }


        /// <summary>
        /// Operator !=: Zwei UserLicense-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator != (UserLicense obj1, UserLicense obj2)
        {
            return !(obj1 == obj2);
        }


        /// <summary>
        /// Operator ==: Zwei UserLicense-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator ==(UserLicense obj1, object obj2)
        {
            // A right-hand operand typed as object goes through Equals(object), so a value of any
            // other runtime type always gives false.
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            if (object.ReferenceEquals(obj1, null) || (object.ReferenceEquals(obj2, null)))
                return false;

            return obj1.Equals(obj2);
        }


        /// <summary>
        /// Operator !=: Zwei UserLicense-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator !=(UserLicense obj1, object obj2)
        {
            return !(obj1 == obj2);
        }


        /// <summary>
        /// Operator ==: Zwei UserLicense-Objekte auf Gleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>true, wenn gleich, ansonsten false</returns>
        public static bool operator ==(object obj1, UserLicense obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
                return true;

            if (object.ReferenceEquals(obj1, null) || (object.ReferenceEquals(obj2, null)))
                return false;

            // The arguments are swapped so that the UserLicense operand decides, which gives the
            // same result as the other operand order.
            return obj2.Equals(obj1);
        }


        /// <summary>
        /// Operator !=: Zwei UserLicense-Objekte auf Ungleichheit überprüfen
        /// </summary>
        /// <param name="obj1">UserLicense1</param>
        /// <param name="obj2">UserLicense2</param>
        /// <returns>false, wenn gleich, ansonsten true</returns>
        public static bool operator !=(object obj1, UserLicense obj2)
        {
            // Every != is the negation of the matching ==, so the two results always stay
            // consistent.
            return !(obj1 == obj2);
        }
        #endregion
    }

}
