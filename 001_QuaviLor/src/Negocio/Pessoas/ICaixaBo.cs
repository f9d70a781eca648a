/*
 * Single lookup: takes a usuario string and returns an int.
 */
namespace QuaviLor.Negocio.Pessoas
{
    public interface ICaixaBo
    {
        int BuscarCaixaAberto(string usuario);
    }
}
