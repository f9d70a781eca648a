/*
 * Maps the Vendedores table with a name and a nullable inactive flag. The class overrides Tabela
 * and offers two unmapped "Handle|Nome" strings that differ only in trimming.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("Vendedores")]
    public class Vendedores : BaseEntity
    {
        public override string Tabela
        {
            get
            {
                return "Vendedores";
            }
        }

        [Column(TypeName = "varchar")]
        [StringLength(25)]
        public string Nome { get; set; }


        [Column(TypeName = "tinyint")]
        public byte? Inativo { get; set; }


        [NotMapped]
        public string CodigoNome
        {
            get
            {
                // For example, Handle 7 and Nome " Sul " give "7|Sul". A null Nome throws here.
                return string.Format("{0}|{1}", Handle, Nome.Trim());
            }
        }

        [NotMapped]
        public string LookupText
        {
            get
            {
                // There is no Trim here, so the same row gives "7| Sul ". A null Nome yields "7|",
                // because string.Format writes null as empty.
                return string.Format("{0}|{1}", Handle, Nome);
            }
        }
    }
}
