/*
 * Serves as the shared version header for salary parameter detail tables. Each version belongs to
 * one formula type through ParamTypeId and ParamType, and carries a version number, an effective
 * start date and an active flag. It owns the detail rows of each parameter table through the
 * collection navigations. Those collections start as empty lists, so code can add to them or
 * enumerate them without null checks. The income-tax year parameter is the exception: it is a
 * single optional reference, not a collection.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 薪資參數多方案版本頭檔（HR SalaryParam 明細表之共同頭檔）
/// 承載版本識別、有效期與啟用狀態，明細表各帶 HrSalaryParamVersionId 外鍵指向此頭檔。
///
/// PK：HrSalaryParamVersionId（UNIQUEIDENTIFIER）
/// FK：ParamTypeId（BIGINT）→ <see cref="HrSalaryParamType"/>（公式類型字典表）
///
/// 刪除與建立稽核沿用 IsDelete + CreateUserId / CreateTime / UpdateUserId / UpdateTime。
/// </summary>
public partial class HrSalaryParamVersion
{
    /// <summary>
    /// Guid primary key that each detail row's HrSalaryParamVersionId points to.
    /// </summary>
    public Guid HrSalaryParamVersionId { get; set; }

    /// <summary>-- FK → HrSalaryParamType（公式類型字典表）；同一版本號允許於各明細表之間共存。 --</summary>
    public long ParamTypeId { get; set; }

    /// <summary>
    /// Required version label; the null! initializer only silences the nullable warning, so the
    /// value must be assigned before saving.
    /// </summary>
    public string VersionNumber { get; set; } = null!;

    /// <summary>-- 生效起日（不設迄日，以另一版本 EffectiveDate 切換區隔）。 --</summary>
    public DateOnly EffectiveDate { get; set; }

    /// <summary>
    /// IsActive is separate from IsDelete, so a version can be switched off without being flagged
    /// as deleted.
    /// </summary>
    public bool IsActive { get; set; }

    public string? Remark { get; set; }

    /// <summary>
    /// CreateUserId is a non-null Guid while CreateUserName is optional, so the id is the only
    /// creator field always present.
    /// </summary>
    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual ICollection<HrCivilProfessionalAllowanceDetail> HrCivilProfessionalAllowanceDetail { get; set; } = new List<HrCivilProfessionalAllowanceDetail>();

    public virtual ICollection<HrCivilSalaryPointDetail> HrCivilSalaryPointDetail { get; set; } = new List<HrCivilSalaryPointDetail>();

    public virtual ICollection<HrCivilSupervisorAllowanceDetail> HrCivilSupervisorAllowanceDetail { get; set; } = new List<HrCivilSupervisorAllowanceDetail>();

    public virtual ICollection<HrCivilTeacherInsuranceShareDetail> HrCivilTeacherInsuranceShareDetail { get; set; } = new List<HrCivilTeacherInsuranceShareDetail>();

    public virtual ICollection<HrCivilTeacherRetirementFundDetail> HrCivilTeacherRetirementFundDetail { get; set; } = new List<HrCivilTeacherRetirementFundDetail>();

    public virtual ICollection<HrContractSalaryDetail> HrContractSalaryDetail { get; set; } = new List<HrContractSalaryDetail>();

    public virtual ICollection<HrDoctorNoPracticeBonusDetail> HrDoctorNoPracticeBonusDetail { get; set; } = new List<HrDoctorNoPracticeBonusDetail>();

    public virtual ICollection<HrEmploySalaryPointDetail> HrEmploySalaryPointDetail { get; set; } = new List<HrEmploySalaryPointDetail>();

    public virtual ICollection<HrGeneralWorkerSalaryDetail> HrGeneralWorkerSalaryDetail { get; set; } = new List<HrGeneralWorkerSalaryDetail>();

    public virtual ICollection<HrIncomeTaxBracketDetail> HrIncomeTaxBracketDetail { get; set; } = new List<HrIncomeTaxBracketDetail>();

    /// <summary>
    /// A single nullable reference, unlike the collections around it, so each version has at most
    /// one income-tax year parameter row, and it may have none.
    /// </summary>
    public virtual HrIncomeTaxYearParamDetail? HrIncomeTaxYearParamDetail { get; set; }

    public virtual ICollection<HrLaborInsuranceGradeDetail> HrLaborInsuranceGradeDetail { get; set; } = new List<HrLaborInsuranceGradeDetail>();

    public virtual ICollection<HrLaborPensionGradeDetail> HrLaborPensionGradeDetail { get; set; } = new List<HrLaborPensionGradeDetail>();

    public virtual ICollection<HrMedicalProfessionalAllowanceDetail> HrMedicalProfessionalAllowanceDetail { get; set; } = new List<HrMedicalProfessionalAllowanceDetail>();

    public virtual ICollection<HrMedicalSalaryGradeDetail> HrMedicalSalaryGradeDetail { get; set; } = new List<HrMedicalSalaryGradeDetail>();

    public virtual ICollection<HrNhiInsuranceGradeDetail> HrNhiInsuranceGradeDetail { get; set; } = new List<HrNhiInsuranceGradeDetail>();

    public virtual ICollection<HrTechWorkerSalaryDetail> HrTechWorkerSalaryDetail { get; set; } = new List<HrTechWorkerSalaryDetail>();

    /// <summary>-- FK → HrSalaryParamType（公式類型字典表），允許多版本並存。 --</summary>
    public virtual HrSalaryParamType? ParamType { get; set; } = null!;
}
