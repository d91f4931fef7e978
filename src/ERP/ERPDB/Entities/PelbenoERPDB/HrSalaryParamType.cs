using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 衛健單位薪資參數類型（公式類型字典表）
/// 「計算方式」5 種值（月薪 × 比率 / 工作酬 × 比率 / 時薪 × 比率 / 固定金額 按月 / 固定金額 按年），以 <see cref="Code"/> 識別。
///
/// 作為 <see cref="HrSalaryParamVersion"/>（版本頭檔）的 FK 目標。
/// 明細表不自行帶類型欄，改經由版本 Id 取得所屬類型。
///
/// PK：HrSalaryParamTypeId（BIGINT IDENTITY）
/// <list type="bullet">
///   <item>Sort 10：MonthlySalaryRate（月薪 × 比率）</item>
///   <item>Sort 20：NoPracticeRate    （工作酬 × 比率）</item>
///   <item>Sort 30：HourlyWageRate    （時薪 × 比率）</item>
///   <item>Sort 40：FixedMonthlyAmount（固定金額 按月）</item>
///   <item>Sort 50：FixedYearlyAmount （固定金額 按年）</item>
/// </list>
/// </summary>
public partial class HrSalaryParamType
{
    /// <summary>
    /// Identity value generated on insert; look a type up by Code, which names the formula, rather
    /// than by a fixed id.
    /// </summary>
    public long HrSalaryParamTypeId { get; set; }

    /// <summary>-- MonthlySalaryRate / NoPracticeRate / HourlyWageRate / FixedMonthlyAmount / FixedYearlyAmount --</summary>
    public string Code { get; set; } = null!;

    /// <summary>-- 月薪 × 比率 / 工作酬 × 比率 / 時薪 × 比率 / 固定金額 按月 / 固定金額 按年 --</summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Sort values step by 10, which leaves room to place a new type between two existing ones
    /// without renumbering.
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// An inactive type can still be referenced by existing versions through ParamTypeId.
    /// </summary>
    public bool IsActive { get; set; }

    public virtual ICollection<HrSalaryParamVersion> HrSalaryParamVersion { get; set; } = new List<HrSalaryParamVersion>();
}
