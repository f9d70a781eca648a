/*
 * Declares a single lookup that maps an int handleUsuario to a string.
 */
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Usuarios
{
    public interface IUsuarioBo
    {
        string GetNomeArquivoCfg(int handleUsuario);
    }
}
