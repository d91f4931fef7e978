/*
 * Describes an accounting voucher for a fiscal year, with date, kind, optional source type, debit
 * and credit totals, a status string, who created and updated it, and its detail lines and checks.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.Models;

public partial class Voucher
{
    public long VoucherId { get; set; }

    public int FiscalYear { get; set; }

    public string? VoucherNo { get; set; }

    public string? Summary { get; set; }

    public DateOnly VoucherDate { get; set; }

    public int VoucherKindId { get; set; }

    public int? SourceTypeId { get; set; }

    /// <summary>
    /// Totals are plain stored values, kept apart from the VoucherDetails amounts.
    /// </summary>
    public decimal DebitTotal { get; set; }

    public decimal CreditTotal { get; set; }

    public string Status { get; set; } = null!;

    public string CreatedBy { get; set; } = null!;

    public DateTime CreatedAt { get; set; }

    public string? UpdatedBy { get; set; }

    public DateTime? UpdatedAt { get; set; }

    public virtual SourceType? SourceType { get; set; }

    public virtual ICollection<VoucherCheck> VoucherChecks { get; set; } = new List<VoucherCheck>();

    public virtual ICollection<VoucherDetail> VoucherDetails { get; set; } = new List<VoucherDetail>();
}
