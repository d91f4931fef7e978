/*
 * Holds a city's code and name, and collects the health centers, staff and townships that point to
 * it.
 */
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB
{
    public class City
    {
        public long CityId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        /// <summary>
        /// Each collection starts as an empty list, so a new City can take items without a null
        /// check.
        /// </summary>
        public virtual ICollection<HealthCenter> HealthCenters { get; set; } = new List<HealthCenter>();

        public virtual ICollection<Staff> Staff { get; set; } = new List<Staff>();

        public virtual ICollection<Township> Townships { get; set; } = new List<Township>();
    }
}
