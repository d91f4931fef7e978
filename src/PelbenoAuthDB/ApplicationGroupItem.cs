/*
 * Join row for a many-to-many link between applications and groups, holding both foreign keys and
 * their navigation properties.
 */
using System;

namespace TorteZo.PelbenoAuthDB
{
    public class ApplicationGroupItem
    {
        public Guid ApplicationGroupItemId { get; set; }
        
        public long ApplicationId { get; set; }
        
        public Guid ApplicationGroupId { get; set; }

        #region 导航属性
        
        public virtual Application Application { get; set; }

        public virtual ApplicationGroup ApplicationGroup { get; set; }
        #endregion
    }
}
