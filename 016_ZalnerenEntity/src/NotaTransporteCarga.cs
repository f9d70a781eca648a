/*
 * Stores one quantity line for a NotaTransporte: unit and measure texts, a decimal QCarga, and an
 * unmapped description field that callers fill in.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteCarga
    {
        private int _handle;
        private NotaTransporte _ntr_handle;
        private string _cunid;
        private string _tpmed;
        private decimal _qcarga;
        private string _cunid_descricao;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaTransporte NtrHandle { get { return _ntr_handle; } set { _ntr_handle = value; } }
        public virtual string CUnid { get { return _cunid; } set { _cunid = value; } }
        public virtual string TpMed { get { return _tpmed; } set { _tpmed = value; } }
        public virtual decimal QCarga { get { return _qcarga; } set { _qcarga = value; } }


        /*
        * Propriedades não mapeadas pelo NHibernate
        */
        public virtual string _CUnid_Descricao { get { return _cunid_descricao; } set { _cunid_descricao = value; } }
    }
}
