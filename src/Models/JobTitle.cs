/*
 * Holds one job title row with a name, an optional code and sort value, an active flag, creator
 * and updater audit fields, and a delete flag.
 */
using System;

namespace TorteZo.Models;

public partial class JobTitle
{
    public int JobTitleId { get; set; }

    public string JobTitleName { get; set; } = null!;

    public string? Code { get; set; }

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
