/*
 * Lookup row for a kind of field transformation, with code, name, sort position and active flag;
 * field mappings refer to it by TransformationTypeId.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class TransformationType
{
    public long TransformationTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public virtual ICollection<DataExchangeFieldMapping> DataExchangeFieldMapping { get; set; } = new List<DataExchangeFieldMapping>();
}
