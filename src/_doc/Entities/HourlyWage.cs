/*
 * Records an hourly wage amount with the date it takes effect, an optional expiry date, a remark,
 * and audit columns.
 */
using System;

namespace TorteZo.Models
{
    public class HourlyWage
    {
        public Guid HourlyWageId { get; set; }

        public decimal WageAmount { get; set; }

        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Nullable, unlike EffectiveDate, so a wage can exist with no end date; nothing here
        /// checks that it falls after EffectiveDate.
        /// </summary>
        public DateTime? ExpireDate { get; set; }

        public string? Remark { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }
    }
}
