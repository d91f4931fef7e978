/*
 * Audit entry for a change made by a user: who acted, the operation and resource type, and the
 * optional resource id and name. It also keeps JSON snapshots before and after, client IP, user
 * agent and time, and has no references to other tables.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class OperationLog
{
    public Guid OperationLogId { get; set; }

    public Guid OperatorUserId { get; set; }

    public string OperatorUserName { get; set; } = null!;

    public string OperationType { get; set; } = null!;

    public string ResourceType { get; set; } = null!;

    /// <summary>
    /// ResourceId is a string, so ids of any type are stored as text.
    /// </summary>
    public string? ResourceId { get; set; }

    public string? ResourceName { get; set; }

    public string? BeforeJson { get; set; }

    public string? AfterJson { get; set; }

    public string? ClientIp { get; set; }

    public string? UserAgent { get; set; }

    public DateTime OperationTime { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }
}
