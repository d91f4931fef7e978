/*
 * One step in an endpoint's processing chain, typed by ModuleType and placed by Sequence. It owns
 * four rule lists: field mappings, filter rules, process rules and validation rules, each linked
 * back by EndpointModuleId.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class EndpointModule
{
    public Guid EndpointModuleId { get; set; }

    public Guid DataExchangeEndpointId { get; set; }

    public long ModuleTypeId { get; set; }

    /// <summary>
    /// Sequence orders modules within one endpoint; nothing here keeps the values unique or
    /// contiguous.
    /// </summary>
    public int Sequence { get; set; }

    public string? ModuleName { get; set; }

    public string? Description { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual DataExchangeEndpoint DataExchangeEndpoint { get; set; } = null!;

    public virtual ModuleType ModuleType { get; set; } = null!;

    /// <summary>
    /// Each child list starts empty rather than null.
    /// </summary>
    public virtual ICollection<EndpointFieldMapping> EndpointFieldMapping { get; set; } = new List<EndpointFieldMapping>();

    public virtual ICollection<EndpointFilterRule> EndpointFilterRule { get; set; } = new List<EndpointFilterRule>();

    public virtual ICollection<EndpointProcessRule> EndpointProcessRule { get; set; } = new List<EndpointProcessRule>();

    public virtual ICollection<EndpointValidationRule> EndpointValidationRule { get; set; } = new List<EndpointValidationRule>();
}
