/*
 * Contract that reads a return file from a full path and returns BoletoRetorno items as a list.
 */
using Zalneren.Component.Boleto.Dto;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto
{
    public interface IModeloRetorno
    {
        IList<BoletoRetorno> LerArquivo(string pathCompletoArquivoRetorno);
    }
}
