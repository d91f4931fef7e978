using System;

namespace TorteZo.PelbenoAuthDB
{
    /// <summary>
    /// MFA 临时验证码表
    /// </summary>
    public class MfaOtp
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid MfaOtpId { get; set; }

        /// <summary>
        /// 第三方用户 ID
        /// </summary>
        public string EipUserId { get; set; }

        /// <summary>
        /// 应用 ID
        /// </summary>
        public long ApplicationId { get; set; }

        /// <summary>
        /// OTP 的哈希
        /// </summary>
        public string OtpHash { get; set; }

        /// <summary>
        /// 接收 OTP 的邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// OTP 到期时间
        /// </summary>
        public DateTime ExpireAt { get; set; }

        /// <summary>
        /// 是否已使用
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// 使用时间
        /// </summary>
        public DateTime? UsedAt { get; set; }

        /// <summary>
        /// 连续错误次数
        /// </summary>
        public int AttemptCount { get; set; }

        /// <summary>
        /// 创建用户 ID（系统用户）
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
        /// 最后修改用户 ID
        /// </summary>
        public Guid UpdateUserId { get; set; }

        /// <summary>
        /// 最后修改用户名
        /// </summary>
        public string UpdateUserName { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 逻辑删除标记
        /// </summary>
        public bool IsDelete { get; set; }

        #region 导航属性

        /// <summary>
        /// 系统应用实体
        /// </summary>
        public virtual Application Application { get; set; }

        #endregion
    }
}
