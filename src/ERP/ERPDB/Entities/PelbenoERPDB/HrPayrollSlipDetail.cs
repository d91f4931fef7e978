/*
 * Holds one line item of a pay slip, with its code, name, category, amount, a tax-free flag, an
 * optional calculation note and a sort order.
 */
using System;

namespace TorteZo.PelbenoERPDB
{
    public class HrPayrollSlipDetail
    {
        public Guid HrPayrollSlipDetailId { get; set; }

        /// <summary>
        /// HrPayrollSlipId ties the line to its HrPayrollSlip, which the navigation at the end
        /// loads.
        /// </summary>
        public Guid HrPayrollSlipId { get; set; }

        public string ItemCode { get; set; } = null!;

        public string ItemName { get; set; } = null!;

        public string ItemCategory { get; set; } = null!;

        public decimal Amount { get; set; }

        public bool IsTaxFree { get; set; }

        public string? CalcNote { get; set; }

        /// <summary>
        /// SortOrder is an int used to order the lines, and nothing here stops two lines from
        /// sharing a value.
        /// </summary>
        public int SortOrder { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }

        public virtual HrPayrollSlip? HrPayrollSlip { get; set; }
    }
}
