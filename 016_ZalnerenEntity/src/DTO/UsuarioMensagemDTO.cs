/*
 * Holds a Handle, a Nome, a DataExibicao and an Enviar flag that is false by default.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class UsuarioMensagemDTO
    {
        public int Handle { get; set; }
        public string Nome { get; set; }
        public DateTime DataExibicao { get; set; }

        public bool Enviar { get; set; }
    }
}
