/*
 * Maps PESSOAS_OBS, where each row is a text observation linked to a required Pessoas row, with an
 * optional date and insertion and change audit columns. The class overrides Tabela with the same
 * name as its Table attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PESSOAS_OBS")]
    public class PessoasObs : BaseEntity
    {
        public override string Tabela
        {
            get
            {
                return "PESSOAS_OBS";
            }
        }

        [Column("PES_HANDLE", TypeName = "int")]
        public int HandlePessoa { get; set; }

        [ForeignKey("HandlePessoa")]
        public virtual Pessoas Pessoa { get; set; }

        /// <summary>
        /// Mapped to a text column with no StringLength, so this class declares no length limit.
        /// </summary>
        [Column("OBSERVACAO", TypeName = "text")]
        public string Observacao { get; set; }

        [Column("DATA", TypeName = "datetime")]
        public DateTime? Data { get; set; }

        /// <summary>
        /// In SQL a char column is fixed width, so user values can come back with trailing spaces
        /// and should be trimmed before comparing. The same holds for A_USU.
        /// </summary>
        [Column("I_USU", TypeName = "char")]
        public string InclusaoUsuario { get; set; }

        /// <summary>
        /// Insertion and change each split date and time across two datetime columns.
        /// </summary>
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
