/*
 * Holds one line of a salary voucher, keyed by VoucherDetailId and attached to its Voucher through
 * VoucherId and the required navigation.
 */
namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 薪資入帳傳票明細檔
/// </summary>
public partial class VoucherDetail
{
    public long VoucherDetailId { get; set; }

    /// <summary>
    /// Matches Voucher.VoucherId, a long; Voucher.VoucherDetail is the reverse side of this link.
    /// </summary>
    public long VoucherId { get; set; }

    /// <summary>-- 1..N --</summary>
    public int SeqNo { get; set; }

    /// <summary>-- e.g. 科目代號 + ' ' + 科目名稱 --</summary>
    public string? AcctCode { get; set; }

    /// <summary>IPD_Account.DCType</summary>
    public string? DCType { get; set; }

    public string? Description { get; set; }

    public decimal Amount { get; set; }

    public string? Notes { get; set; }

    public bool IsDelete { get; set; }

    public virtual Voucher Voucher { get; set; } = null!;
}
