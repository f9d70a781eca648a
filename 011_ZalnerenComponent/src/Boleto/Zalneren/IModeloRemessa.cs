/*
 * A contract for a type that writes a file from a list of BoletosDTO.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    public interface IModeloRemessa
    {
        void GerarArquivo(IList<BoletosDTO> listaBoleto);
    }
}
