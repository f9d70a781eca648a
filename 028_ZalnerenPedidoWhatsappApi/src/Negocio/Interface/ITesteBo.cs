/*
 * Contract with a single call that returns names wrapped in a RetornoApi.
 */
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface ITesteBo {
        RetornoApi GetNomes();
    }
}
