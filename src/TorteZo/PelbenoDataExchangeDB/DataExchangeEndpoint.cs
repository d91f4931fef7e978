/*
 * Defines one gateway route: the inbound GatewayPath and accepted HttpMethods, and the TargetUrl
 * it forwards to with its method, timeout and headers. It also holds optional source and target
 * formats and retry, deprecation and output settings. Child EndpointModule rows hang off it, and
 * alert records, exchange logs and per-system permissions refer back to it through
 * DataExchangeEndpointId.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class DataExchangeEndpoint
{
    public Guid DataExchangeEndpointId { get; set; }

    public string EndpointName { get; set; } = null!;

    public string GatewayPath { get; set; } = null!;

    public string? InboundMethod { get; set; }

    public string HttpMethods { get; set; } = null!;

    /// <summary>
    /// Both format ids are nullable, so an endpoint may name neither, one or both of a source and a
    /// target format.
    /// </summary>
    public long? SourceFormatId { get; set; }

    public long? TargetFormatId { get; set; }

    public string RequestBodyTemplate { get; set; }

    public string TargetUrl { get; set; } = null!;

    public string? TargetMethod { get; set; }

    /// <summary>
    /// TargetTimeoutSeconds, RetryCount and RetryIntervalSeconds are plain ints with no range check
    /// in this class; a new instance starts them all at 0.
    /// </summary>
    public int TargetTimeoutSeconds { get; set; }

    public string? TargetHeaders { get; set; }

    public string? HeaderTransformConfig { get; set; }

    public bool SupportStreaming { get; set; }

    public string BodyLogPolicy { get; set; }

    public int RetryCount { get; set; }

    public int RetryIntervalSeconds { get; set; }

    public string? ApiVersion { get; set; }

    public bool IsDeprecated { get; set; }

    public string? DeprecationMessage { get; set; }

    public bool IsActive { get; set; }

    public string? Description { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public string ErrorHandlingMode { get; set; }

    public string OutputHeadersJson { get; set; }

    public string OutputDescription { get; set; }

    public int RequestNodeSequence { get; set; }

    public virtual ICollection<AlertRecord> AlertRecord { get; set; } = new List<AlertRecord>();

    public virtual ICollection<DataExchangeLog> DataExchangeLog { get; set; } = new List<DataExchangeLog>();

    public virtual ICollection<EndpointModule> EndpointModule { get; set; } = new List<EndpointModule>();

    public virtual DataFormat SourceFormat { get; set; }

    public virtual DataFormat TargetFormat { get; set; }

    public virtual ICollection<SystemEndpointPermission> SystemEndpointPermission { get; set; } = new List<SystemEndpointPermission>();
}
