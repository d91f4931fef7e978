/*
 * Records a check date and optional check number against a voucher, with who created it and when.
 */
using System;

namespace TorteZo.Models;

public partial class VoucherCheck
{
    public long VoucherCheckId { get; set; }

    public long VoucherId { get; set; }

    public DateOnly CheckDate { get; set; }

    public string? CheckNo { get; set; }

    public string CreatedBy { get; set; } = null!;

    public DateTime CreatedAt { get; set; }

    public virtual Voucher Voucher { get; set; } = null!;
}
