/*
 * Flag set of CRUD actions: each member is a distinct power of two, so values combine with bitwise
 * OR.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Infra
{
    [Flags]
    public enum CrudAction
    {
        Nenhum = 0,
        Detalhes = 1,
        Inserir = 2,
        Editar = 4,
        Excluir = 8,
        SelecionarMultiplo = 16,
        Selecionar = 32,
        Sinalizadores = 64,
        /// <summary>
        /// Sum of every bit above, which is 127.
        /// </summary>
        Todos = 1 + 2 + 4 + 8 + 16 + 32 + 64
    }
}
