/*
 * Holds one row of the 'TempPedidosPagtoItem' table as a serializable object of virtual properties
 * over private fields. GpgHandle and IteHandle are object references, to a TempPedidosPagto and an
 * Itens, while GipHandle stays a plain int id.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TempPedidosPagtoItem' table.
    /// </summary>
    [Serializable()]
    public class TempPedidosPagtoItem   
    {
        int _handle;
        TempPedidosPagto _gpg_handle;
        int _gip_handle;
        decimal _valor;
        decimal _quantidade;
        decimal _valor_desconto;
        decimal _valor_acrescimo;
        /// <summary>
        /// Total is stored as given; the class does not compute it from Valor, Quantidade,
        /// ValorDesconto or ValorAcrescimo.
        /// </summary>
        decimal _total;
        Itens _ite_handle;
        /// <summary>
        /// GipHandleDestino is nullable, so null can stand for no value, unlike GipHandle, which
        /// defaults to 0.
        /// </summary>
        Nullable<int> _gip_handle_destino;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        
        #region Dependencies
        public virtual TempPedidosPagto GpgHandle { get { return _gpg_handle; } set { _gpg_handle = value; } }
        #endregion  Dependencies
        
        public virtual int GipHandle { get { return _gip_handle; } set { _gip_handle = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual decimal Quantidade { get { return _quantidade; } set { _quantidade = value; } }
        public virtual decimal ValorDesconto { get { return _valor_desconto; } set { _valor_desconto = value; } }
        public virtual decimal ValorAcrescimo { get { return _valor_acrescimo; } set { _valor_acrescimo = value; } }
        public virtual decimal Total { get { return _total; } set { _total = value; } }
        public virtual Itens IteHandle { get { return _ite_handle; } set { _ite_handle = value; } }
        public virtual Nullable<int> GipHandleDestino { get { return _gip_handle_destino; } set { _gip_handle_destino = value; } }
    }
}
