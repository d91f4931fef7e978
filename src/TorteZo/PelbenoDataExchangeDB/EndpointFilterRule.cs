/*
 * One condition in an endpoint module's filter: a FieldName compared by Operator with an optional
 * FilterValue, joined to neighbouring conditions by LogicConnector and ordered by Sequence.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class EndpointFilterRule
{
    public Guid EndpointFilterRuleId { get; set; }

    public Guid EndpointModuleId { get; set; }

    public int Sequence { get; set; }

    public string FieldName { get; set; } = null!;

    public string Operator { get; set; } = null!;

    public string? FilterValue { get; set; }

    public string LogicConnector { get; set; } = null!;

    /// <summary>
    /// IsActive and IsDelete are independent flags; a rule can be inactive without being marked
    /// deleted.
    /// </summary>
    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual EndpointModule EndpointModule { get; set; } = null!;
}
