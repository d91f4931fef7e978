using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 科技校工薪級（三類人員）
/// 對應原表：POL_HrTechWorkerSalary（科技校工薪級檔）
///
/// 以 HrSalaryParamVersionId FK 掛在版本頭檔之下，不存 Expired 欄位。
///
/// SalaryType = 'S'=教師 / 'L'=教練 / 'M'=技師
/// PK：HrTechWorkerSalaryDetailId（UNIQUEIDENTIFIER）
/// FK：<see cref="HrSalaryParamVersionId"/> → <see cref="HrSalaryParamVersion"/>。
/// </summary>
public partial class HrTechWorkerSalaryDetail
{
    /// <summary>
    /// MonthlySalary is stored, not computed, so a change to SalaryPoint needs MonthlySalary
    /// recomputed as point × 175: point 424 gives 74,200 and point 718 gives 125,650.
    /// </summary>
    public Guid HrTechWorkerSalaryDetailId { get; set; }

    /// <summary>-- FK → HrSalaryParamVersion（版本表頭檔）；同一薪級代號允許於不同版本並存。 --</summary>
    public Guid HrSalaryParamVersionId { get; set; }

    /// <summary>-- 身分（文字）                 S=教師 / L=教練 / M=技師 --</summary>
    public string SalaryType { get; set; } = null!;

    /// <summary>-- 薪級                     1～6（教師）/ 1～7（教練、技師）--</summary>
    public int SalaryLevel { get; set; }

    /// <summary>-- 薪點                     424～718 / 428～718 / 463～718 --</summary>
    public int SalaryPoint { get; set; }

    /// <summary>-- 月薪                     = 薪點 × 175（用於查表帶出月薪）--</summary>
    public decimal MonthlySalary { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>-- FK → ERP.HrSalaryParamVersion（版本頭檔），直接搭配薪級明細資料。 --</summary>
    public virtual HrSalaryParamVersion HrSalaryParamVersion { get; set; } = null!;
}
