/*
 * Return-file reader for the 400-position layout, which GerenciarRetorno also uses for Cbr643. It
 * passes the path to the cedente's bank and returns the bank's entries.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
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
            return _cedente.Banco.LerArquivoRetorno400(pathCompletoArquivoRetorno); 
        }
    }
}
