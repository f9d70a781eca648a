/*
 * Reads a return file by passing its path unchanged to the cedente's bank 240-layout reader and
 * returns the bank's BoletoRetorno list exactly as given.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class Retorno240 : IModeloRetorno
    {
        private readonly Cedente _cedente;

        public Retorno240(Cedente cedente)
        {
            _cedente = cedente;
        }

        public IList<BoletoRetorno> LerArquivo(string pathCompletoArquivoRetorno)
        {
            var retorno = _cedente.Banco.LerArquivoRetorno240(pathCompletoArquivoRetorno);

            return retorno;
        }
    }
}
