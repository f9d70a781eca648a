/*
 * Two enums with explicit integer values, a status running from EmDigitacao to Cancelado and an
 * items-screen layout.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Api.Models.Enum {
    public enum SituacaoEnum { EmDigitacao = 0, Finalizado = 1, Sincronizado = 2, Aceito = 3, Rejeitado = 4, Faturado = 5, Cancelado =6 }
    public enum LayoutTelaItensEnum { SomenteItens = 0, ItensGrupos = 1, ItensGruposFiltro = 2 };
}
