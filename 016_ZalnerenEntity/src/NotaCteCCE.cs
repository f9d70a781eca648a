/*
 * Stores one correction event for a document key, tied to a SigFiliais record. It carries the
 * event time, a sequence text, the correction text, and a text flag that the unmapped
 * _EmailEnviado turns into a bool.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaCteCce
    {
        private int _handle;
        private SigFiliais _fil_handle;
        private string _chcte;
        private DateTime? _dhevento;
        /// <summary>
        /// The sequence number is kept as a string and is not parsed.
        /// </summary>
        private string _nseqevento;
        private string _xcorrecao;
        private string _emailenviado;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual SigFiliais FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual string chCTe { get { return _chcte; } set { _chcte = value; } }
        public virtual DateTime? dhEvento { get { return _dhevento; } set { _dhevento = value; } }
        public virtual string nSeqEvento { get { return _nseqevento; } set { _nseqevento = value; } }
        public virtual string xCorrecao { get { return _xcorrecao; } set { _xcorrecao = value; } }
        public virtual string EmailEnviado { get { return _emailenviado; } set { _emailenviado = value; } }


        /*
        * Propriedades não mapeadas pelo NHibernate
        */
        public virtual bool _EmailEnviado
        {
            get
            {
                // An exact, case-sensitive match with no trimming. "SIM" gives true, while "sim",
                // "SIM " or null give false.
                return (_emailenviado == "SIM");
            }
        }
    }
}
