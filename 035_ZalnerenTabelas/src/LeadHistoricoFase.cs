/*
 * Maps a record of a lead's phase at a given date, with audit stamps. The lead key is required,
 * while the phase key and the link to a LeadHistorico entry are both nullable, so a row may name
 * neither of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("LeadHistoricoFase")]
    public class LeadHistoricoFase : BaseEntity
    {
        public override string Tabela => "LeadHistoricoFase";

        /// <summary>
        /// Overrides Handle only to carry the key and identity attributes; reads and writes go
        /// straight to the base property.
        /// </summary>
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public override int Handle
        {
            get
            {
                return base.Handle;
            }
            set
            {
                base.Handle = value;
            }
        }

        [Column("LEAD_HANDLE", TypeName = "int")]
        public int HandleLead { get; set; }
        [ForeignKey("HandleLead")]
        public virtual Lead Lead { get; set; }

        [Column("LDF_HANDLE", TypeName = "int")]
        public int? HandleLeadFases { get; set; }
        [ForeignKey("HandleLeadFases")]
        public virtual LeadFases LeadFases { get; set; }

        [Column("DATA", TypeName = "DATETIME")]
        public DateTime Data { get; set; }

        [Column("I_USU", TypeName = "VARCHAR")]
        public string InclusaoUsuario { get; set; }

        [Column("I_DATA", TypeName = "datetime")]
        public DateTime? InclusaoData { get; set; }

        [Column("A_USU", TypeName = "VARCHAR")]
        public string AlteracaoUsuario { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AlteracaoData { get; set; }

        /// <summary>
        /// This pointer to a LeadHistorico row is optional, so a phase record can exist without any
        /// history entry.
        /// </summary>
        [Column("LDH_HANDLE", TypeName = "int")]
        public int? HandleLeadHistorico { get; set; }
        [ForeignKey("HandleLeadHistorico")]
        public virtual LeadHistorico LeadHistorico { get; set; }
    }
}
