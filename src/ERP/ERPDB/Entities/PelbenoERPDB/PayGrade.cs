using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// HR 官職等級檔（專案內共用物件，於 3.1 模組「薪資資料設定單」顯式欄名）
/// 種子資料來自 03_Seed_WS_PayGrade.sql
///
/// PK：PayGradeId（BIGINT IDENTITY）
/// FK：RankClassId → RankClass（官等/聘雇等）
/// </summary>
public partial class PayGrade
{
    public long PayGradeId { get; set; }

    /// <summary>-- ERP 內部碼（例：PG_OFFICIAL_12_1 / PG_CONTRACT_CM / PG_WORKER_4）--</summary>
    public string Code { get; set; } = null!;

    /// <summary>-- 顯示名稱（例：官12-1 / 約聘-組長 / 工務4）--</summary>
    public string Name { get; set; } = null!;

    /// <summary>-- 階別（1/2；約聘/工務固定為 1）--</summary>
    public int? SalaryLevel { get; set; }

    /// <summary>-- 對應薪點（SalaryPoint，官等/約聘/工務），供薪資計算引擎帶入公式</summary>
    public int? SalaryPoint { get; set; }

    /// <summary>
    /// Sort is required here, unlike the nullable Sort on JobTitle, so every grade has a position.
    /// </summary>
    public int Sort { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>-- FK → ERP.RankClass --</summary>
    public long RankClassId { get; set; }

    /// <summary>
    /// Nullable text type code; RankClass and Staff carry a SalaryType of their own, and nothing
    /// here keeps this value equal to theirs.
    /// </summary>
    public string? SalaryType { get; set; }

    /// <summary>
    /// Null until the related RankClass is loaded; RankClassId itself is non-null and always holds
    /// a value.
    /// </summary>
    public virtual RankClass? RankClass { get; set; }

    public virtual ICollection<StaffSalaryProfile> StaffSalaryProfile { get; set; } = new List<StaffSalaryProfile>();
}
