/*
 * Maps Grupo2Excecao rows, each optionally tied to a Grupo2, an Item and a GrupoExcecao through
 * nullable foreign keys. Each row carries an exception text, a value, an order string and the Ite
 * columns, which the Description attribute ties to an item consumed by the exception. The
 * displayed Lookup includes Handle, while ValueLookup carries only the Excecao text.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Grupo2Excecao")]
    public class Grupo2Excecao : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Every foreign key here is nullable, so a row may reference any subset of Grupo2, Item
        /// and GrupoExcecao; no rule in this class requires at least one of them.
        /// </summary>
        [Column("HandleGrupo2")]
        public long? HandleGrupo2 { get; set; }

        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Description("Exceção pertence a esse item")]
        [Column("HandleItem")]
        public long? HandleItem { get; set; }

        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("HandleGrupoExcecao")]
        public long? HandleGrupoExcecao { get; set; }

        [ForeignKey("HandleGrupoExcecao")]
        public virtual GrupoExcecao GrupoExcecao { get; set; }

        [StringLength(50)]
        [Column("Excecao")]
        public string Excecao { get; set; }

        [Column("Valor")]
        public decimal? Valor { get; set; }

        /// <summary>
        /// Ordem is a string of up to five characters, so ordering by it is textual and "10" sorts
        /// before "9".
        /// </summary>
        [StringLength(5)]
        [Column("Ordem")]
        public string Ordem { get; set; }

        /// <summary>
        /// IteHandle is an int, while the other handles are long, and it has no navigation
        /// property, so it is not mapped as a foreign key here.
        /// </summary>
        [Description("Item a ser consumido por essa exceção (Materia Pri")]
        [Column("IteHandle")]
        public int? IteHandle { get; set; }

        [Column("IteQuantidade")]
        public decimal? IteQuantidade { get; set; }

        [StringLength(15)]
        [Column("IteTipoValor")]
        public string IteTipoValor { get; set; }

        [Column("IteValorInformado")]
        public decimal? IteValorInformado { get; set; }


        /// <summary>
        /// Lookup puts spaces around the pipe, so Handle 4 and Excecao "Sem cebola" give "4 | Sem
        /// cebola".
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle} | {Excecao}";
        public override string ValueLookup => $"{Excecao}";
        public override string ToString()
        {
            return Lookup;
        }
    }
}
