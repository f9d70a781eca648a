/*
 * Maps PESSOAS_FONE rows, where each phone entry belongs to one Pessoas row and carries
 * classification, type, number, order and insertion and change audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PESSOAS_FONE")]
    public class PessoasTelefone : BaseEntity
    {
        [Column("PES_HANDLE", TypeName = "int")]
        public int HandlePessoa { get; set; }      

        [ForeignKey("HandlePessoa")]
        public virtual Pessoas Pessoa { get; set; }

        [Column("CLASSIFICACAO", TypeName = "varchar"), StringLength(11)]
        public string Classificacao { get; set; }

        [Column("TIPO", TypeName = "varchar"), StringLength(8)]
        public string Tipo { get; set; }

        /// <summary>
        /// The property is named Numero but maps to the NUMERO_SEM_MASCARA column, which holds up
        /// to 20 characters.
        /// </summary>
        [Column("NUMERO_SEM_MASCARA", TypeName = "varchar"), StringLength(20)]
        public string Numero { get; set; }

        /// <summary>
        /// Non-nullable short, so every row carries an Ordem and new instances start at 0. Nothing
        /// here keeps the values unique per person.
        /// </summary>
        [Column("ORDEM", TypeName = "smallint")]
        public short Ordem { get; set; }

        [Column("OBS", TypeName = "varchar"), StringLength(50)]
        public string Observacao { get; set; }

        /// <summary>
        /// These are fixed-width char columns with no StringLength, so values can come back with
        /// trailing padding spaces.
        /// </summary>
        [Column("I_USU", TypeName = "char")]
        public string InclusaoUsuario { get; set; }

        [Column("I_DATA", TypeName = "datetime")]
        public DateTime? InclusaoData { get; set; }

        [Column("I_HORA", TypeName = "datetime")]
        public DateTime? InclusaoHora { get; set; }

        [Column("A_USU", TypeName = "char")]
        public string AlteracaoUsuario { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AlteracaoData { get; set; }

        [Column("A_HORA", TypeName = "datetime")]
        public DateTime? AlteracaoHora { get; set; }
    }
}
