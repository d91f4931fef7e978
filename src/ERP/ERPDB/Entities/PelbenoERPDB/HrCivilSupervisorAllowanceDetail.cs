/*
 * Gives the monthly supervisor allowance for an official rank or job grade within one salary
 * parameter version.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrCivilSupervisorAllowanceDetail
    {
        public Guid HrCivilSupervisorAllowanceDetailId { get; set; }

        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// Rank and grade are both nullable, so a row may set only one of them or neither.
        /// </summary>
        public string? OfficialRank { get; set; }

        public string? JobGrade { get; set; }

        public decimal MonthlyAmount { get; set; }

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
