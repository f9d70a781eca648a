using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class GerenciarRemessa
    {
        private readonly Cedente _cedente;
        private IModeloRemessa _modeloRemessa;

        public GerenciarRemessa(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void Executar(IList<Boleto.Dto.Boleto> listaBoleto)
        {
            // The writer is chosen again on every call from the cedente's file type. Cbr643 takes
            // the 400-position writer. CNAB 240 and 400 hand the whole list to the bank.
            switch (_cedente.TipoArquivoRemessa)
            {
                case EnumTipoArquivo.Cbr643:
                    _modeloRemessa = new Remessa400(_cedente);
                    break;
                case EnumTipoArquivo.Cnab240:
                    _modeloRemessa = new Remessa240(_cedente);
                    break;
                case EnumTipoArquivo.Cnab400:
                    _modeloRemessa = new Remessa400(_cedente);
                    break;
            }

            _modeloRemessa.GerarArquivo(listaBoleto);
        }
    }
}
