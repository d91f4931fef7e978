/*
 * Represents a client system that calls the gateway, with its code, name and contact details. The
 * API key is stored as a hash, a salt and an optional cipher text, alongside its creation, last
 * use and expiry times, an optional IP whitelist, an hourly rate limit and an active flag. Alert
 * rules, alert records, exchange logs and endpoint permissions refer back to it by SystemId.
 * Inside this namespace the name System resolves to this class, so references to the framework
 * namespace there need the global:: prefix.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class System
{
    public Guid SystemId { get; set; }

    public string SystemCode { get; set; } = null!;

    public string SystemName { get; set; } = null!;

    public string? ContactPerson { get; set; }

    public string? ContactEmail { get; set; }

    public string ApiKeyHash { get; set; } = null!;

    public string ApiKeySalt { get; set; } = null!;

    public DateTime ApiKeyCreatedAt { get; set; }

    public DateTime? ApiKeyLastUsedAt { get; set; }

    /// <summary>
    /// ApiKeyExpiresAt and ApiKeyLastUsedAt are nullable, so a key can have no expiry and no
    /// recorded use.
    /// </summary>
    public DateTime? ApiKeyExpiresAt { get; set; }

    public string? IpWhitelist { get; set; }

    public int RateLimitPerHour { get; set; }

    public bool IsActive { get; set; }

    public string? Description { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public string? ApiKeyCipher { get; set; }

    public virtual ICollection<AlertRecord> AlertRecord { get; set; } = new List<AlertRecord>();

    public virtual ICollection<AlertRule> AlertRule { get; set; } = new List<AlertRule>();

    public virtual ICollection<DataExchangeLog> DataExchangeLog { get; set; } = new List<DataExchangeLog>();

    public virtual ICollection<SystemEndpointPermission> SystemEndpointPermission { get; set; } = new List<SystemEndpointPermission>();
}
