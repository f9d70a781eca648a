/*
 * Contract that takes a list of boletos to generate a file and returns nothing.
 */
using Zalneren.Component.Boleto.Dto;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto
{
    public interface IModeloRemessa
    {
        void GerarArquivo(IList<Boleto.Dto.Boleto> listaBoleto);
    }
}
