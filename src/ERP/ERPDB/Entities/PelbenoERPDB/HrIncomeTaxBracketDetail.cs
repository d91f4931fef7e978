using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 所得稅級距明細
/// PK：HrIncomeTaxBracketDetailId（UNIQUEIDENTIFIER）
/// FK：<see cref="HrSalaryParamVersionId"/> → <see cref="HrSalaryParamVersion"/>。
/// </summary>
public partial class HrIncomeTaxBracketDetail
{
    public Guid HrIncomeTaxBracketDetailId { get; set; }

    /// <summary>-- FK → HrSalaryParamVersion（版本表頭檔）--</summary>
    public Guid HrSalaryParamVersionId { get; set; }

    public virtual HrSalaryParamVersion HrSalaryParamVersion { get; set; } = null!;
}
