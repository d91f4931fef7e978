/*
 * Plain data class pairing an integer id with a name.
 */
namespace TorteZo.PelbenoERPDB;

/// <summary>
/// 分拣来源类型
/// </summary>
public class SourceType
{
    public int SourceTypeId { get; set; }

    /// <summary>
    /// null! only silences nullable warnings; the name stays null until assigned.
    /// </summary>
    public string SourceTypeName { get; set; } = null!;
}
