/*
 * Maps a row of FOODS_CARTOES to a card with an optional table number, capacity, status, waiter
 * link, audit fields and credit limit. Several properties have C# names that differ from their
 * columns, so queries use the property names while the database keeps the column names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("FOODS_CARTOES")]
    public class Cartao : BaseEntity
    {
        /// <summary>
        /// Handle is the key but is not generated by the database, so it must be assigned before
        /// inserting.
        /// </summary>
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("CODIGO")]
        public string Numero { get; set; }

        [Column("MESA")]
        public int? NumeroMesa { get; set; }

        [Column("CapacidadePessoas")]
        public int Capacidade { get; set; }

        [Column("QuantidadePessoas")]
        public int? Quantidade { get; set; }

        public string Status { get; set; }

        public bool Ativo { get; set; }

        [Column("VenHandle")]
        public int? HandleGarcom { get; set; }

        /// <summary>
        /// Navigation joined through HandleGarcom, which maps to the VenHandle column; it is null
        /// when that handle is null.
        /// </summary>
        [ForeignKey("HandleGarcom")]
        public virtual Garcom Garcom { get; set; }

        public DateTime? HorarioAbertura { get; set; }

        [Column("A_DataHora")]
        public DateTime? DataHoraAlteracao { get; set; }

        [Column("A_Usuario")]
        public string UsuarioAlteracao { get; set; }

        public string Agrupamento { get; set; }

        [Column("GpeHandle")]
        public int? HandlePedido { get; set; }

        public bool SolicitouConta { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// LimiteCredito is nullable, so arithmetic on it needs a null check or a default.
        /// </summary>
        [Column("LimiteDeCredito")]
        public decimal? LimiteCredito { get; set; }

        public string NomePessoa { get; set; }
    }
}
