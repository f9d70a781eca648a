/*
 * Reads a bank return file for one cedente by choosing the 240- or 400-position reader and
 * delegating to it. Both readers end in the matching LerArquivoRetorno method of the cedente's
 * Banco.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class GerenciarRetorno
    {
        private readonly Cedente _cedente;
        /// <summary>
        /// This reader is chosen again on every Executar call. A TipoArquivoRemessa outside the
        /// three handled cases leaves it as it was, either the previous call's reader or unset.
        /// </summary>
        private IModeloRetorno _modeloRetorno;

        public GerenciarRetorno(Cedente cedente)
        {
            _cedente = cedente;
        }

        /// <summary>
        /// The reader is chosen from the same TipoArquivoRemessa setting that governs remittance.
        /// Cbr643 is read in the 400-position layout.
        /// </summary>
        public IList<BoletoRetorno> Executar(string pathCompletoArquivoRetorno)
        {
            switch (_cedente.TipoArquivoRemessa)
            {
                case EnumTipoArquivo.Cnab240:
                    _modeloRetorno = new Retorno240(_cedente);
                    break;
                case EnumTipoArquivo.Cnab400:
                    _modeloRetorno = new Retorno400(_cedente);
                    break;
                case EnumTipoArquivo.Cbr643:
                    _modeloRetorno = new Retorno400(_cedente);
                    break;
            }
            return _modeloRetorno.LerArquivo(pathCompletoArquivoRetorno);
        }
    }
}
