using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 薪資入帳傳票（帳做總表）
/// 保存傳票主檔與明細
/// 寫入 SHRMIS（IPD_Voucher）
/// </summary>
public partial class Voucher
{
    public long VoucherId { get; set; }

    /// <summary>-- 會計年度(民國 3 碼) --</summary>
    public int FiscalYear { get; set; }

    /// <summary>-- 傳票編號 --</summary>
    public string VoucherNo { get; set; } = null!;

    /// <summary>-- 會計傳票日期 --</summary>
    public DateOnly VoucherDate { get; set; }

    /// <summary>-- PHR.PaymentVoucherKind.Id --</summary>
    public int VoucherKindId { get; set; }

    /// <summary>-- avoid float inaccuracies --</summary>
    public decimal DebitTotal { get; set; }

    /// <summary>
    /// In double-entry bookkeeping the debit and credit totals of one voucher are equal.
    /// </summary>
    public decimal CreditTotal { get; set; }

    /// <summary>-- 摘要 --</summary>
    public string? Summary { get; set; }

    public DateTime CreateTime { get; set; }

    public string? UpdateUserName { get; set; }

    /// <summary>
    /// UpdateTime and UpdateUserId are nullable here, unlike the other entities, so a voucher that
    /// was never updated has nulls in them.
    /// </summary>
    public DateTime? UpdateTime { get; set; }

    public string? SourceType { get; set; }

    public string? VoucherPurpose { get; set; }

    /// <summary>
    /// WageYear and WageMonth are nullable, so a voucher not tied to a pay period leaves them
    /// empty.
    /// </summary>
    public int? WageYear { get; set; }

    public int? WageMonth { get; set; }

    public string? SourceTag { get; set; }

    public Guid? HealthCenterId { get; set; }

    public DateOnly? CheckDate { get; set; }

    public string? CheckNo { get; set; }

    /// <summary>-- 新增者 --</summary>
    public Guid CreateUserId { get; set; }

    /// <summary>-- 修改者 --</summary>
    public Guid? UpdateUserId { get; set; }

    /// <summary>-- 是否已刪除 true1 false0 --</summary>
    public bool IsDelete { get; set; }

    /// <summary>-- 新增者姓名 --</summary>
    public string? CreateUserName { get; set; }

    public virtual ICollection<VoucherDetail> VoucherDetail { get; set; } = new List<VoucherDetail>();
}
