/*
 * Records one monthly pay slip for a staff member at a health center, with the salary table keys
 * used, the main pay amounts and totals, a status code and audit fields. Its line items live in
 * HrPayrollSlipDetails, and each item points back through HrPayrollSlipId.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoERPDB
{
    public class HrPayrollSlip
    {
        public Guid HrPayrollSlipId { get; set; }

        public Guid StaffId { get; set; }

        public Guid HealthCenterId { get; set; }

        public int SalaryYear { get; set; }

        public int SalaryMonth { get; set; }

        /// <summary>
        /// The identity type and the rank, grade, type, level and point fields are all nullable, so
        /// a slip can hold none of them.
        /// </summary>
        public int? IdentityTypeId { get; set; }

        public string? OfficialRank { get; set; }

        public string? JobGrade { get; set; }

        public string? SalaryType { get; set; }

        /// <summary>
        /// SalaryLevel and SalaryPoint mirror columns of HrCivilSalaryPointDetail, but no key links
        /// the slip to that row.
        /// </summary>
        public int? SalaryLevel { get; set; }

        public int? SalaryPoint { get; set; }

        public decimal BaseSalary { get; set; }

        public decimal SupervisorAllowance { get; set; }

        public decimal ProfessionalAllowance { get; set; }

        public decimal NoPracticeBonus { get; set; }

        /// <summary>
        /// TotalEarnings, TotalDeductions, TotalEmployerCost and NetPay are stored values, and
        /// nothing in this class recomputes them from the detail lines.
        /// </summary>
        public decimal TotalEarnings { get; set; }

        public decimal TotalDeductions { get; set; }

        public decimal TotalEmployerCost { get; set; }

        public decimal NetPay { get; set; }

        /// <summary>
        /// Status is a plain int whose codes are not defined here.
        /// </summary>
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

        public virtual ICollection<HrPayrollSlipDetail> HrPayrollSlipDetails { get; set; } = new List<HrPayrollSlipDetail>();
    }
}
