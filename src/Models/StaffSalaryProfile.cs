/*
 * Holds the salary profile of one staff member: rank, pay grade and salary point, pay amounts and
 * allowances, tax settings, and amount, self and government shares for public, labor and health
 * insurance and for pensions.
 */
using System;

namespace TorteZo.Models;

public partial class StaffSalaryProfile
{
    public Guid StaffSalaryProfileId { get; set; }

    /// <summary>
    /// Pairs with the Staff navigation; Staff exposes this class as a single nullable reference,
    /// not a collection.
    /// </summary>
    public Guid StaffId { get; set; }

    public long? RankClassId { get; set; }

    public long? PayGradeId { get; set; }

    public string? ProjectAffiliation { get; set; }

    /// <summary>
    /// Nearly every setting here is nullable, so code reading them must handle null separately from
    /// false or zero.
    /// </summary>
    public bool? IsManager { get; set; }

    public bool? IsSpecialProf { get; set; }

    public bool? IsNoPracticeBonus { get; set; }

    public int? SalaryPoint { get; set; }

    public decimal? BaseSalary { get; set; }

    public decimal? HourlyWage { get; set; }

    public decimal? ManagerAllowance { get; set; }

    public decimal? ProfAllowance { get; set; }

    public decimal? NoPracticeBonus { get; set; }

    /// <summary>
    /// TaxSettingId is one of the few non-nullable settings, so every profile needs a value for it.
    /// </summary>
    public long TaxSettingId { get; set; }

    public int? TaxDependents { get; set; }

    public decimal? TaxFixedAmount { get; set; }

    public decimal? PubInsAmount { get; set; }

    public long? PubInsRateId { get; set; }

    /// <summary>
    /// Each insurance and pension block has a base amount, a self share and a government share.
    /// </summary>
    public decimal? PubInsSelf { get; set; }

    public decimal? PubInsGov { get; set; }

    public decimal? LaborMonthlyPay { get; set; }

    public decimal? LaborInsAmount { get; set; }

    public decimal? LaborInsSelf { get; set; }

    public decimal? LaborInsGov { get; set; }

    public bool? IsLaborOldAgeReceived { get; set; }

    public decimal? HealthInsAmount { get; set; }

    public decimal? HealthInsSelf { get; set; }

    public decimal? HealthInsGov { get; set; }

    public int? PensionType { get; set; }

    public decimal? PensionAmount { get; set; }

    public decimal? PensionSelf { get; set; }

    public decimal? PensionGov { get; set; }

    public decimal? PensionExtraRate { get; set; }

    public int? SeveranceType { get; set; }

    public decimal? SelfLaborPensionRate { get; set; }

    public decimal? SelfLaborPensionAmount { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual Staff Staff { get; set; } = null!;
}
