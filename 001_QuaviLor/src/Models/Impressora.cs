/*
 * Maps table IMPRESSORAS to a printer entity and defines equality by Handle and Descricao, with a
 * hash code built from the same two values.
 */
using Zalneren.Component;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("IMPRESSORAS")]
    public class Impressora : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Descricao { get; set; }
        public string Caminho { get; set; }
        public string Destino { get; set; }

        public Boolean ImprimePorUnidade { get; set; }

        /// <summary>
        /// This value is computed, not stored, and joins Caminho and Descricao with a pipe: Caminho
        /// "X" and Descricao "Y" give "X|Y", and a null part becomes empty.
        /// </summary>
        [NotMapped]
        public virtual string CaminhoNome
        {
            get { return string.Format("{0}|{1}" ,this.Caminho, this.Descricao); }
        }
        public bool Equals(Impressora other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Two distinct instances are equal only when both Handle and Descricao match, and
            // string.Equals treats two null descriptions as equal.
            if (this.Handle.Equals(other.Handle) && string.Equals(this.Descricao, other.Descricao))
            {
                return true;
            }

            return false;
        }
        public override int GetHashCode()
        {
            // A null Descricao hashes to 0, so the result is then just the Handle hash, consistent
            // with Equals accepting null descriptions.
            var hashDescricao = this.Descricao == null ? 0 : this.Descricao.GetHashCode();
            var hashHandle = this.Handle.GetHashCode();
            return hashDescricao ^ hashHandle;
        }
    }
}
