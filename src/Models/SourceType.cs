/*
 * Names a voucher source type and collects the vouchers that reference it.
 */
using System.Collections.Generic;

namespace TorteZo.Models;

public partial class SourceType
{
    public int SourceTypeId { get; set; }

    public string SourceTypeName { get; set; } = null!;

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();
}
