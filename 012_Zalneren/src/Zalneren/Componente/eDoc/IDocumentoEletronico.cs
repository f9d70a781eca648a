/*
 * Internal contract to send, print or export a Nota, each returning a Retorno; sending accepts
 * optional file bytes, which default to null.
 */
using Zalneren.Componente.eDoc.Dto;

namespace Zalneren.Componente.eDoc
{
    internal interface IDocumentoEletronico
    {
        Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null);
        Retorno Imprimir(Nota nota);
        Retorno Exportar(Nota nota);
    }

}
