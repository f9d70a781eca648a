/*
 * Maps a lead origin row with a name of up to 60 characters, a nullable active flag and audit
 * stamps. Lead refers to it through the optional LDO_HANDLE key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("LeadOrigem")]
    public class LeadOrigem : BaseEntity
    {
        public override string Tabela => "LeadOrigem";
        /// <summary>
        /// Overrides Handle only so that the key and identity attributes sit on it; both accessors
        /// forward to the base property.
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

        [StringLength(60)]
        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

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
        /// Not stored; it returns handle and name joined by a bar, for example "3|Site".
        /// </summary>
        [NotMapped]
        public string LookupText => $"{Handle}|{Nome}";
    }
}
