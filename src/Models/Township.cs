/*
 * Describes a township with an optional postal code, sort order, active flag, audit and delete
 * fields, an optional city, and its health centers and staff.
 */
using System;
using System.Collections.Generic;
using TorteZo.PelbenoERPDB;

namespace TorteZo.Models;

public partial class Township
{
    public int TownshipId { get; set; }

    public string? PostalCode { get; set; }

    public string TownshipName { get; set; } = null!;

    public int? Sort { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string? CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string? UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public long? CityId { get; set; }

    public virtual City? City { get; set; }

    public virtual ICollection<HealthCenter> HealthCenters { get; set; } = new List<HealthCenter>();

    /// <summary>
    /// Named Staff though it holds a collection, with one Staff entry for each staff member linked
    /// to this township.
    /// </summary>
    public virtual ICollection<Staff> Staff { get; set; } = new List<Staff>();
}
