/*
 * Holds one retirement fund row of a salary parameter version. For a salary point and amount, it
 * gives the total contribution, its personal and government parts, and a cap on extra
 * contributions.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrCivilTeacherRetirementFundDetail
    {
        public Guid HrCivilTeacherRetirementFundDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// SalaryPoint is an int, like HrCivilSalaryPointDetail.SalaryPoint.
        /// </summary>
        public int SalaryPoint { get; set; }

        public decimal SalaryAmount { get; set; }

        public decimal TotalContribution { get; set; }

        public decimal PersonalContribution { get; set; }

        public decimal GovernmentContribution { get; set; }

        /// <summary>
        /// This cap is only a stored value, and nothing here enforces it.
        /// </summary>
        public decimal MaxAdditionalContribution { get; set; }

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
