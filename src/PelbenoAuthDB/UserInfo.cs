/*
 * Holds a user profile keyed by a Guid, with identity strings, display name, departments, mail
 * fields, a status flag and optional creation date, health center and session.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class UserInfo
    {
        public Guid UserInfoId { get; set; }
        public string EIPUserId { get; set; }
        public string DN { get; set; }
        public string DisplayName { get; set; }
        public string Department { get; set; }
        public string DepartType { get; set; }
        public string Departments { get; set; }
        public string MailId { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance defaults to false.
        /// </summary>
        public bool Status { get; set; }
        public DateTime? UserCreateDate { get; set; }
        public Guid? HealthCenterId { get; set; }
        public string Session { get; set; }
    }
}
