/*
 * Grants one system access to one endpoint, with an optional list of allowed methods, an optional
 * window from EffectiveFrom to EffectiveTo and an active flag.
 */
using System;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class SystemEndpointPermission
{
    public Guid SystemEndpointPermissionId { get; set; }

    public Guid SystemId { get; set; }

    public Guid DataExchangeEndpointId { get; set; }

    public string? AllowedMethods { get; set; }

    /// <summary>
    /// Either bound is nullable, and nothing in this class keeps EffectiveFrom earlier than
    /// EffectiveTo.
    /// </summary>
    public DateTime? EffectiveFrom { get; set; }

    public DateTime? EffectiveTo { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual DataExchangeEndpoint DataExchangeEndpoint { get; set; } = null!;

    public virtual System System { get; set; } = null!;
}
