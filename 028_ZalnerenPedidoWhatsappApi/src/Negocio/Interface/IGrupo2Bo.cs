/*
 * Lists Grupo2 records per filial and plataforma, or by handle, always as a list.
 */
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface {
    public interface IGrupo2Bo {
        List<Grupo2> GetAll(long filHandle, string plataforma);
        List<Grupo2> GetByHandle(long handle);
    }
}
