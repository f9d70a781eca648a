/*
 * Maps the Paises table, whose column names follow the property names. Each row has a required
 * link to a Bacen row and an unmapped display string built from Handle and Nome.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("Paises")]
    public class Paises : BaseEntity
    {
        [Column(TypeName = "varchar")]
        [StringLength(5)]
        public string Sigla { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(25)]
        public string Nome { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(7)]
        public string Ibge { get; set; }

        [Column(TypeName = "int")]
        public int HandleBacen { get; set; }

        /// <summary>
        /// HandleBacen is a non-nullable int, so every row must reference a Bacen row, and a new
        /// instance starts at 0 until it is set.
        /// </summary>
        [ForeignKey("HandleBacen")]
        public virtual Bacen Bacen { get; set; }

        [NotMapped]
        public string CodigoNome
        {
            get
            {
                // For example, Handle 3 and Nome "Chile  " give "3 | Chile". A null Nome throws
                // NullReferenceException here.
                return Handle + " | " + Nome.Trim();
            }
        }
    }
}
