/*
 * Business contract for ItemClassificacao records: fetch one by description, list all, and insert
 * or update, with writes reporting through RetornoApi.
 */
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IItemClassificacaoBo {
        ItemClassificacao Get(string descricao);
        List<ItemClassificacao> GetAll();
        RetornoApi Incluir(ItemClassificacao entity);
        RetornoApi Atualizar(ItemClassificacao entity);
    }
}
