/*
 * Links a Notas record and an ItensNota record to a GPedidos record with a quantity. It also holds
 * IUsu, IData and IHora values.
 */
using System;
using Newtonsoft.Json;
namespace Zalneren.Entity
{
    [Serializable]
    public class NotaPedido
    {
        private int _handle;
        private Notas _nta_handle;
        private ItensNota _ino_handle;
        private GPedidos _gpe_handle;
        /// <summary>
        /// Unlike the three object references above, GipHandle is a raw int. No related object is
        /// loaded or checked here, and 0 is its unset value.
        /// </summary>
        private int _gip_handle;
        /// <summary>
        /// A decimal, so fractional quantities are kept exactly.
        /// </summary>
        private decimal _quantidade;
        private string _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        
        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual Notas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual ItensNota InoHandle { get { return _ino_handle; } set { _ino_handle = value; } }
        public virtual GPedidos GpeHandle { get { return _gpe_handle; } set { _gpe_handle = value; } }
        public virtual int GipHandle { get { return _gip_handle; } set { _gip_handle = value; } }
        public virtual decimal Quantidade { get { return _quantidade; } set { _quantidade = value; } }
        public virtual string IUsu { get { return _i_usu; } set { _i_usu = value; } }
        public virtual DateTime? IData { get { return _i_data; } set { _i_data = value; } }
        public virtual DateTime? IHora { get { return _i_hora; } set { _i_hora = value; } }
    }
}
