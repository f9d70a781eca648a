/*
 * Maps a per-person item price. Each row joins one Pessoa and one Item through required handles
 * and stores a decimal Preco, and its text form pairs the item handle with the price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("PessoasItens")]
    public class PessoasItens : BaseEntity
    {
        /// <summary>
        /// Non-nullable, unlike most handles here, so every row must point to an item and to a
        /// person.
        /// </summary>
        [Column("ItemHandle")]
        public long ItemHandle { get; set; }
        [ForeignKey("ItemHandle")]
        public virtual Item Item { get; set; }

        [Column("PessoaHandle")]
        public long PessoaHandle { get; set; }
        [ForeignKey("PessoaHandle")]
        public virtual Pessoa Pessoa { get; set; }

        /// <summary>
        /// Required decimal; Lookup formats it with the current culture, so the separator may be a
        /// comma, e.g. "15 - 2,50".
        /// </summary>
        [Column("Preco")]
        public decimal Preco { get; set; }

        [NotMapped]
        public virtual string Lookup
        {
            // Shows the item handle and the price side by side, e.g. item 15 at 2.50 gives "15 - 2.50".
            get { return string.Format("{0} - {1}", ItemHandle, Preco); }
        }

        public override string ToString()
        {
            return Lookup;
        }
    }
}
