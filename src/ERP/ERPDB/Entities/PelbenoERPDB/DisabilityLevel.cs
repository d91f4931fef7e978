/*
 * Describes one disability level with a code, a name, an optional reduction rate, a sort key and
 * an active flag, and lists the staff dependents that use it.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB
{
    public class DisabilityLevel
    {
        public long DisabilityLevelId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        /// <summary>
        /// A null rate means none is set, and this class supplies no default.
        /// </summary>
        public decimal? ReductionRate { get; set; }

        public int Sort { get; set; }

        public bool IsActive { get; set; }

        public virtual ICollection<StaffDependent> StaffDependents { get; set; } = new List<StaffDependent>();
    }
}
