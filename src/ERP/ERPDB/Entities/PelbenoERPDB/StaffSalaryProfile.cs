using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 薪資主檔
/// </summary>
public partial class StaffSalaryProfile
{
    /// <summary>
    /// One-to-one with Staff through StaffId. Pension coding differs from Staff: PensionType uses
    /// 0=new and 1=old, while Staff.RetirementSystem uses 1=new and 2=old. BaseSalary is stored, so
    /// a change to SalaryPoint needs it recomputed: 500 × 175 = 87,500.
    /// </summary>
    public Guid StaffSalaryProfileId { get; set; }

    /// <summary>-- FK → Staff（一對一）--</summary>
    public Guid StaffId { get; set; }

    /// <summary>-- FK → RankClass（顯式欄名）--</summary>
    public long? RankClassId { get; set; }

    /// <summary>-- FK → PayGrade（顯式欄名）--</summary>
    public long? PayGradeId { get; set; }

    /// <summary>-- 主計單位核定專案內容（顯示用）--</summary>
    public string? ProjectAffiliation { get; set; }

    /// <summary>
    /// These three flags are nullable: null means not set, which is not the same as false.
    /// </summary>
    public bool? IsManager { get; set; }

    public bool? IsSpecialProf { get; set; }

    public bool? IsNoPracticeBonus { get; set; }

    /// <summary>-- 薪點（官等/約聘/工務共用）--</summary>
    public int? SalaryPoint { get; set; }

    /// <summary>-- 本俸(BaseSalary)= 薪點 × 175 --</summary>
    public decimal? BaseSalary { get; set; }

    /// <summary>-- 時薪 --</summary>
    public decimal? HourlyWage { get; set; }

    /// <summary>-- 1. 月支主管職務加給--</summary>
    public decimal? ManagerAllowance { get; set; }

    /// <summary>-- 2. 醫事人員專業加給(職級&gt;=6適用 )--</summary>
    public decimal? ProfAllowance { get; set; }

    /// <summary>-- WorkpayBonus.Amount(職級&lt;=6適用 )--</summary>
    public decimal? NoPracticeBonus { get; set; }

    /// <summary>-- 扣稅方式在員工主表建立 --</summary>
    public long TaxSettingId { get; set; }

    /// <summary>-- 6. 計算所得稅扶養人數--</summary>
    public int? TaxDependents { get; set; }

    /// <summary>-- 7. 扣稅固定金額--</summary>
    public decimal? TaxFixedAmount { get; set; }

    /// <summary>-- 9.勞工保險投保金額(本人)--</summary>
    public decimal? PubInsAmount { get; set; }

    /// <summary>-- FK → HrInsuranceGradeDetail（依投保薪資區間鎖定級距）--</summary>
    public long? PubInsRateId { get; set; }

    /// <summary>-- 10.勞保自付金額--</summary>
    public decimal? PubInsSelf { get; set; }

    /// <summary>-- 11.勞保政府負擔--</summary>
    public decimal? PubInsGov { get; set; }

    /// <summary>-- 12.勞工退休金月提繳工資(由投保薪資對應)--</summary>
    public decimal? LaborMonthlyPay { get; set; }

    /// <summary>-- 16.積欠工資墊償基金提繳費--</summary>
    public decimal? LaborInsAmount { get; set; }

    /// <summary>-- 17.積欠工資墊償提繳費自付--</summary>
    public decimal? LaborInsSelf { get; set; }

    /// <summary>-- 18.積欠工資墊償提繳費政府負--</summary>
    public decimal? LaborInsGov { get; set; }

    /// <summary>-- 20.是否享有老年年金給付請領資格--</summary>
    public bool? IsLaborOldAgeReceived { get; set; }

    /// <summary>-- 21.全民健康保險投保金額--</summary>
    public decimal? HealthInsAmount { get; set; }

    /// <summary>-- 22.健保費自付 --</summary>
    public decimal? HealthInsSelf { get; set; }

    /// <summary>-- 23.健保費政府負擔 --</summary>
    public decimal? HealthInsGov { get; set; }

    /// <summary>-- 25.退撫制度(0=新制/1=舊制)--</summary>
    public int? PensionType { get; set; }

    /// <summary>-- 26.退撫投保金額--</summary>
    public decimal? PensionAmount { get; set; }

    /// <summary>-- 27.退撫矩保費自付--</summary>
    public decimal? PensionSelf { get; set; }

    /// <summary>-- 28.退撫定期金政府負擔--</summary>
    public decimal? PensionGov { get; set; }

    /// <summary>-- 29.退撫定期金額外提繳比率 %--</summary>
    public decimal? PensionExtraRate { get; set; }

    /// <summary>-- 遣退撫制度--</summary>
    public int? SeveranceType { get; set; }

    /// <summary>-- : 員工自提勞工退休金百分比--</summary>
    public decimal? SelfLaborPensionRate { get; set; }

    /// <summary>
    /// SelfLaborPensionRate is a percent; this amount is stored beside it rather than derived on
    /// read, so the two have to be updated together.
    /// </summary>
    public decimal? SelfLaborPensionAmount { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>
    /// Null when no grade is assigned, since PayGradeId is nullable; the same holds for RankClass.
    /// </summary>
    public virtual PayGrade? PayGrade { get; set; }

    public virtual RankClass? RankClass { get; set; }

    /// <summary>-- → Staff --</summary>
    public virtual Staff Staff { get; set; } = null!;
}
