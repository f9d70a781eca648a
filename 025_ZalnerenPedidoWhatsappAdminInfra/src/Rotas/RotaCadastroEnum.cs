using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
    /// <summary>
    /// Stored as short. Indefinida is 0 and so is the default value.
    /// </summary>
    public enum RotaCadastroEnum : short
    {
        [Description("Indefinida")]
        Indefinida = 0,
        [Description("Grupo de Filial")]
        GrupoFilial = 1,
        [Description("Filial")]
        Filial = 2,
        [Description("Item")]
        Item = 3,
        [Description("Grupo2")]
        Grupo2 = 4,
    }

}
