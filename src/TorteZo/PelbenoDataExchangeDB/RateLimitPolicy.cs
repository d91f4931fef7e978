/*
 * Rate limit settings for a Scope: optional caps per second, minute, hour and day, plus an
 * optional burst size. An active flag and audit fields complete it, and it keeps collections of
 * endpoints, systems and per-system endpoint permissions.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class RateLimitPolicy
{
    public Guid RateLimitPolicyId { get; set; }

    public string PolicyName { get; set; } = null!;

    public string Scope { get; set; } = null!;

    /// <summary>
    /// Each limit is a nullable int, so a policy can set any subset of the four windows and leave
    /// the rest null.
    /// </summary>
    public int? QpsLimit { get; set; }

    public int? PerMinuteLimit { get; set; }

    public int? PerHourLimit { get; set; }

    public int? PerDayLimit { get; set; }

    public int? BurstSize { get; set; }

    public bool IsActive { get; set; }

    public string? Description { get; set; }

    public Guid CreateUserId { get; set; }

    public string CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpoint { get; set; } = new List<DataExchangeEndpoint>();

    public virtual ICollection<System> System { get; set; } = new List<System>();

    public virtual ICollection<SystemEndpointPermission> SystemEndpointPermission { get; set; } = new List<SystemEndpointPermission>();
}
