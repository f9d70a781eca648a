/*
 * Holds one key string under a NotaTransporteDocAnt entry, linked through NtdHandle. Because the
 * link lives on this side, several rows can share one parent entry.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocAntCte
    {
        private int _handle;
        private NotaTransporteDocAnt _ntd_handle;
        private string _chave;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaTransporteDocAnt NtdHandle { get { return _ntd_handle; } set { _ntd_handle = value; } }
        public virtual string Chave { get { return _chave; } set { _chave = value; } }
    }
}
