/*
 * Plain record of a Handle plus CnpjCpf, Cidade and Estado strings, referenced by Config.Filial.
 */
namespace Zalneren.Componentes.eDoc.Dto
{
    public class Filial
    {
        public int Handle { get; set; }

        public string CnpjCpf { get; set; }

        public string Cidade { get; set; }

        public string Estado { get; set; }
    }
}
