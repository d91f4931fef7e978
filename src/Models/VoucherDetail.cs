/*
 * Holds one voucher line: sequence number, account code, description, a Dctype string, an amount
 * and notes.
 */
namespace TorteZo.Models;

public partial class VoucherDetail
{
    public long VoucherDetailId { get; set; }

    /// <summary>
    /// Each line belongs to a single voucher through this key.
    /// </summary>
    public long VoucherId { get; set; }

    public int SeqNo { get; set; }

    public string AcctCode { get; set; } = null!;

    public string? Description { get; set; }

    public string Dctype { get; set; } = null!;

    public decimal Amount { get; set; }

    public string? Notes { get; set; }

    public virtual Voucher Voucher { get; set; } = null!;
}
