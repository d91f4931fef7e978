/*
 * Records one payroll batch per health center, wage type and year/month. Its three collection
 * navigations group the payroll slips, bonus slips and retro adjustments that belong to the batch.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 薪資批次表
/// ERP 端保存「衛健單位 × 薪資類型 × 年月」批次資料；
/// 公務員（WageType=1）由 ERP 自算 HrPayrollSlip / HrBonusSlip；
/// 約聘/工友/科技校工（WageType=2~9）改由單位匯入核算結果。
/// PK：HrWageBatchId（UNIQUEIDENTIFIER）
/// </summary>
public partial class HrWageBatch
{
    public Guid HrWageBatchId { get; set; }

    /// <summary>-- 薪資類型 --</summary>
    public int WageType { get; set; }

    /// <summary>
    /// WageYear is required while WageMonth may be null, so code reading batches must handle a
    /// batch that has no month.
    /// </summary>
    public int WageYear { get; set; }

    /// <summary>-- 月份（可為 null）--</summary>
    public int? WageMonth { get; set; }

    /// <summary>
    /// HealthCenterId is a non-nullable Guid while the HealthCenter navigation is nullable; the key
    /// always holds a value even when the navigation is not loaded.
    /// </summary>
    public Guid HealthCenterId { get; set; }

    /// <summary>-- 批次狀態 --</summary>
    public int Status { get; set; }

    public string? Remark { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual HealthCenter? HealthCenter { get; set; }

    public virtual ICollection<HrBonusSlip> HrBonusSlip { get; set; } = new List<HrBonusSlip>();

    public virtual ICollection<HrPayrollSlip> HrPayrollSlip { get; set; } = new List<HrPayrollSlip>();

    public virtual ICollection<HrRetroAdjustment> HrRetroAdjustment { get; set; } = new List<HrRetroAdjustment>();
}
