/*
 * Maps one or more SourceFields to a single TargetField for an endpoint in a given Direction,
 * through a TransformationType. Each mapping can carry optional config, a default value and a
 * required flag, and SortOrder places it among its siblings.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class DataExchangeFieldMapping
{
    public Guid DataExchangeFieldMappingId { get; set; }

    public Guid DataExchangeEndpointId { get; set; }

    public long TransformationTypeId { get; set; }

    public string Direction { get; set; } = null!;

    public string SourceFields { get; set; } = null!;

    public string TargetField { get; set; } = null!;

    public string? DataType { get; set; }

    public string? TransformConfig { get; set; }

    public string? DefaultValue { get; set; }

    public bool IsRequired { get; set; }

    public int SortOrder { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>
    /// DataExchangeEndpoint holds no collection of these mappings, so they are reached from this
    /// side or by querying on DataExchangeEndpointId.
    /// </summary>
    public virtual DataExchangeEndpoint DataExchangeEndpoint { get; set; } = null!;

    public virtual TransformationType TransformationType { get; set; } = null!;
}
