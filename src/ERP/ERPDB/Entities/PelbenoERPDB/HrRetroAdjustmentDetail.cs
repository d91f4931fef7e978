/*
 * Holds one line item of a retroactive pay adjustment. It is tied to its parent HrRetroAdjustment
 * through the HrRetroAdjustmentId key and the required HrRetroAdjustment navigation, and carries
 * the IsDelete flag and create/update audit fields.
 */
using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 追溯補發/扣回調整單明細
/// PK：HrRetroAdjustmentDetailId（Guid）
/// FK：HrRetroAdjustmentId（Guid）
/// </summary>
public partial class HrRetroAdjustmentDetail
{
    public Guid HrRetroAdjustmentDetailId { get; set; }

    public Guid HrRetroAdjustmentId { get; set; }

    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    public string? ItemCategory { get; set; }

    public decimal Amount { get; set; }

    public decimal Rate { get; set; }

    public bool IsTaxFree { get; set; }

    public string? CalcNote { get; set; }

    public int SortOrder { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>
    /// The null! initializer only quiets the compiler's nullable check; the reference stays null
    /// until something assigns it.
    /// </summary>
    public virtual HrRetroAdjustment HrRetroAdjustment { get; set; } = null!;
}
