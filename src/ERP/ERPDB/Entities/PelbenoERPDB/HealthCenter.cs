/*
 * Stores one health center's name, address parts, phones, fax, tax value, audit fields and a
 * delete flag, and links the center to a City, a Township and its Staff.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB
{
    public class HealthCenter
    {
        public Guid HealthCenterId { get; set; }

        public int? Sort { get; set; }

        public string HealthCenterName { get; set; } = null!;

        public string HealthCenterAddress { get; set; } = null!;

        public string? PostalCode { get; set; }

        /// <summary>
        /// These free-text city and township values sit beside the CityId and TownshipId keys, and
        /// nothing here keeps the text and the keys in step.
        /// </summary>
        public string? City { get; set; }

        public string? Township { get; set; }

        public string? StreetAddress { get; set; }

        public string HealthCenterPhoneNo1 { get; set; } = null!;

        public string? HealthCenterPhoneNo2 { get; set; }

        public decimal Tax { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// IsDelete is a plain flag, and this class does not hide rows that have it set.
        /// </summary>
        public bool IsDelete { get; set; }

        public string? FaxNo { get; set; }

        /// <summary>
        /// CityId is a long, matching City.CityId. Both keys are nullable, so a center may have no
        /// city or township link, and the matching navigation is then null.
        /// </summary>
        public long? CityId { get; set; }

        public int? TownshipId { get; set; }

        public virtual City? CityNavigation { get; set; }

        public virtual ICollection<Staff> Staff { get; set; } = new List<Staff>();

        public virtual Township? TownshipNavigation { get; set; }
    }
}
