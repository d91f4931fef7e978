/*
 * Records one dependent of a staff member, with relationship, ID number, birth date, insurance
 * status and dates, an optional disability level, and audit and delete fields.
 */
using System;
using TorteZo.PelbenoERPDB;

namespace TorteZo.Models;

public partial class StaffDependent
{
    public Guid StaffDependentId { get; set; }

    public Guid StaffId { get; set; }

    public string DependentName { get; set; } = null!;

    public string Relationship { get; set; } = null!;

    public string? IdNo { get; set; }

    public DateOnly? BirthDate { get; set; }

    public bool IsInsured { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    /// <summary>
    /// InsuredDate and WithdrawDate are nullable and separate from IsInsured, so code that reads
    /// them must handle null whatever the flag says.
    /// </summary>
    public DateTime? InsuredDate { get; set; }

    public DateTime? WithdrawDate { get; set; }

    public long? DisabilityLevelId { get; set; }

    public virtual DisabilityLevel? DisabilityLevel { get; set; }

    public virtual Staff Staff { get; set; } = null!;
}
