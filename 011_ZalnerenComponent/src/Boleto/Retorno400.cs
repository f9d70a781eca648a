/*
 * Reads a return file by passing its path unchanged to the cedente's bank 400-layout reader;
 * GerenciarRetorno uses this for both Cnab400 and Cbr643.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class Retorno400 : IModeloRetorno
    {
        private readonly Cedente _cedente;

        public Retorno400(Cedente cedente)
        {
            _cedente = cedente;
        }

        public IList<BoletoRetorno> LerArquivo(string pathCompletoArquivoRetorno)
        {
            var retorno = _cedente.Banco.LerArquivoRetorno400(pathCompletoArquivoRetorno);

            return retorno;
        }
    }
}
