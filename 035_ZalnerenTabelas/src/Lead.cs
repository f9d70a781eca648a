/*
 * Maps a sales lead row: its status, phase, origin, salesperson, optional contract salesperson,
 * label and city, plus contact data, scheduling dates, a closing flag, two values and audit
 * stamps. Each link is an integer key column paired with a virtual navigation property whose
 * ForeignKey attribute names that key. Nullable keys make a link optional, and plain int keys make
 * it required. LeadHistorico and LeadHistoricoFase point back to a lead through LEAD_HANDLE.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Tabelas
{
    [Table("Lead")]
    public class Lead : BaseEntity
    {
        public override string Tabela => "Lead";
        /// <summary>
        /// Overrides Handle only to attach the key, column and identity attributes. Get and set
        /// pass straight through to the base property, and the identity option leaves the database
        /// to assign the value on insert.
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

        [Column("LDS_HANDLE", TypeName = "int")]
        public int? HandleLeadStatus { get; set; }
        [ForeignKey("HandleLeadStatus")]
        public virtual LeadStatus LeadStatus { get; set; }

        /// <summary>
        /// Unlike the nullable status and origin keys, HandleLeadFases and HandleVendedor always
        /// hold a value, so the phase and salesperson links are required.
        /// </summary>
        [Column("LDF_HANDLE", TypeName = "int")]
        public int HandleLeadFases { get; set; }
        [ForeignKey("HandleLeadFases")]
        public virtual LeadFases LeadFases { get; set; }

        [Column("LDO_HANDLE", TypeName = "int")]
        public int? HandleLeadOrigem { get; set; }
        [ForeignKey("HandleLeadOrigem")]
        public virtual LeadOrigem LeadOrigem { get; set; }

        [Column("VEN_HANDLE", TypeName = "int")]
        public int HandleVendedor { get; set; }
        [ForeignKey("HandleVendedor")]
        public virtual Vendedores Vendedor { get; set; }

        /// <summary>
        /// This is a second link to Vendedores. Its own ForeignKey attribute keeps it apart from
        /// the main salesperson link, and because it is nullable it can stay empty.
        /// </summary>
        [Column("VEN_CONTRATO_HANDLE", TypeName = "int")]
        public int? HandleVendedorContrato { get; set; }
        [ForeignKey("HandleVendedorContrato")]
        public virtual Vendedores VendedorContrato { get; set; }

        [Column("DATA", TypeName = "DATETIME")]
        public DateTime Data { get; set; }

        [StringLength(100)]
        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        [StringLength(100)]
        [Column("CONTATO", TypeName = "VARCHAR")]
        public string Contato { get; set; }

        [StringLength(255)]
        [Column("EMAIL", TypeName = "VARCHAR")]
        public string Email { get; set; }

        [StringLength(20)]
        [Column("TELEFONE", TypeName = "VARCHAR")]
        public string Telefone { get; set; }

        [StringLength(100)]
        [Column("SISTEMA_ATUAL", TypeName = "VARCHAR")]
        public string SistemaAtual { get; set; }

        [Column("AGENDADO", TypeName = "BIT")]
        public bool Agendado { get; set; }

        [Column("DATA_AGENDAMENTO", TypeName = "DATETIME")]
        public DateTime? DataAgendamento { get; set; }

        [Column("DATA_PROX_CONTATO", TypeName = "DATETIME")]
        public DateTime? DataProximoContato { get; set; }

        [Column("FECHADO", TypeName = "BIT")]
        public bool EstaFechado { get; set; }

        /// <summary>
        /// NUMERIC with DecimalPrecision(18, 2) allows 18 digits, 2 of them after the point, so the
        /// largest value is 9999999999999999.99. ValorContrato uses the same settings.
        /// </summary>
        [Column("VALOR", TypeName = "NUMERIC")]
        [DecimalPrecision(18, 2)]
        public decimal Valor { get; set; }

        [Column("VALOR_CONTRATO", TypeName = "NUMERIC")]
        [DecimalPrecision(18, 2)]
        public decimal ValorContrato { get; set; }

        /// <summary>
        /// Notes can run up to 8000 characters, far more than any other text field on the lead.
        /// </summary>
        [StringLength(8000)]
        [Column("OBSERVACAO", TypeName = "VARCHAR")]
        public string Observacao { get; set; }

        [StringLength(20)]
        [Column("I_USU", TypeName = "VARCHAR")]
        public string InclusaoUsuario { get; set; }

        [Column("I_DATA", TypeName = "datetime")]
        public DateTime? InclusaoData { get; set; }

        [StringLength(20)]
        [Column("A_USU", TypeName = "VARCHAR")]
        public string AlteracaoUsuario { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AlteracaoData { get; set; }

        [StringLength(255)]
        [Column("ENDERECO", TypeName = "VARCHAR")]
        public string Endereco { get; set; }

        [Column("HORA_AGENDAMENTO", TypeName = "DATETIME")]
        public DateTime? HoraAgendamento { get; set; }

        [Column("LDE_HANDLE", TypeName = "int")]
        public int? HandleLeadEtiqueta { get; set; }
        [ForeignKey("HandleLeadEtiqueta")]
        public virtual LeadEtiqueta LeadEtiqueta { get; set; }

        [Column("CID_HANDLE", TypeName = "int")]
        public int? HandleCidade { get; set; }
        [ForeignKey("HandleCidade")]
        public virtual Cidades Cidades { get; set; }

        /// <summary>
        /// Only the key value is stored; this property has no navigation property and no ForeignKey
        /// attribute.
        /// </summary>
        [Column("HandleCertificado", TypeName = "int")]
        public int? HandleCertificado { get; set; }
    }
}
