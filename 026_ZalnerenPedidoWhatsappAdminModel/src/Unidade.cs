/*
 * Maps one unit of measure in Unidade with a branch, a short Sigla and a description, and its
 * lookup combines the handle and the Sigla.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Unidade")]
    public class Unidade : BaseEntity
    {
        public Unidade()
        {
            Sigla = "";
        }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(3)]
        [Column("Sigla")]
        public string Sigla { get; set; }

        [StringLength(30)]
        [EhLookup]
        [Column("Descricao")]
        [Description("Descrição")]
        public string Descricao { get; set; }


        [NotMapped]
        public virtual string Lookup => $"{Handle}|{Sigla}";

        public override string ValueLookup => Lookup;

        public override string ToString(){ return Lookup; }
    }
}
