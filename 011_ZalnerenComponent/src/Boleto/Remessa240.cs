/*
 * Hands the whole boleto list and the cedente to the cedente's bank, which writes the 240-layout
 * remittance file itself.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class Remessa240 : IModeloRemessa
    {
        private readonly Cedente _cedente;

        public Remessa240(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void GerarArquivo(IList<Boleto.Dto.Boleto> listaBoleto)
        {
            _cedente.Banco.GerarArquivo240(listaBoleto, _cedente);
        }
    }
}
