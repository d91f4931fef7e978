/*
 * Pairs two user ID strings so one identity maps to the other.
 */
namespace TorteZo.PelbenoAuthDB
{
    public class EIPMappingData
    {
        public string NextCloudUserId { get; set; }
        public string EIPUserId { get; set; }
    }
}
