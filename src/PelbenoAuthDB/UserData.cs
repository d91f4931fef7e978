/*
 * Records a client machine by IP and MAC address, with the user, department and version seen
 * there.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class UserData
    {
        public int UserIPId { get; set; }
        public string UserIP { get; set; }
        public string UserMac { get; set; }
        public string UserName { get; set; }
        public string UserDepart { get; set; }
        public string UserVersion { get; set; }
        /// <summary>
        /// Nullable, so a row can lack a check time.
        /// </summary>
        public DateTime? LastCheckIPDatetime { get; set; }
    }
}
