/*
 * Acts as the 400-position remittance model, used for Cnab400 and Cbr643 alike, handing the boleto
 * list and this cedente to its bank's GerarArquivo400.
 */
using Zalneren.Component.Boleto.Zalneren.Dto;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class Remessa400 : IModeloRemessa
    {
        private readonly Cedente _cedente;

        public Remessa400(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void GerarArquivo(IList<BoletosDTO> listaBoleto)
        {
            _cedente.Banco.GerarArquivo400(listaBoleto, _cedente);
        }
    }
}
