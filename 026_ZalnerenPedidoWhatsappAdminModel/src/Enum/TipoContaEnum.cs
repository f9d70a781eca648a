/*
 * Account types numbered from 1, Titulo or Analitica, each with a display label.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum TipoContaEnum
    {
        [Description("Título")]
        Titulo = 1,
        [Description("Analítica")]
        Analitica = 2
    }
}
