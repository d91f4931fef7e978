/*
 * Settings for caching responses: an on/off switch, a lifetime in seconds and an optional key
 * template. Optional header and query lists vary the key, a flag says whether writes clear
 * entries, and the usual audit fields follow.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class CachePolicy
{
    public Guid CachePolicyId { get; set; }

    public string PolicyName { get; set; } = null!;

    public bool Enabled { get; set; }

    /// <summary>
    /// TtlSeconds is a plain int with no range check here, so zero or negative values are stored as
    /// given.
    /// </summary>
    public int TtlSeconds { get; set; }

    public string? CacheKeyTemplate { get; set; }

    public string? VaryByHeaders { get; set; }

    public string? VaryByQuery { get; set; }

    public bool InvalidateOnWrite { get; set; }

    public string? Description { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpoint { get; set; } = new List<DataExchangeEndpoint>();
}
