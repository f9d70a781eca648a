using Zalneren.Component.Boleto.Zalneren.Dto;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto.Zalneren
{
    /// <summary>
    /// Picks the remittance layout from the cedente's configured file type, then hands the whole
    /// batch to it.
    /// </summary>
    public class GerenciarRemessa
    {
        private readonly Cedente _cedente;
        private IModeloRemessa _modeloRemessa;

        public GerenciarRemessa(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void Executar(IList<BoletosDTO> listaBoleto)
        {
            // The file type is read from the cedente on every call, so each batch follows its
            // current setting. Cbr643 is written in the 400-position layout.
            switch (_cedente.TipoArquivoRemessa)
            {
                case EnumTipoArquivo.Cnab240:
                    _modeloRemessa = new Remessa240(_cedente);
                    break;
                case EnumTipoArquivo.Cnab400:
                    _modeloRemessa = new Remessa400(_cedente);
                    break;
                case EnumTipoArquivo.Cbr643:
                    _modeloRemessa = new Remessa400(_cedente);
                    break;
            }

            _modeloRemessa.GerarArquivo(listaBoleto);
        }
    }
}
