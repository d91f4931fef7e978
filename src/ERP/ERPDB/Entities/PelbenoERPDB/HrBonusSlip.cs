/*
 * Records one bonus payment for a staff member at a health center in a given year, with amounts
 * running from the base to the net figure, a status code and the usual audit fields.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrBonusSlip
    {
        public Guid HrBonusSlipId { get; set; }

        public Guid StaffId { get; set; }

        public Guid HealthCenterId { get; set; }

        /// <summary>
        /// 獎金年度（如 2025）
        /// </summary>
        public int BonusYear { get; set; }

        /// <summary>
        /// BonusType and Status are plain ints whose codes are not defined in this class.
        /// </summary>
        public int BonusType { get; set; }

        public string? PerformanceGrade { get; set; }

        /// <summary>
        /// The amounts are stored as given, and no arithmetic here ties BaseAmount, BonusMonths,
        /// GrossBonus, IncomeTax, NhiSupplement and NetBonus together.
        /// </summary>
        public decimal BaseAmount { get; set; }

        public decimal BonusMonths { get; set; }

        public decimal GrossBonus { get; set; }

        public decimal IncomeTax { get; set; }

        public decimal NhiSupplement { get; set; }

        /// <summary>
        /// 實領獎金（扣除稅款與補充保費後的實領額）
        /// </summary>
        public decimal NetBonus { get; set; }

        public int Status { get; set; }

        public string? Remark { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }

        /// <summary>
        /// Staff is the navigation for StaffId. HealthCenterId has no navigation on this class.
        /// </summary>
        public virtual Staff? Staff { get; set; }
    }
}
