/*
 * Checks a login and password and fetches the matching Usuario.
 */
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IUsuarioBo {
        bool Logar(string login, string senha);
        Usuario Get(string login, string password);
    }
}
