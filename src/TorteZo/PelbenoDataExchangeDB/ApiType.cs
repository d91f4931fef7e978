/*
 * Lookup row for a kind of API, with code, name, sort position and active flag, plus whether an
 * API key is required and an optional body logging policy text.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class ApiType
{
    public long ApiTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public bool RequireApiKey { get; set; }

    public string? BodyLogPolicy { get; set; }

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpoint { get; set; } = new List<DataExchangeEndpoint>();
}
