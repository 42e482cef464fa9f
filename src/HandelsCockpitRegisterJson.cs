/*
 * Holds user, password and service for a registration request and gives it value equality over
 * those three strings.
 */
namespace GlobaleDefinitionen
{
    public class HandelsCockpitRegisterJson
    {
        public string user { get; set; }
        public string password { get; set; }
        public string service { get; set; }

        /// <summary>
        /// Does not check other for null. Within this class it is reached only from Equals(object),
        /// which has already ruled out null and other types.
        /// </summary>
        protected bool Equals(HandelsCockpitRegisterJson other)
        {
            return string.Equals(user, other.user) && string.Equals(password, other.password) && string.Equals(service, other.service);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((HandelsCockpitRegisterJson) obj);
        }

        /// <summary>
        /// Starts from the user hash and mixes in password and service with multiply-by-397 and
        /// XOR. A null string contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (user != null ? user.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (password != null ? password.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (service != null ? service.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
