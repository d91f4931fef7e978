/*
 * Names one kind of salary parameter by code and name, with a sort order, an active flag, and the
 * versions filed under it.
 */
using System.Collections.Generic;

namespace TorteZo.Models
{
    public class HrSalaryParamType
    {
        public long HrSalaryParamTypeId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public int Sort { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can add versions to a new object without checking for
        /// null.
        /// </summary>
        public virtual ICollection<HrSalaryParamVersion> HrSalaryParamVersions { get; set; } = new List<HrSalaryParamVersion>();
    }
}
