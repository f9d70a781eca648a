/*
 * Lists Item records for a filial and plataforma, optionally narrowed to one Grupo2 handle, with a
 * separate listing for pizza items.
 */
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IItemBo {
        List<Item> GetAll(long filHandle, string plataforma);
        List<Item> GetByGrupo2(long filHandle, string plataforma, long handleGrupo2);
        List<Item> GetPizzaAll(long filHandle, string plataforma);
    }
}
