using System;

namespace TorteZo.PelbenoAuthDB
{
    /// <summary>
    /// 应用访问令牌表
    /// </summary>
    public class AppLoginToken
    {
        /// <summary>
        /// 令牌ID（主键）
        /// </summary>
        public Guid AppLoginTokenId { get; set; }

        /// <summary>
        /// 第三方用户ID（标识用户）
        /// </summary>
        public string EipUserId { get; set; }

        /// <summary>
        /// 第三方用户名
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 第三方用户部门
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 第三方用户邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 应用标识码
        /// </summary>
        public long ApplicationId { get; set; }

        /// <summary>
        /// 核心Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Token到期时间（核心Token）
        /// </summary>
        public DateTime ExpireAt { get; set; }

        /// <summary>
        /// 刷新Token到期时间（刷新Token）
        /// </summary>
        public DateTime RefreshExpireAt { get; set; }

        /// <summary>
        /// 是否已使用
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// Token使用时间（已登录则填充，否则为null）
        /// </summary>
        public DateTime? UsedAt { get; set; }

        /// <summary>
        /// 创建用户ID（系统用户）
        /// </summary>
        public Guid CreateUserId { get; set; }

        /// <summary>
        /// 创建用户名
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改用户ID
        /// </summary>
        public Guid UpdateUserId { get; set; }

        /// <summary>
        /// 最后修改用户名
        /// </summary>
        public string UpdateUserName { get; set; }

        /// <summary>
        /// 最后修改时间（用于追溯）
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 是否已删除（逻辑删除）
        /// </summary>
        public bool IsDelete { get; set; }

        #region 导航属性

        /// <summary>
        /// 应用-导航属性
        /// </summary>
        public virtual Application Application { get; set; }

        #endregion
    }
}
