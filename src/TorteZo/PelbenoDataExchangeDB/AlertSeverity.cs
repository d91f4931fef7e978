/*
 * Lookup row for alert severity, with a code, display name, sort position and active flag; rules
 * point to it by AlertSeverityId.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class AlertSeverity
{
    public long AlertSeverityId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public virtual ICollection<AlertRule> AlertRule { get; set; } = new List<AlertRule>();
}
