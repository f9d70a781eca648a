/*
 * Wraps a cedente as the 240-position remittance model: GerarArquivo forwards the boleto list,
 * together with that same cedente, to its bank's GerarArquivo240.
 */
using Zalneren.Component.Boleto.Zalneren.Dto;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class Remessa240 : IModeloRemessa
    {
        private readonly Cedente _cedente;

        public Remessa240(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void GerarArquivo(IList<BoletosDTO> listaBoleto)
        {
            _cedente.Banco.GerarArquivo240(listaBoleto, _cedente);
        }
    }
}
