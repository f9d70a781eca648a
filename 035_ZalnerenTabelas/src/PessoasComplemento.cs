/*
 * Maps PESSOAS_COMPLEMENTO rows, each tied to one Pessoas row through PES_HANDLE, holding address,
 * document, bank and note fields plus insertion and change audit columns. Each row requires a
 * SiglaLogradouro and a Cidades row and may link a ContatosFontes row. Each link pairs an int
 * handle column with a navigation property named through ForeignKey. The class also overrides the
 * inherited Tabela property with its table name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PESSOAS_COMPLEMENTO")]
    public class PessoasComplemento : BaseEntity
    {
        /// <summary>
        /// Returns the same literal as the Table attribute, and renaming one does not update the
        /// other.
        /// </summary>
        public override string Tabela
        {
            get { return "PESSOAS_COMPLEMENTO"; }
        }

        /// <summary>
        /// Non-nullable, so every row must reference a Pessoas row, and a new instance starts at 0
        /// until it is set.
        /// </summary>
        [Column("PES_HANDLE", TypeName = "int")]
        public int HandlePessoa { get; set; }

        [ForeignKey("HandlePessoa")]
        public virtual Pessoas Pessoa { get; set; }

        [Column("HANDLE_EXTERNO", TypeName = "INT")]
        public int? HandleExterno { get; set; }

        /// <summary>
        /// These VARCHAR columns carry no StringLength, so this class declares no length limit for
        /// them.
        /// </summary>
        [Column("DESCRICAO", TypeName = "VARCHAR")]
        public string Descricao { get; set; }

        [Column("INATIVO", TypeName = "TINYINT")]
        public byte? Inativo { get; set; }

        [Column("ENDERECO", TypeName = "VARCHAR")]
        public string Endereco { get; set; }

        /// <summary>
        /// Numero is int?, so a NULL in the column reads back as null rather than 0.
        /// </summary>
        [Column("NUMERO", TypeName = "INT")]
        public int? Numero { get; set; }

        [Column("COMPLEMENTO", TypeName = "VARCHAR")]
        public string Complemento { get; set; }

        [Column("NUMERO_COMPL", TypeName = "VARCHAR")]
        public string NumeroCompl { get; set; }
        
        [Column("PROXIMIDADE", TypeName = "VARCHAR")]
        public string Proximidade { get; set; }

        [Column("BAIRRO", TypeName = "VARCHAR")]
        public string Bairro { get; set; }

        [Column("CEP", TypeName = "VARCHAR")]
        public string Cep { get; set; }

        [Column("CGC_CPF", TypeName = "VARCHAR")]
        public string CgcCpf { get; set; }

        [Column("INSC", TypeName = "VARCHAR")]
        public string Insc { get; set; }

        [Column("RG", TypeName = "VARCHAR")]
        public string Rg { get; set; }

        [Column("DOCTO", TypeName = "VARCHAR")]
        public string Docto { get; set; }

        [Column("OBS1", TypeName = "VARCHAR")]
        public string Obs1 { get; set; }

        [Column("OBS2", TypeName = "VARCHAR")]
        public string Obs2 { get; set; }

        [Column("OBS3", TypeName = "VARCHAR")]
        public string Obs3 { get; set; }

        [Column("I_USU", TypeName = "VARCHAR")]
        public string IUsu { get; set; }

        /// <summary>
        /// Date and time are kept in separate DATETIME columns, I_DATA and I_HORA, and the A_
        /// columns below use the same split.
        /// </summary>
        [Column("I_DATA", TypeName = "DATETIME")]
        public DateTime? IData { get; set; }

        [Column("I_HORA", TypeName = "DATETIME")]
        public DateTime? IHora { get; set; }

        [Column("A_USU", TypeName = "VARCHAR")]
        public string AUsu { get; set; }

        [Column("A_DATA", TypeName = "DATETIME")]
        public DateTime? AData { get; set; }

        [Column("A_HORA", TypeName = "DATETIME")]
        public DateTime? AHora { get; set; }

        [Column("CLASSIFICACAO", TypeName = "VARCHAR")]
        public string Classificacao { get; set; }

        [Column("COBRANCA", TypeName = "TINYINT")]
        public byte? Cobranca { get; set; }

        /// <summary>
        /// SMALLINT maps to short?, so only values from -32768 to 32767 fit.
        /// </summary>
        [Column("BANCO", TypeName = "SMALLINT")]
        public short? Banco { get; set; }

        [Column("AGENCIA", TypeName = "VARCHAR")]
        public string Agencia { get; set; }

        [Column("DIGITO_AG", TypeName = "VARCHAR")]
        public string DigitoAg { get; set; }

        [Column("CONTA", TypeName = "VARCHAR")]
        public string Conta { get; set; }

        [Column("DIGITO_CC", TypeName = "VARCHAR")]
        public string DigitoCc { get; set; }

        [Column("INSTRUCAO", TypeName = "VARCHAR")]
        public string Instrucao { get; set; }

        [Column("TIPO_BAIRRO", TypeName = "VARCHAR")]
        public string TipoBairro { get; set; }

        [Column("CADPRORURAL", TypeName = "VARCHAR")]
        public string Cadprorural { get; set; }

        /// <summary>
        /// DecimalPrecision(18, 2) declares precision 18 and scale 2, which leaves at most 16
        /// digits before the decimal point.
        /// </summary>
        [Column("KM", TypeName = "NUMERIC"), DecimalPrecision(18, 2)]
        public decimal? Km { get; set; }
        
        /// <summary>
        /// No TypeName is given, so the provider picks the column type from int. Because the handle
        /// is non-nullable, this link is required.
        /// </summary>
        [Column("SIG_HANDLE")]
        public int HandleSiglaLogradouro { get; set; }

        [ForeignKey("HandleSiglaLogradouro")]
        public virtual SiglaLogradouro SiglaLogradouro { get; set; }

        [Column("CID_HANDLE")]
        public int HandleCidades { get; set; }

        [ForeignKey("HandleCidades")]
        public virtual Cidades Cidades { get; set; }

        /// <summary>
        /// Unlike the two links above, this handle is int?, so a row may have no ContatosFontes.
        /// </summary>
        [Column("CFON_HANDLE")]
        public int? HandleContatosFontes { get; set; }

        [ForeignKey("HandleContatosFontes")]
        public virtual ContatosFontes ContatosFontes { get; set; }
    }
}
