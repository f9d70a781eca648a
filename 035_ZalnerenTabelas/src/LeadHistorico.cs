/*
 * Maps one contact history entry for a lead: the lead, the type of contact, the phase, a date, the
 * person contacted, notes and audit stamps. All three links use plain int keys, so every entry
 * needs a lead, a contact type and a phase. LeadHistoricoFase can in turn point to an entry
 * through LDH_HANDLE.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("LeadHistorico")]
    public class LeadHistorico : BaseEntity
    {
        public override string Tabela => "LeadHistorico";

        /// <summary>
        /// Overrides Handle only for the key, column and identity attributes. The database fills
        /// the value on insert, and the accessors just forward to the base property.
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

        [Column("LTC_HANDLE", TypeName = "int")]
        public int HandleLeadTipoContato { get; set; }
        [ForeignKey("HandleLeadTipoContato")]
        public virtual LeadTipoContato LeadTipoContato { get; set; }

        [Column("DATA", TypeName = "DATETIME")]
        public DateTime Data { get; set; }

        [StringLength(100)]
        [Column("CONTATO", TypeName = "VARCHAR")]
        public string Contato { get; set; }

        /// <summary>
        /// Notes can run up to 8000 characters, the same limit as the notes on the lead itself.
        /// </summary>
        [StringLength(8000)]
        [Column("OBSERVACAO", TypeName = "VARCHAR")]
        public string Observacao { get; set; }

        [Column("I_USU", TypeName = "VARCHAR")]
        public string InclusaoUsuario { get; set; }

        [Column("I_DATA", TypeName = "datetime")]
        public DateTime? InclusaoData { get; set; }

        [Column("A_USU", TypeName = "VARCHAR")]
        public string AlteracaoUsuario { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AlteracaoData { get; set; }

        [Column("LDF_HANDLE", TypeName = "int")]
        public int HandleLeadFase { get; set; }
        [ForeignKey("HandleLeadFase")]
        public virtual LeadFases LeadFases { get; set; }
    }
}
