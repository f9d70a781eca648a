/*
 * A contract for reading the file at a full path into a list of BoletoRetorno entries.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    public interface IModeloRetorno
    {
        IList<BoletoRetorno> LerArquivo(string pathCompletoArquivoRetorno);
    }
}
