/*
 * Holds one firing of an alert: which rule fired, and optionally which endpoint and system it
 * concerns. It also records when it fired, the measured value, and how notification and
 * acknowledgement went. The AlertRule reference is required, while the endpoint and system
 * references may be absent.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class AlertRecord
{
    public Guid AlertRecordId { get; set; }

    public Guid AlertRuleId { get; set; }

    public Guid? DataExchangeEndpointId { get; set; }

    public DateTime TriggerTime { get; set; }

    public decimal TriggerValue { get; set; }

    /// <summary>
    /// Severity is kept here as a bare id with no reference object; only the rule's AlertSeverity
    /// is a linked reference.
    /// </summary>
    public long AlertSeverityId { get; set; }

    public string? AlertMessage { get; set; }

    public string NotifyStatus { get; set; } = null!;

    public DateTime? NotifiedAt { get; set; }

    public Guid? AcknowledgedBy { get; set; }

    public DateTime? AcknowledgedAt { get; set; }

    public string? AcknowledgeNote { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public Guid SystemId { get; set; }

    public string? AcknowledgedByName { get; set; }

    public virtual AlertRule AlertRule { get; set; } = null!;

    public virtual DataExchangeEndpoint? DataExchangeEndpoint { get; set; }

    public virtual System? System { get; set; }
}
