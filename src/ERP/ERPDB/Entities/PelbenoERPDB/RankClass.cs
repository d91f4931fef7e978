/*
 * Defines a rank class lookup row with a code, a name, an identity type, and series and salary
 * type codes. It has a Sort order and an IsActive switch. Pay grades, staff salary profiles and
 * several allowance and bonus detail tables refer to it, as the collection navigations at the end
 * show.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// HR 官等/聘雇等檔（專案內共用物件，於 3.1 模組「薪資資料設定單」顯式欄名下「官等」）
/// 種子資料來自 02_Seed_WS_RankClass.sql
/// 對齊現行 POL_Hr_AppointStep，欄位盡量同名
///
/// PK：RankClassId（BIGINT IDENTITY）
/// </summary>
public partial class RankClass
{
    /// <summary>
    /// BIGINT identity key referenced by PayGrade.RankClassId and StaffSalaryProfile.RankClassId.
    /// The first is a non-null long and the second is nullable, so every pay grade names a rank
    /// class while a salary profile may have none.
    /// </summary>
    public long RankClassId { get; set; }

    /// <summary>-- ERP 內部碼（例：RC_OFFICIAL_12 / RC_CONTRACT）--</summary>
    public string Code { get; set; } = null!;

    /// <summary>-- 顯示名稱（例：正式人員(官十二等) / 約聘人員(約聘+3等)）--</summary>
    public string Name { get; set; } = null!;

    /// <summary>-- FK → Identity 類別(1=公務人員 / 2=技工、工友 / 3=聘雇人員)</summary>
    public int IdentityTypeId { get; set; }

    /// <summary>-- 職稱(M=官等)--</summary>
    public string? OfficialRank { get; set; }

    /// <summary>-- 職務系列(F, R, S, J, E, O, T, N)</summary>
    public string? JobGrade { get; set; }

    /// <summary>-- 薪資類型代碼（M/N/O/P/Q），取代原 MonthlyAppropriateType</summary>
    public string? SalaryType { get; set; }

    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>
    /// These collections start as empty lists, so adding or iterating needs no null check; they
    /// list the allowance and bonus detail rows tied to this rank class.
    /// </summary>
    public virtual ICollection<HrCivilProfessionalAllowanceDetail> HrCivilProfessionalAllowanceDetail { get; set; } = new List<HrCivilProfessionalAllowanceDetail>();

    public virtual ICollection<HrCivilSupervisorAllowanceDetail> HrCivilSupervisorAllowanceDetail { get; set; } = new List<HrCivilSupervisorAllowanceDetail>();

    public virtual ICollection<HrDoctorNoPracticeBonusDetail> HrDoctorNoPracticeBonusDetail { get; set; } = new List<HrDoctorNoPracticeBonusDetail>();

    public virtual ICollection<HrMedicalProfessionalAllowanceDetail> HrMedicalProfessionalAllowanceDetail { get; set; } = new List<HrMedicalProfessionalAllowanceDetail>();

    public virtual ICollection<PayGrade> PayGrade { get; set; } = new List<PayGrade>();

    public virtual ICollection<StaffSalaryProfile> StaffSalaryProfile { get; set; } = new List<StaffSalaryProfile>();
}
