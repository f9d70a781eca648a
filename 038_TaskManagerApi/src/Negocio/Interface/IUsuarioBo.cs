/*
 * Contract for checking a login and looking up a user by login and password.
 */
using TaskManager.Api.Models;

namespace TaskManager.Api.Negocio.Interface
{
    public interface IUsuarioBo
    {
        bool Logar(string login, string senha);
        Usuario Get(string login, string password);
    }
}
