/*
 * Lookup row naming a kind of endpoint module by code and name, with a sort position and active
 * flag; modules refer to it by ModuleTypeId.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class ModuleType
{
    public long ModuleTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public virtual ICollection<EndpointModule> EndpointModule { get; set; } = new List<EndpointModule>();
}
