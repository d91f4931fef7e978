/*
 * Describes one staff member: identity and contact details, links to a health center, city and
 * township, salary and tax settings, and audit and delete fields. Payroll slips, bonus slips,
 * retro adjustments, dependents and other items hang off it as collections, beside a single
 * optional salary profile.
 */
using System;
using System.Collections.Generic;
using TorteZo.PelbenoERPDB;

namespace TorteZo.Models;

public partial class Staff
{
    public Guid StaffId { get; set; }

    public string? StaffNo { get; set; }

    public string? UserId { get; set; }

    /// <summary>
    /// Non-nullable, so every staff row needs a health center; the HealthCenter navigation is
    /// declared non-null to match.
    /// </summary>
    public Guid HealthCenterId { get; set; }

    public string StaffName { get; set; } = null!;

    public string? IdNo { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string? Phone { get; set; }

    public string? Email { get; set; }

    public string? DisabilityLevel { get; set; }

    public string? Address { get; set; }

    public int? IdentityTypeId { get; set; }

    /// <summary>
    /// Nullable int of the same type as JobTitle.JobTitleId; this class declares no JobTitle
    /// navigation for it.
    /// </summary>
    public int? JobTitleId { get; set; }

    public int? SalaryBankId { get; set; }

    public string? BankAccount { get; set; }

    public DateOnly? OnboardDate { get; set; }

    public DateOnly? ResignDate { get; set; }

    public bool IsOnJob { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public string? OfficialRank { get; set; }

    public string? JobGrade { get; set; }

    public string? SalaryType { get; set; }

    public int? SalaryLevel { get; set; }

    public int? SalaryPoint { get; set; }

    public bool IsSupervisor { get; set; }

    public string InsuranceRateType { get; set; } = null!;

    public int RetirementSystem { get; set; }

    public bool IsExtraContribution { get; set; }

    public decimal? ExtraContributionRate { get; set; }

    public bool WithholdTax { get; set; }

    public int DependentCount { get; set; }

    public bool IsSalaryCapped { get; set; }

    public int? ProfessionalAllowance { get; set; }

    public byte TaxWithholdMode { get; set; }

    public int? TaxFixedAmount { get; set; }

    public bool IsSpecialProject { get; set; }

    /// <summary>
    /// CityId is a long while TownshipId is an int, matching Township.TownshipId; Township also
    /// carries its own CityId.
    /// </summary>
    public long? CityId { get; set; }

    public int? TownshipId { get; set; }

    public virtual City? City { get; set; }

    /// <summary>
    /// null! declares the navigation as required while letting a new instance start without one.
    /// </summary>
    public virtual HealthCenter HealthCenter { get; set; } = null!;

    /// <summary>
    /// Collections start as empty lists, so code can add to or enumerate them on a new instance
    /// without a null check.
    /// </summary>
    public virtual ICollection<HrBonusSlip> HrBonusSlips { get; set; } = new List<HrBonusSlip>();

    public virtual ICollection<HrPayrollSlip> HrPayrollSlips { get; set; } = new List<HrPayrollSlip>();

    public virtual ICollection<HrRetroAdjustment> HrRetroAdjustments { get; set; } = new List<HrRetroAdjustment>();

    /// <summary>
    /// A single nullable reference rather than a collection, so a staff member has zero or one
    /// salary profile here.
    /// </summary>
    public virtual StaffSalaryProfile? StaffSalaryProfile { get; set; }

    public virtual ICollection<StaffDependent> StaffDependents { get; set; } = new List<StaffDependent>();

    public virtual ICollection<StaffOtherItem> StaffOtherItems { get; set; } = new List<StaffOtherItem>();

    public virtual Township? Township { get; set; }
}
