/*
 * Stores one extra pay item of a staff member: a name, a byte item type and a decimal amount,
 * linked to Staff by StaffId.
 */
using System;

namespace TorteZo.PelbenoERPDB;

public partial class StaffOtherItem
{
    public Guid StaffOtherItemId { get; set; }

    /// <summary>-- FK → Staff --</summary>
    public Guid StaffId { get; set; }

    public string? ItemName { get; set; }

    /// <summary>-- 項目類型 --</summary>
    public byte ItemType { get; set; }

    /// <summary>
    /// Amount is decimal, so amounts stay exact in base ten.
    /// </summary>
    public decimal Amount { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual Staff Staff { get; set; } = null!;
}
