/*
 * Business contract to fetch a GrupoFilial by CNPJ and to insert or update one.
 */
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IGrupoFilialBo {
        GrupoFilial Get(string cnpj);
        RetornoApi Incluir(GrupoFilial entity);
        RetornoApi Atualizar(GrupoFilial entity);
    }
}
