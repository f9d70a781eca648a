/*
 * Registration route identifiers stored as short, with explicit values from 0 to 28. Only the
 * first five members carry a Description attribute.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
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
        /// <summary>
        /// From here on members have no Description, so a lookup of that attribute finds nothing
        /// for them. Their values keep counting up by one from 5.
        /// </summary>
        BkOffice = 5,
        Cadastro_Filial = 6,
        ChildChild_Filial = 7,
        Compras = 8,
        DefaultChild = 9,
        Filho = 10,
        Filial1 = 11,
        Filial2 = 12,
        FilialCFG = 13,
        FilialGrupoFilial = 14,
        FilialLista = 15,
        FilialMatriz = 16,
        Gerenciador = 17,
        Grupo = 18,
        GrupoFilial_Filial = 19,
        LOOK_Filial_Condicao = 20,
        LOOK_Grupo_Filial_Filial = 21,
        Loja = 22,
        Neto = 23,
        NetoMaior = 24,
        Relatorio = 25,
        Rota01 = 26,
        Rota02 = 27,
        Vendas = 28,
    }

}
