/*
 * Business contract for Filial records: lookup by CNPJ or site name, listing all or by an optional
 * franquia handle, and insert or update.
 */
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IFilialBo {
        Filial Get(string cnpj);
        Filial GetBySiteName(string nameSite);
        List<Filial> GetAll();
        RetornoApi Incluir(Filial entity);
        RetornoApi Atualizar(Filial entity);
        List<Filial> GetFilialFranquia(long? handleFranquia);
    }
}
