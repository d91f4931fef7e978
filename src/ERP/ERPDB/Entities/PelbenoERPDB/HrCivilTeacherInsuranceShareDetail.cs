/*
 * Stores one insurance row of a salary parameter version. For a category and a salary amount, it
 * gives the total premium and how that premium splits into personal and government shares.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrCivilTeacherInsuranceShareDetail
    {
        public Guid HrCivilTeacherInsuranceShareDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// Category is a required string, and its allowed values are not set here.
        /// </summary>
        public string Category { get; set; } = null!;

        /// <summary>
        /// 薪資金額
        /// </summary>
        public decimal SalaryAmount { get; set; }

        /// <summary>
        /// 本人與政府應提繳保險總額
        /// </summary>
        public decimal TotalPremium { get; set; }

        /// <summary>
        /// PersonalShare is the person's part of TotalPremium. The class does not check that it and
        /// GovernmentShare add up to the total.
        /// </summary>
        public decimal PersonalShare { get; set; }

        /// <summary>
        /// 政府應負擔費用
        /// </summary>
        public decimal GovernmentShare { get; set; }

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
