using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 員工主檔
/// </summary>
public partial class Staff
{
    /// <summary>
    /// Key referenced by the salary profile, dependents, other items and the slip tables.
    /// ExtraContributionRate is a percent: 6 on a 40,000 base gives 2,400.
    /// </summary>
    public Guid StaffId { get; set; }

    public string? StaffNo { get; set; }

    public string? StaffName { get; set; }

    /// <summary>
    /// Nullable text user id, separate from the Guid StaffId.
    /// </summary>
    public string? UserId { get; set; }

    /// <summary>-- FK → HealthCenter --</summary>
    public Guid HealthCenterId { get; set; }

    /// <summary>-- 身分證字號 / UID --</summary>
    public string? IdNo { get; set; }

    /// <summary>-- 出生年月日 --</summary>
    public DateOnly? BirthDate { get; set; }

    /// <summary>-- 聯絡電話 --</summary>
    public string? Phone { get; set; }

    /// <summary>-- 電子郵件信箱 --</summary>
    public string? Email { get; set; }

    /// <summary>-- 地址 --</summary>
    public string? Address { get; set; }

    /// <summary>-- FK → HR.HrIdentityType.IdentityTypeId（身分別：1=公務人員 / 2=技工、工友 / 3=聘雇人員）--</summary>
    public int? IdentityTypeId { get; set; }

    /// <summary>-- FK → HR.HrJobTitle.JobTitleId（職稱：醫師 / 護理師 / 檢驗師 / 社工員…）--</summary>
    public int? JobTitleId { get; set; }

    /// <summary>-- FK → BIZ.Ctm_Bank 的 BankCode（薪轉銀行代碼；改指向 BIZ 統一銀行檔）--</summary>
    public int? SalaryBankId { get; set; }

    /// <summary>-- 薪轉帳號 --</summary>
    public string? BankAccount { get; set; }

    /// <summary>-- 到職日 --</summary>
    public DateOnly? OnboardDate { get; set; }

    /// <summary>-- 離職日 --</summary>
    public DateOnly? ResignDate { get; set; }

    /// <summary>-- 是否在職 --</summary>
    public bool IsOnJob { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    /// <summary>
    /// IsOnJob, ResignDate and IsDelete are stored independently; nothing here derives IsOnJob from
    /// ResignDate.
    /// </summary>
    public bool IsDelete { get; set; }

    /// <summary>-- 官等（M=官等，例：M12-1、M12-2）--</summary>
    public string? OfficialRank { get; set; }

    /// <summary>-- 職務系列（如 F=行政職、R=內防人員、S=實驗檢驗技術人員、J=技術職系列、E=警衛人員、O=駕駛員工、T=司機駕駛等、N=聘用人員）--</summary>
    public string? JobGrade { get; set; }

    /// <summary>-- 職務類型（教師、教練、技師）M=月薪　N=工作酬  O=時薪</summary>
    public string? SalaryType { get; set; }

    /// <summary>-- 公職階別（1=第1階級、2=第2階級）</summary>
    public int? SalaryLevel { get; set; }

    /// <summary>-- 薪點</summary>
    public int? SalaryPoint { get; set; }

    /// <summary>-- 是否主管職（主管加給由服務單位自行認定）</summary>
    public bool IsSupervisor { get; set; }

    /// <summary>-- 保險費率類型 I=勞保、H=健保</summary>
    public string? InsuranceRateType { get; set; }

    /// <summary>-- 退撫制度 1=退撫新制、2=退撫舊制（原第二類）</summary>
    public int RetirementSystem { get; set; }

    /// <summary>-- 是否額外提繳退撫勞退</summary>
    public bool IsExtraContribution { get; set; }

    /// <summary>-- 額外提繳費率(%)</summary>
    public decimal? ExtraContributionRate { get; set; }

    /// <summary>-- 是否計算所得合併稅款 --</summary>
    public bool WithholdTax { get; set; }

    /// <summary>-- 扶養人數（計算所得稅用）--</summary>
    public int DependentCount { get; set; }

    /// <summary>-- 是否為月俸給最高金額63,000元者有計入領本俸薪（本表核計退撫新制）--</summary>
    public bool IsSalaryCapped { get; set; }

    /// <summary>-- 專業加給 1=其他醫事人員、2=藥師、3=醫師、4=食品衛生人員 --</summary>
    public int? ProfessionalAllowance { get; set; }

    /// <summary>-- 扣稅方式 --</summary>
    public byte TaxWithholdMode { get; set; }

    /// <summary>-- 固定扣稅金額(月) --</summary>
    public int? TaxFixedAmount { get; set; }

    /// <summary>-- 奉派至他機關 --</summary>
    public bool IsSpecialProject { get; set; }

    /// <summary>-- FK → EIP HrmCity（現職地區；原 HROCMS StaffEmploy.FTownly 對齊）--</summary>
    public long? CityId { get; set; }

    /// <summary>-- FK → EIP HrmTownship（現職鄰里；原 HROCMS StaffEmploy.FVillage 對齊）--</summary>
    public int? TownshipId { get; set; }

    /// <summary>-- FK → EIP HrmDisabilityLevel（身心障礙等級；原 HROCMS Profession.DisabilityLevel 對齊）--</summary>
    public long? DisabilityLevelId { get; set; }

    /// <summary>-- FK → HR.HrJobTitle.JobTitleId（兼任職務，可 null 表示無；比照 JobTitleId）--</summary>
    public int? ConcurrentJobTitleId { get; set; }

    /// <summary>-- 是否支領兼任職務主管加給 --</summary>
    public bool IsConcurrentSupervisor { get; set; }

    /// <summary>-- 兼任職務主管加給金額；IsConcurrentSupervisor=1 時必填，否則 null；比照 ManagerAllowance</summary>
    public int? ConcurrentSupervisorAllowance { get; set; }

    /// <summary>-- FK → HrSalaryParamType.Id. NULL = 用預設參數類型 --</summary>
    public long? ApplicableProfAllowanceParamTypeId { get; set; }

    /// <summary>
    /// City, DisabilityLevel and Township are optional: their FK columns are nullable, so these
    /// navigations are null when no value was chosen.
    /// </summary>
    public virtual City? City { get; set; } = null!;

    public virtual DisabilityLevel? DisabilityLevel { get; set; } = null!;

    /// <summary>
    /// At most one salary profile per staff member, linked by StaffSalaryProfile.StaffId; null
    /// means no profile exists yet.
    /// </summary>
    public virtual StaffSalaryProfile? StaffSalaryProfile { get; set; }

    public virtual Township? Township { get; set; } = null!;

    /// <summary>-- 衛健單位 --</summary>
    public virtual HealthCenter HealthCenter { get; set; } = null!;

    /// <summary>
    /// Slips and retro adjustments point at the staff member as well as at their wage batch, so
    /// each of those rows has both links.
    /// </summary>
    public virtual ICollection<HrBonusSlip> HrBonusSlip { get; set; } = new List<HrBonusSlip>();

    public virtual ICollection<HrPayrollSlip> HrPayrollSlip { get; set; } = new List<HrPayrollSlip>();

    public virtual ICollection<HrRetroAdjustment> HrRetroAdjustment { get; set; } = new List<HrRetroAdjustment>();

    /// <summary>
    /// Dependent rows are kept apart from DependentCount and StaffSalaryProfile.TaxDependents;
    /// nothing in these types keeps the three in step.
    /// </summary>
    public virtual ICollection<StaffDependent> StaffDependent { get; set; } = new List<StaffDependent>();

    public virtual ICollection<StaffOtherItem> StaffOtherItem { get; set; } = new List<StaffOtherItem>();
}
