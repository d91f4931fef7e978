/*
 * Holds one row of a salary table under a salary parameter version, mapping a rank, grade, salary
 * type, level and point to a monthly salary.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrCivilSalaryPointDetail
    {
        public Guid HrCivilSalaryPointDetailId { get; set; }

        /// <summary>
        /// Each row belongs to one HrSalaryParamVersion, which the navigation at the end loads.
        /// </summary>
        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// OfficialRank and JobGrade may be null, while SalaryType is required.
        /// </summary>
        public string? OfficialRank { get; set; }

        public string? JobGrade { get; set; }

        public string SalaryType { get; set; } = null!;

        public int SalaryLevel { get; set; }

        public int SalaryPoint { get; set; }

        public decimal MonthlySalary { get; set; }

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
