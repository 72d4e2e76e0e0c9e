/*
 * Base for entities keyed by a string Id and tied to a Branch through a required BranchId stored
 * as SucursalId.
 */
using BrateDor.Galdavo.Models.Organisation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models
{
    public abstract class SucursalKeyed : Keyed<string>
    {
        protected SucursalKeyed(string id, int branchId) : base(id)
        {
            BranchId = branchId;
        }

        /// <summary>
        /// Without arguments the Id is an empty string and BranchId is zero.
        /// </summary>
        protected SucursalKeyed() : this(string.Empty, default) { }

        [Required]
        [Column("SucursalId")]
        public int BranchId { get; init; }

        [ForeignKey(nameof(BranchId))]
        public Branch Branch { get; set; }
    }
}
