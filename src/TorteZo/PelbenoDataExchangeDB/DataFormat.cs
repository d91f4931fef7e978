/*
 * Lookup row for a data format, with code, name, optional content type, sort position and active
 * flag. It holds two endpoint collections because an endpoint refers to a format separately as its
 * source and as its target.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class DataFormat
{
    public long DataFormatId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? ContentType { get; set; }

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpointSourceFormat { get; set; } = new List<DataExchangeEndpoint>();

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpointTargetFormat { get; set; } = new List<DataExchangeEndpoint>();
}
