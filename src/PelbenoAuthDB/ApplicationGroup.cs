/*
 * Names a group of applications, with a Sort value for ordering and audit fields but no IsDelete
 * flag. Membership is held in ApplicationGroupItem rows, reached through the navigation
 * collection.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoAuthDB
{
    public class ApplicationGroup
    {
        public Guid ApplicationGroupId { get; set; }
        
        public string ApplicationGroupName { get; set; }
        
        public int Sort { get; set; }
        
        public Guid CreateUserId { get; set; }
        
        public string CreateUserName { get; set; }
        
        public DateTime CreateTime { get; set; }
        
        public Guid UpdateUserId { get; set; }
        
        public string UpdateUserName { get; set; }
        
        public DateTime UpdateTime { get; set; }

        #region 导航属性
        /// <summary>
        /// Starts as an empty list, so a new group can take items at once.
        /// </summary>
        public virtual ICollection<ApplicationGroupItem> ApplicationGroupItem { get; set; } = new List<ApplicationGroupItem>();

        #endregion
    }
}
