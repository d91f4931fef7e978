using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// HR 職稱檔（專案內共用物件，於 3.1 模組員工資料設定單的「職稱」欄位）
/// 種子資料來自 04_Seed_WS_JobTitle.sql
///
/// PK：JobTitleId（INT）
/// </summary>
public partial class JobTitle
{
    public int JobTitleId { get; set; }

    /// <summary>-- ERP 內部碼（例：JT_DOCTOR / JT_NURSE）--</summary>
    public string Code { get; set; } = null!;

    /// <summary>-- 顯示名稱（例：醫師 / 護理師 / 檢驗師 / 社工員…）--</summary>
    public string JobTitleName { get; set; } = null!;

    /// <summary>
    /// Sort is nullable here, so code that orders titles has to decide where rows without a value
    /// go.
    /// </summary>
    public int? Sort { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

}
