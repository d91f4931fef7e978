/*
 * Lists one grade of an insurance table within a salary parameter version, mapping a salary range
 * to the insured salary for that grade.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrLaborInsuranceGradeDetail
    {
        public Guid HrLaborInsuranceGradeDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        public int GradeLevel { get; set; }

        /// <summary>
        /// SalaryRange is text rather than two numbers, so comparing a salary against it takes
        /// parsing outside this class.
        /// </summary>
        public string SalaryRange { get; set; } = null!;

        public decimal InsuranceSalary { get; set; }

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
