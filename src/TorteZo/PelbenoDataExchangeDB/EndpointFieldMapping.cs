/*
 * Maps one SourceField to one TargetField inside an endpoint module. Each mapping has optional
 * data types, a transform expression, a default value and a required flag.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class EndpointFieldMapping
{
    public Guid EndpointFieldMappingId { get; set; }

    public Guid EndpointModuleId { get; set; }

    /// <summary>
    /// Sequence orders the mappings within a module, but this class sets no uniqueness or range
    /// rule, so duplicate values among one module's mappings are not rejected here.
    /// </summary>
    public int Sequence { get; set; }

    public string SourceField { get; set; } = null!;

    public string TargetField { get; set; } = null!;

    public string? SourceDataType { get; set; }

    public string? TargetDataType { get; set; }

    public string? TransformExpression { get; set; }

    public string? DefaultValue { get; set; }

    public bool IsRequired { get; set; }

    public string? Remark { get; set; }

    public Guid CreateUserId { get; set; }

    public string CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual EndpointModule EndpointModule { get; set; } = null!;
}
