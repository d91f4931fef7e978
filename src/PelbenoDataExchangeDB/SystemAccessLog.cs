/*
 * Describes one audited API access as a row of the SystemAccessLog table, mapped with data
 * annotations: the caller, path, method and time of the request, plus creation, update and
 * delete-flag columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorteZo.PelbenoDataExchangeDB;

/// <summary>
/// API 访问审计日志
/// </summary>
[Table("SystemAccessLog")]
public partial class SystemAccessLog
{
    /// <summary>
    /// Primary key, stored under the column name SystemAccessLogID.
    /// </summary>
    [Key]
    [Column("SystemAccessLogID")]
    public Guid SystemAccessLogId { get; set; }

    /// <summary>事件类型</summary>
    public string EventType { get; set; } = null!;

    /// <summary>
    /// Nullable, so a row can be stored without a system id.
    /// </summary>
    [Column("SystemID")]
    public Guid? SystemId { get; set; }

    /// <summary>API Key 前缀</summary>
    public string ApiKeyPrefix { get; set; } = null!;

    public string ClientIp { get; set; } = null!;

    /// <summary>路由路径</summary>
    public string GatewayPath { get; set; } = null!;

    /// <summary>HTTP Method（如 GET / POST / PUT）</summary>
    public string HttpMethod { get; set; } = null!;

    /// <summary>
    /// Optional, unlike the other request fields, which are declared non-null.
    /// </summary>
    public string? UserAgent { get; set; }

    /// <summary>事件发生时间</summary>
    public DateTime EventTime { get; set; }

    /// <summary>
    /// Plain stored values; nothing in this class fills them in.
    /// </summary>
    public Guid CreateUserId { get; set; }
    public string CreateUserName { get; set; } = null!;
    public DateTime CreateTime { get; set; }
    public Guid UpdateUserId { get; set; }
    public string UpdateUserName { get; set; } = null!;
    public DateTime UpdateTime { get; set; }
    public bool IsDelete { get; set; }

    public virtual System System { get; set; } = null!;
}
