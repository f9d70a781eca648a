/*
 * Maps each LayoutTelaItensEnum member to a fixed int index: SomenteItens to 0, ItensGrupos to 1
 * and ItensGruposFiltro to 2.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Enum
{
  public static class LayoutTelaItensEnumExtension
  {
    public static int GetIndex(this LayoutTelaItensEnum value)
    {
      int m = 0;
      switch (value)
      {
        case LayoutTelaItensEnum.SomenteItens:
          m = 0;
          break;
        case LayoutTelaItensEnum.ItensGrupos:
          m = 1;
          break;
        case LayoutTelaItensEnum.ItensGruposFiltro:
          m = 2;
          break;
        // Any other value, such as an undefined int cast to the enum, falls back to 0 like
        // SomenteItens, so the result always lies in 0 to 2.
        default:
          m = 0;
          break;
      }
      return m;
    }

  }
}
