/*
 * Lists one tier of a pension contribution table within a salary parameter version, mapping a
 * salary range to its contribution wage.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrLaborPensionGradeDetail
    {
        public Guid HrLaborPensionGradeDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// GradeTier is a string, unlike the int GradeLevel of HrLaborInsuranceGradeDetail.
        /// SalaryRange below is also text.
        /// </summary>
        public string GradeTier { get; set; } = null!;

        public string SalaryRange { get; set; } = null!;

        public decimal ContributionWage { get; set; }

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
