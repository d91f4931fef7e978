/*
 * Describes one identity type, with an int id, a name and code, an optional sort order, an active
 * flag, and audit columns for creation and the last update.
 */
using System;

namespace TorteZo.Models
{
    public class IdentityType
    {
        public int IdentityTypeId { get; set; }

        public string IdentityTypeName { get; set; } = null!;

        public string Code { get; set; } = null!;

        /// <summary>
        /// Sort is nullable, so rows can lack an order value, and code that orders by it has to
        /// decide where nulls go.
        /// </summary>
        public int? Sort { get; set; }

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
