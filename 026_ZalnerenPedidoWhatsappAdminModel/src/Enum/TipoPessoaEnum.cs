/*
 * Person types with display labels: Fisica is 0 and Juridica is 1.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum TipoPessoaEnum
    {
        [Description("Física")]
        Fisica = 0,
        [Description("Jurídica")]
        Juridica = 1
    }
}
