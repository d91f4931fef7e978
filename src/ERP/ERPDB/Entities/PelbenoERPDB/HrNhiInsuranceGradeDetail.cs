/*
 * Lists one level of an insurance table within a salary parameter version. Each row is keyed by a
 * group tier and level and gives the monthly insured amount for an actual salary range.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrNhiInsuranceGradeDetail
    {
        public Guid HrNhiInsuranceGradeDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        public string GroupTier { get; set; } = null!;

        public int InsuranceLevel { get; set; }

        public decimal MonthlyInsuranceAmount { get; set; }

        /// <summary>
        /// Like the SalaryRange columns of the other grade tables, this range is stored as text
        /// rather than as bounds.
        /// </summary>
        public string ActualSalaryRange { get; set; } = null!;

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }

        public virtual HrSalaryParamVersion? HrSalaryParamVersion { get; set; }
    }
}
