/*
 * Gerar combines a PedidoItem, an Impressora and a FoodsStatusEtq; SetTipoImpressora selects a
 * TipoImpressoaEnum value, an enum with a single member.
 */
using QuaviLor.Models;
using QuaviLor.Models.Enum;

namespace QuaviLor.Negocio.Etiquetas
{
    public interface IEtiquetaBo
    {
        void Gerar(PedidoItem pedidoItem, Impressora impressora, FoodsStatusEtq foodsStatusEtq);

        void SetTipoImpressora(TipoImpressoaEnum TipoImpressora);
    }
}
