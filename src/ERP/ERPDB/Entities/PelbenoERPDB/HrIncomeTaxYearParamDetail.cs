using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 所得稅年度參數明細（每一版本一筆）
/// PK：HrIncomeTaxYearParamDetailId（UNIQUEIDENTIFIER）
/// FK：<see cref="HrSalaryParamVersionId"/> → <see cref="HrSalaryParamVersion"/>（一對一）。
/// </summary>
public partial class HrIncomeTaxYearParamDetail
{
    public Guid HrIncomeTaxYearParamDetailId { get; set; }

    /// <summary>-- FK → HrSalaryParamVersion（版本表頭檔，一對一）--</summary>
    public Guid HrSalaryParamVersionId { get; set; }

    public virtual HrSalaryParamVersion HrSalaryParamVersion { get; set; } = null!;
}
