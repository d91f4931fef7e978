/*
 * Records a retroactive pay difference for a staff member at a health center. It is paid out in
 * one month, covers a span of months, and carries the earnings, deductions and net differences.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrRetroAdjustment
    {
        public Guid HrRetroAdjustmentId { get; set; }

        public Guid StaffId { get; set; }

        public Guid HealthCenterId { get; set; }

        public int PayoutYear { get; set; }

        public int PayoutMonth { get; set; }

        /// <summary>
        /// AffectedMonths is stored rather than derived from the From and To fields. An inclusive
        /// count from March to May of one year would be 3, but nothing here enforces any count.
        /// </summary>
        public int FromYear { get; set; }

        public int FromMonth { get; set; }

        public int ToYear { get; set; }

        public int ToMonth { get; set; }

        public int AffectedMonths { get; set; }

        /// <summary>
        /// The three differences are stored separately, and the class does not check that NetDiff
        /// equals EarningsDiff minus DeductionsDiff.
        /// </summary>
        public decimal EarningsDiff { get; set; }

        public decimal DeductionsDiff { get; set; }

        public decimal NetDiff { get; set; }

        public int Status { get; set; }

        public string? Remark { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }

        public virtual Staff? Staff { get; set; }
    }
}
