/*
 * Holds a Handle, a Nome and two separate flags, Liberado and Ativo; the class never combines or
 * checks the flags, so either may be true alone.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Modulo
    {
        private int _handle;
        private string _nome;
        private bool _liberado;
        private bool _ativo;

        public virtual int Handle { get => _handle; set => _handle = value; }
        public virtual string Nome { get => _nome; set => _nome = value; }
        public virtual bool Liberado { get => _liberado; set => _liberado = value; }
        public virtual bool Ativo { get => _ativo; set => _ativo = value; }
    }
}
