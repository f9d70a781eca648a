/*
 * Declares an interface that maps an endereco string to a LocalizacaoDto and two strings to a
 * DistanciaDto.
 */
namespace Zalneren.Forms.Util.TeltevoMap
{
    public interface ITeltevoMap
    {
        LocalizacaoDto GetLocalizacao(string endereco);
        DistanciaDto GetDistancia(string origem, string destino);
    }
}
