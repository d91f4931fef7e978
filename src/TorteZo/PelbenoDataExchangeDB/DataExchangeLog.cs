/*
 * Records one request through the gateway: request id, caller system, matched endpoint, path,
 * method and client IP. It also keeps request and response headers, bodies and sizes, the target
 * URL, status, duration, success and cache-hit flags, and error details. System and endpoint are
 * both optional, so a log can exist for a request that matched neither.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class DataExchangeLog
{
    public Guid DataExchangeLogId { get; set; }

    public string RequestId { get; set; } = null!;

    public Guid? SystemId { get; set; }

    public Guid? DataExchangeEndpointId { get; set; }

    public string? GatewayPath { get; set; }

    public string? HttpMethod { get; set; }

    public string? ClientIp { get; set; }

    public string? RequestHeaders { get; set; }

    public string? RequestBody { get; set; }

    public int RequestSizeBytes { get; set; }

    public string? TargetUrl { get; set; }

    /// <summary>
    /// Response status and size are nullable ints while RequestSizeBytes and DurationMs are not, so
    /// a log can carry request data with no response values.
    /// </summary>
    public int? ResponseStatusCode { get; set; }

    public string? ResponseHeaders { get; set; }

    public string? ResponseBody { get; set; }

    public int? ResponseSizeBytes { get; set; }

    public int DurationMs { get; set; }

    public bool IsSuccess { get; set; }

    public bool CacheHit { get; set; }

    public string BodyOmittedReason { get; set; }

    public string? ErrorStage { get; set; }

    public string? ErrorMessage { get; set; }

    public string? LogDetailJson { get; set; }

    public DateTime RequestTime { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual DataExchangeEndpoint? DataExchangeEndpoint { get; set; }

    public virtual System? System { get; set; }
}
