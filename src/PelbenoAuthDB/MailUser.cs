/*
 * Stores one mail account, tied to a user through EIPUserId, with department, a memo and audit
 * fields that are all nullable.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class MailUser
    {
        public long MailUserId { get; set; }
        public string MailId { get; set; }
        public string UserName { get; set; }
        public string UserDepart { get; set; }
        /// <summary>
        /// Nullable, so a row can hold true, false or no value.
        /// </summary>
        public Boolean? IsVaild { get; set; }
        public string LastVaildSourceIP { get; set; }
        public string EIPUserId { get; set; }
        public string Memo { get; set; }
        public Guid? CreateUserID { get; set; }
        public string CreateUserName { get; set; }
        public DateTime? CreateTime { get; set; }
        public Guid? UpdateUserId { get; set; }
        public string UpdateUserName { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
