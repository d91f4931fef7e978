using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// HR 鄰里別檔
/// 對齊 EIP HrmTownship（EIP 來源表；本 ERPDB Township 為 ERP 自有）。
/// 與 ERP.City（HrmCity 對應）為同 Context 內兩張獨立表（Township.CityId FK → City）。
/// PK：TownshipId（INT，HrmTownship.Id 同位原值）
/// </summary>
public partial class Township
{
    /// <summary>
    /// Key copies the source HrmTownship id rather than being generated, so inserts have to supply
    /// it and it has to match the source row.
    /// </summary>
    public int TownshipId { get; set; }

    /// <summary>-- 鄰里別名稱 --</summary>
    public string TownshipName { get; set; } = null!;

    /// <summary>-- 郵遞區號 --</summary>
    public string? PostalCode { get; set; }

    public int? Sort { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>-- FK → ERPDB City（同 Context 內參照，對應 HrmTownship.CityId）--</summary>
    public long? CityId { get; set; }

    /// <summary>
    /// City is optional because CityId is nullable; HealthCenter and Staff reference townships
    /// through TownshipId.
    /// </summary>
    public virtual City? City { get; set; } = null!;

    /// <summary>-- ← HealthCenter（鄰里下的單位）--</summary>
    public virtual ICollection<HealthCenter> HealthCenter { get; set; } = new List<HealthCenter>();

    /// <summary>-- ← Staff（員工主表 TownshipId FK 反向指向）--</summary>
    public virtual ICollection<Staff> Staff { get; set; } = new List<Staff>();
}
