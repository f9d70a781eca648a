using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Mensagens
    {
        public virtual DateTime DataExibicao { get; set; }
        public virtual DateTime? DataLeitura { get; set; }
        public virtual int Handle { get; set; }
        public virtual int HandleUsuarioDestino { get; set; }
        public virtual int HandleUsuarioOrigem { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string Mensagem { get; set; }
    }
}
