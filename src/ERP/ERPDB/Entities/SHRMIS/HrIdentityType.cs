using System;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 身分類別
/// 對應原表：POL_HrIdentityType（HR 身分類別表）
///
/// 內容：1=公務人員 / 2=技工、工友 / 3=聘雇人員
/// PK：IdentityTypeId（INT）
/// </summary>
public partial class IdentityType
{
    /// <summary>
    /// Key and Code carry the same 1, 2 or 3 meaning; Code is text, so compare it as "1", not as
    /// the number 1.
    /// </summary>
    public int IdentityTypeId { get; set; }

    /// <summary>-- 公務人員 / 技工、工友 / 聘雇人員 --</summary>
    public string IdentityTypeName { get; set; } = null!;

    /// <summary>-- 代號                   1=公務人員 / 2=技工、工友 / 3=聘雇人員 --</summary>
    public string Code { get; set; } = null!;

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
