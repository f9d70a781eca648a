/*
 * Maps each row of PESSOAS_COMPLEMENTO to an Entity Framework entity keyed by Handle, holding
 * address, document and status fields tied to a person through HandlePessoa. Tabela repeats the
 * Table attribute name for BaseEntity, so both must change together.
 */
using QuaviLor.Infra;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("PESSOAS_COMPLEMENTO")]
    public class PessoaComplemento : BaseEntity
    {
        public override string Tabela { get; } = "PESSOAS_COMPLEMENTO";
        /// <summary>
        /// Handle is not generated by the database; callers supply it before inserting.
        /// </summary>
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        /// <summary>
        /// Only the key value is mapped here, with no navigation property, so loading the person
        /// takes a separate query.
        /// </summary>
        [Column("PES_HANDLE")]
        public int? HandlePessoa { get; set; }

        public byte? Cobranca { get; set; }

        /// <summary>
        /// StringLength caps the text length for DataAnnotations validation and, in EF, the column
        /// size; for example a Descricao of 61 characters fails validation.
        /// </summary>
        [StringLength(60)]
        [Column("Descricao")]
        public string Descricao { get; set; }

        [Column("Inativo")]
        public byte? Inativo { get; set; }

        [StringLength(50)]
        [Column("Endereco")]
        public string Endereco { get; set; }

        [Column("Numero")]
        public int? Numero { get; set; }

        [StringLength(50)]
        [Column("Complemento")]
        public string Complemento { get; set; }

        [StringLength(3)]
        [Column("Numero_Compl")]
        public string NumeroCompl { get; set; }

        [StringLength(60)]
        [Column("Bairro")]
        public string Bairro { get; set; }

        [StringLength(9)]
        [Column("Cep")]
        public string Cep { get; set; }

        [Column("Cid_Handle")]
        public int? CidHandle { get; set; }

        [StringLength(20)]
        [Column("CGC_CPF")]
        public string CgcCpf { get; set; }

        [StringLength(20)]
        [Column("Insc")]
        public string Insc { get; set; }

        [StringLength(20)]
        [Column("RG")]
        public string RG { get; set; }

        [StringLength(11)]
        [Column("CLASSIFICACAO")]
        public string Classificacao { get; set; }

        [Column("SIG_HANDLE")]
        public int? SiglaHandle { get; set; }
    }
}
