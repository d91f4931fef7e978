/*
 * Describes a condition that raises alerts: a TriggerType compared by Operator against Threshold
 * over a window of WindowSeconds. Each rule carries a severity, notification settings and an
 * owning system, and the alert records it produced are reachable through the AlertRecord
 * collection.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class AlertRule
{
    public Guid AlertRuleId { get; set; }

    public string RuleName { get; set; } = null!;

    public string TriggerType { get; set; } = null!;

    public string Operator { get; set; } = null!;

    public decimal Threshold { get; set; }

    public int WindowSeconds { get; set; }

    public long AlertSeverityId { get; set; }

    /// <summary>
    /// NotifyChannels is required text, while NotifyTargets, WebhookUrl, NotifyEmails and
    /// NotifyMessage may each be null.
    /// </summary>
    public string NotifyChannels { get; set; } = null!;

    public string? NotifyTargets { get; set; }

    public bool IsActive { get; set; }

    public string? Description { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public Guid SystemId { get; set; }

    public string? WebhookUrl { get; set; }

    public string? NotifyEmails { get; set; }

    public string? NotifyMessage { get; set; }

    public virtual AlertSeverity AlertSeverity { get; set; } = null!;

    /// <summary>
    /// Starts as an empty list, so adding to it never meets a null collection.
    /// </summary>
    public virtual ICollection<AlertRecord> AlertRecord { get; set; } = new List<AlertRecord>();

    public virtual System System { get; set; } = null!;
}
