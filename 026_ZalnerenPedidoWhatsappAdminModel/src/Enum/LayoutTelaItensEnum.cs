/*
 * Lists the item screen layouts as explicit values 0 to 5, each with a Portuguese display label
 * held in a Description attribute.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum LayoutTelaItensEnum
    {
        [Description("Somente Itens")]
        SomenteItens = 0,
        [Description("Itens e Grupos")]
        ItensGrupos = 1,
        [Description("Itens e Grupos Filtro")]
        ItensGruposFiltro = 2,
        [Description("Por Grupo 1")]
        PorGrupo1 = 3,
        [Description("Por Grupo 2")]
        PorGrupo2 = 4,
        [Description("Agrupado")]
        Agrupado = 5
    }
}
