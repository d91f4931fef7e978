/*
 * Describes one registered application and links it to the tokens, access grants, group items and
 * one-time-code rows that refer to it by ApplicationId. The four navigation collections start as
 * empty lists, so a new instance can be enumerated or added to without a null check.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoAuthDB
{
    public class Application
    {
        public long ApplicationId { get; set; }
        
        public string Code { get; set; }
        
        public string Name { get; set; }
        
        public string IconUrl { get; set; }
        
        public string ReturnUrl { get; set; }
        
        public int Sort { get; set; }
        
        public bool IsActive { get; set; }
        
        public Guid CreateUserId { get; set; }
        
        public string CreateUserName { get; set; }
        
        public DateTime CreateTime { get; set; }
        
        public Guid UpdateUserId { get; set; }
        
        public string UpdateUserName { get; set; }
        
        public DateTime UpdateTime { get; set; }
        
        public bool IsDelete { get; set; }
        
        public bool IsMfaEnabled { get; set; }
        
        /// <summary>
        /// A nullable double, unlike the DateTime ExpireAt on the token and code rows, so null
        /// means no value is stored.
        /// </summary>
        public double? ExpireAt { get; set; }
        
        #region 导航属性
        
        public virtual ICollection<AppLoginToken> AppLoginToken { get; set; } = new List<AppLoginToken>();
        
        public virtual ICollection<ApplicationAccess> ApplicationAccess { get; set; } = new List<ApplicationAccess>();
        
        public virtual ICollection<ApplicationGroupItem> ApplicationGroupItem { get; set; } = new List<ApplicationGroupItem>();
        
        public virtual ICollection<MfaOtp> MfaOtp { get; set; } = new List<MfaOtp>();
        
        #endregion
    }
}
