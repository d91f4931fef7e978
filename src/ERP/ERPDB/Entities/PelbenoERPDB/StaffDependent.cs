/*
 * Holds one dependent of a staff member, linked by StaffId to the required Staff navigation. It
 * records the relationship, birth date, insurance enrollment and withdrawal times, and an optional
 * disability level that belongs to the dependent.
 */
using System;

namespace TorteZo.PelbenoERPDB;

public partial class StaffDependent
{
    public Guid StaffDependentId { get; set; }

    /// <summary>-- FK → Staff --</summary>
    public Guid StaffId { get; set; }

    public string? DependentName { get; set; }

    public string? Relationship { get; set; }

    public string? IdNo { get; set; }

    public DateOnly? BirthDate { get; set; }

    /// <summary>
    /// IsInsured is a plain flag kept beside the nullable InsuredDate and WithdrawDate; nothing
    /// here ties them together, so callers keep them consistent.
    /// </summary>
    public bool IsInsured { get; set; }

    public DateTime? InsuredDate { get; set; }

    public DateTime? WithdrawDate { get; set; }

    /// <summary>-- FK → HrmDisabilityLevel.Id（眷屬身心障礙等級，與 Staff.DisabilityLevelId 本人代碼各自獨立）--</summary>
    public long? DisabilityLevelId { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual DisabilityLevel? DisabilityLevel { get; set; }

    public virtual Staff Staff { get; set; } = null!;
}
