/*
 * Maps the LeadFases table: an identity key, a name of up to 60 characters, an optional active
 * flag, and who created and changed each row and when. It reports its table name through Tabela
 * and adds a lookup text that is not stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("LeadFases")]
    public class LeadFases : BaseEntity
    {
        public override string Tabela { get { return "LeadFases"; } }

        /// <summary>
        /// Handle is overridden only to attach key, column and identity attributes; the value is
        /// still kept by BaseEntity.
        /// </summary>
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public override int Handle { get => base.Handle; set => base.Handle = value; }

        [StringLength(60)]
        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        /// <summary>
        /// Ativo is a nullable bit, so a row can be neither active nor inactive; a filter on true
        /// skips null rows.
        /// </summary>
        [Column("ATIVO", TypeName = "BIT")]
        public bool? Ativo { get; set; }

        [StringLength(20)]
        [Column("I_USU", TypeName = "VARCHAR")]
        public string InclusaoUsuario { get; set; }

        [Column("I_DATA", TypeName = "datetime")]
        public DateTime? InclusaoData { get; set; }

        [Column("A_USU", TypeName = "VARCHAR")]
        public string AlteracaoUsuario { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AlteracaoData { get; set; }

        /// <summary>
        /// Joins Handle and Nome with a pipe: Handle 7 and Nome "Novo" give "7|Novo", and a null
        /// Nome gives "7|"; NotMapped keeps it out of the table.
        /// </summary>
        [NotMapped]
        public string LookupText
        {
            get { return string.Format("{0}|{1}", Handle, Nome); }
        }
    }
}
