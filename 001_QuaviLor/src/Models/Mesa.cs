/*
 * Maps table FOODS_MESAS to a table entity tracking capacity, occupancy, status, the assigned
 * waiter, the linked order and the user and time of the last change.
 */
using Zalneren.Component;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("FOODS_MESAS")]
    public class Mesa : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("CODIGO")]
        public string Numero { get; set; }

        [Column("CapacidadePessoas")]
        public int Capacidade { get; set; }

        [Column("QuantidadePessoas")]
        public int? Quantidade { get; set; }

        public string Status { get; set; }

        public bool Ativo { get; set; }

        /// <summary>
        /// HandleGarcom stores the VenHandle column and is the foreign key for the Garcom
        /// navigation, so a null value leaves Garcom without a related row.
        /// </summary>
        [Column("VenHandle")]
        public int? HandleGarcom { get; set; }

        [ForeignKey("HandleGarcom")]
        public virtual Garcom Garcom { get; set; }

        public DateTime? HorarioAbertura { get; set; }

        [Column("A_DataHora")]
        public DateTime? DataHoraAlteracao { get; set; }

        [Column("A_Usuario")]
        public string UsuarioAlteracao { get; set; }

        public string Agrupamento { get; set; }

        /// <summary>
        /// HandlePedido maps GpeHandle as a plain nullable number, and no navigation property is
        /// declared for it.
        /// </summary>
        [Column("GpeHandle")]
        public int? HandlePedido { get; set; }

        public bool SolicitouConta { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// HandleMesaDestino is never read from or written to the database and exists only on the
        /// in-memory object.
        /// </summary>
        [NotMapped]
        public int HandleMesaDestino { get; set; }

        public string NomePessoa { get; set; }

    }
}
