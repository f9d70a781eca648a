/*
 * Entity Framework mapping for the HorarioFuncionamento table: a weekday number, opening and
 * closing values stored as full DateTime, and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("HorarioFuncionamento")]
    public class HorarioFuncionamento : BaseEntity
    {
        public HorarioFuncionamento()
        {
        }

        public int DiaSemana { get; set; }

        public DateTime Abre { get; set; }

        public DateTime Fecha { get; set; }

        public bool Ativo { get; set; }
    }
}
