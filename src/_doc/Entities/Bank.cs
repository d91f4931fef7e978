/*
 * Describes one bank, with an int id, a code and display name, an optional sort order, an active
 * flag, and audit columns for creation and the last update.
 */
using System;

namespace TorteZo.Models
{
    public class Bank
    {
        public int BankId { get; set; }

        public string BankCode { get; set; } = null!;

        public string BankCodeName { get; set; } = null!;

        public int? Sort { get; set; }

        /// <summary>
        /// IsActive and IsDelete are separate flags, so a row can be active and deleted at once;
        /// nothing here forbids that.
        /// </summary>
        public bool IsActive { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }
    }
}
