/*
 * Hands the whole boleto list and the cedente to the cedente's bank, which writes the 400-layout
 * file; GerenciarRemessa uses this for both Cnab400 and Cbr643.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class Remessa400 : IModeloRemessa
    {
        private readonly Cedente _cedente;

        public Remessa400(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void GerarArquivo(IList<Boleto.Dto.Boleto> listaBoleto)
        {
            _cedente.Banco.GerarArquivo400(listaBoleto, _cedente);
        }
    }
}
