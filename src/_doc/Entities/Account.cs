/*
 * Describes one account, with a required code, optional name, type and parent code, a level and an
 * enabled flag.
 */
namespace TorteZo.Models
{
    public class Account
    {
        public string AcctCode { get; set; } = null!;

        public string? AcctName { get; set; }

        public string? AcctType { get; set; }

        public string? Dctype { get; set; }

        public string? ParentCode { get; set; }

        public int? CodeLevel { get; set; }

        public string? Remark { get; set; }

        /// <summary>
        /// Being bool?, Enabled has a third state, null, which differs from false.
        /// </summary>
        public bool? Enabled { get; set; }
    }
}
