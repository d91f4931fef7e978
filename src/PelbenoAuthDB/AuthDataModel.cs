/*
 * Holds plain settable data: a name and value pair, a pair of user identifiers, and a per-address
 * user record with optional details and a check time.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class ConfigDatum
    {
        /// <summary>
        /// Starts as null despite its non-nullable type, so callers must assign it before reading.
        /// </summary>
        public string ConfigName { get; set; } = null!;
        public string ConfigValue { get; set; } = null!;
    }
}
namespace TorteZo.PelbenoAuthDB
{
    public class EipmappingDatum
    {
        public string NextCloudUserId { get; set; } = null!;
        public string EipuserId { get; set; } = null!;
    }
}
namespace TorteZo.PelbenoAuthDB
{
    public class UserDatum
    {
        public int UserIpid { get; set; }
        public string UserIp { get; set; } = null!;
        public string UserMac { get; set; } = null!;
        public string? UserName { get; set; }
        public string? UserDepart { get; set; }
        public string? UserVersion { get; set; }
        public DateTime? LastCheckIpdatetime { get; set; }
    }
}
