using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class GerenciarRetorno
    {
        private readonly Cedente _cedente;
        private IModeloRetorno _modeloRetorno;

        public GerenciarRetorno(Cedente cedente)
        {
            _cedente = cedente;
        }

        public IList<BoletoRetorno> Executar(string pathCompletoArquivoRetorno)
        {
            // The reader is chosen again on every call from the same TipoArquivoRemessa used for
            // remittance. Cbr643 is read in the 400-position layout. The path goes to the bank unchanged.
            switch (_cedente.TipoArquivoRemessa)
            {
                case EnumTipoArquivo.Cbr643:
                    _modeloRetorno = new Retorno400(_cedente);
                    break;
                case EnumTipoArquivo.Cnab240:
                    _modeloRetorno = new Retorno240(_cedente);
                    break;
                case EnumTipoArquivo.Cnab400:
                    _modeloRetorno = new Retorno400(_cedente);
                    break;
            }

            return _modeloRetorno.LerArquivo(pathCompletoArquivoRetorno);
        }
    }
}
