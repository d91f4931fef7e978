/*
 * Login account for a user, holding display name, email, role, a password hash and salt, and an
 * active flag. It also tracks last login time and IP, failed login count and lockout end time.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class SysUser
{
    public Guid SysUserId { get; set; }
    public string? LoginAccount { get; set; }
    public string? DisplayName { get; set; }
    /// <summary>
    /// PasswordHash and PasswordSalt are kept as separate strings; the plain password is not a
    /// member.
    /// </summary>
    public string PasswordHash { get; set; }
    public string PasswordSalt { get; set; }
    public string? Email { get; set; }
    public string? Role { get; set; }
    public bool IsActive { get; set; }
    public DateTime? LastLoginTime { get; set; }
    public string? LastLoginIp { get; set; }
    public int FailedLoginCount { get; set; }
    public DateTime? LockoutEndTime { get; set; }
    public Guid CreateUserId { get; set; }
    public string? CreateUserName { get; set; }
    public DateTime CreateTime { get; set; }
    public Guid UpdateUserId { get; set; }
    public string? UpdateUserName { get; set; }
    public DateTime UpdateTime { get; set; }
    public bool IsDelete { get; set; }
}
