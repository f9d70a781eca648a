/*
 * The boleto operations contract. Generating and cancelling return BoletosDTO lists, GerarPdf
 * takes the printer choice as a string, and LerRetorno reads a return file by its full path.
 */
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto
{
    public interface IBoleto
    {
        IList<BoletosDTO> GerarBoletos();

        IList<BoletosDTO> CancelarBoleto();

        string GerarPdf(string imprimirDiretoImpressora, int timeOutImpressora, bool visualizarPdf);

        string GerarHtml(bool visualizarHtml = true);

        void GerarRemessa();

        IList<BoletoRetorno> LerRetorno(string pathCompletoArquivoRetorno);
    }
}
