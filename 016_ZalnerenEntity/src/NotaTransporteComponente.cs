/*
 * Stores one named value component of a NotaTransporte, with a decimal amount and a bool flag.
 * NtrHandle links it to its parent.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteComponente
    {
        private int _handle;
        private NotaTransporte _ntr_handle;
        private string _xnome;
        private decimal _vcomp;
        private bool _somavalorservico;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaTransporte NtrHandle { get { return _ntr_handle; } set { _ntr_handle = value; } }
        public virtual string XNome { get { return _xnome; } set { _xnome = value; } }
        public virtual decimal VComp { get { return _vcomp; } set { _vcomp = value; } }
        /// <summary>
        /// Defaults to false. This class only stores the flag and does not add VComp to any total
        /// itself.
        /// </summary>
        public virtual bool SomaValorServico { get { return _somavalorservico; } set { _somavalorservico = value; } }
    }
}
