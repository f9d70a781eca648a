/*
 * Business contract for RamoAtividade records: fetch one by description, list all, and insert or
 * update, with writes returning RetornoApi.
 */
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IRamoAtividadeBo {
        RamoAtividade Get(string descricao);
        List<RamoAtividade> GetAll();
        RetornoApi Incluir(RamoAtividade entity);
        RetornoApi Atualizar(RamoAtividade entity);
    }
}
