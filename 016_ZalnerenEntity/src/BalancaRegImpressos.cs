/*
 * Holds one record linking a scale to a print batch, with an integer key and two object
 * references; every property is virtual and only stores or returns its backing value.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaRegImpressos
    {
        private int _handle;
        private BalancaDTO _handle_balanca;
        private BalancaLoteImpressao _handle_lote;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual BalancaDTO HandleBalanca
        {
            get { return _handle_balanca; }
            set { _handle_balanca = value; }
        }
        public virtual BalancaLoteImpressao HandleLote
        {
            get { return _handle_lote; }
            set { _handle_lote = value; }
        }
        /// <summary>
        /// Lote keeps its own hidden storage, so assigning it leaves HandleLote unchanged, and
        /// assigning HandleLote leaves Lote unchanged.
        /// </summary>
        public virtual BalancaLoteImpressao Lote { get; set; 
        }
    }
}
