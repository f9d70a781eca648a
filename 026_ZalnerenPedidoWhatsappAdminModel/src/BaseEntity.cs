/*
 * Supplies the columns that every mapped entity here inherits: a database-generated identity key,
 * optional branch and trade handles and a platform enum. It also declares two unmapped virtual
 * read-only properties that subclasses may override.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    public class BaseEntity
    {
        /// <summary>
        /// Because the database generates the value, it stays 0 until the row is saved, which is
        /// why several subclasses test Handle &gt; 0.
        /// </summary>
        [Key]
        [Column("Handle")]
        [Description("Controle")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Handle { get; set; }
        [Description("Filial")]
        [Column("HandleFilial")]
        public long? HandleFilial { get; set; }
        [Description("HandleTrade")]
        [Column("HandleTrade")]
        public int? HandleTrade { get; set; }

        [Description("Plataforma")]
        [Column("Plataforma")]
        public Enum.PlataformaEnum Plataforma { get; set; }

        /// <summary>
        /// Has no setter and no body, so unless a subclass overrides it, it returns null.
        /// </summary>
        [NotMapped]
        public virtual string Tabela { get; }

        [NotMapped]
        public virtual string ValueLookup { get; }
    }
}
