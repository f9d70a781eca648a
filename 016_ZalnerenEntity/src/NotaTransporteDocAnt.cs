/*
 * Stores one entry under a NotaTransporte with CnpjCpf, Ie, Uf and XNome texts.
 * NotaTransporteDocAntCte and NotaTransporteDocAntPapel rows point to it through NtdHandle, and it
 * holds no list of them.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocAnt
    {
        private int _handle;
        private NotaTransporte _ntr_handle;
        private string _cnpj_cpf;
        private string _ie;
        private string _uf;
        private string _xnome;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaTransporte NtrHandle { get { return _ntr_handle; } set { _ntr_handle = value; } }
        /// <summary>
        /// Kept as text, so leading zeros and any punctuation stay as entered.
        /// </summary>
        public virtual string CnpjCpf { get { return _cnpj_cpf; } set { _cnpj_cpf = value; } }
        public virtual string Ie { get { return _ie; } set { _ie = value; } }
        public virtual string Uf { get { return _uf; } set { _uf = value; } }
        public virtual string XNome { get { return _xnome; } set { _xnome = value; } }
    }
}
