/*
 * Sales summary row holding total value, sales quantity and average ticket. It is keyed by order,
 * day, month-year, hour, store and type, and carries user and audit fields. Rows form a tree
 * through Detalhes, a list of the same type that the constructor creates empty.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using System;
    using System.Collections.Generic;

    public class DashboardListaFranquiaDto
    {
        public DashboardListaFranquiaDto()
        {
            Detalhes = new List<DashboardListaFranquiaDto>();
        }

        public int Ordem { get; set; }

        public DateTime Dia { get; set; }

        public string MesAno { get; set; }

        public long? HandleLoja { get; set; }

        public int Hora { get; set; }

        public string Loja { get; set; }

        public string Tipo { get; set; }

        public string Item { get; set; }

        public decimal ValorTotalVendas { get; set; }

        public decimal QuantidadeVendas { get; set; }

        public decimal TicketMedio { get; set; }

        /// <summary>
        /// Each child can hold its own Detalhes, so the nesting depth depends only on whoever fills
        /// the list.
        /// </summary>
        public List<DashboardListaFranquiaDto> Detalhes { get; set; }

        public int? HandleGrupoEmpresa { get; set; }

        public int? HandleUsuario { get; set; }

        public string UsuarioInclusao { get; set; }

        public DateTime? DataInclusao { get; set; }

        public string UsuarioAlteracao { get; set; }

        public DateTime? DataAlteracao { get; set; }
    }
}
