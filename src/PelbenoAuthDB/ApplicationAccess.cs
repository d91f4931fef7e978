/*
 * Records one grant that ties a user to an application through ApplicationId, with an IsActive
 * switch, audit fields and an IsDelete flag for logical removal.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class ApplicationAccess
    {
        public long ApplicationAccessId { get; set; }
        
        public long ApplicationId { get; set; }
        
        public bool IsActive { get; set; }
        
        public Guid CreateUserId { get; set; }
        
        public string CreateUserName { get; set; }
        
        public DateTime CreateTime { get; set; }
        
        public Guid UpdateUserId { get; set; }
        
        public string UpdateUserName { get; set; }
        
        public DateTime UpdateTime { get; set; }
        
        public bool IsDelete { get; set; }
        
        /// <summary>
        /// Stored as a string, while the audit user IDs are Guids.
        /// </summary>
        public string UserId { get; set; }

        #region 导航属性
        
        public virtual Application Application { get; set; }

        #endregion
    }
}
