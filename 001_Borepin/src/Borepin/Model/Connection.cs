/*
 * A plain data holder that the store serializes to JSON.
 */
namespace Borepin.Model
{
    // A saved server: one per host, port and user name.
    public class Connection
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// Password and IsDefault are left out, so a changed password still matches the saved
        /// entry; GetHashCode uses the same three fields.
        /// </summary>
        public override bool Equals(object obj)
            => obj is Connection other && other.Host == Host && other.Port == Port && other.Username == Username;

        public override int GetHashCode() => (Host, Port, Username).GetHashCode();
    }
}
