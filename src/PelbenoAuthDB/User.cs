/*
 * Holds one user account keyed by the integer UNo, with credential, contact, role and enable
 * fields.
 */
namespace TorteZo.PelbenoAuthDB
{
    public class User
    {
        public int UNo { get; set; }
        public string UName { get; set; }
        public string UDepart { get; set; }
        public string UserName { get; set; }
        public string UPassword { get; set; }
        public string UToken { get; set; }
        public string UId { get; set; }
        public string UEmail { get; set; }
        public string UPhone { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// A non-nullable bool, so a new instance starts as false.
        /// </summary>
        public bool UEnable { get; set; }
        public string ULogin_Rec { get; set; }
    }
}
