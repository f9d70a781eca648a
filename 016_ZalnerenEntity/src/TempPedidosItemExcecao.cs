/*
 * Holds one row of the 'TempPedidosItemExcecao' table as a plain serializable object whose virtual
 * properties each read and write one private field with no checks. Two properties hold object
 * references, to a TempPedidosItem and a Grupos2Excecoes, while the amounts and the flag are value
 * fields.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TempPedidosItemExcecao' table.
    /// </summary>
    [Serializable()]
    public class TempPedidosItemExcecao   
    {
        int _handle;
        TempPedidosItem _gip_handle;
        Grupos2Excecoes _exc_handle;
        decimal _quantidade;
        decimal _valor;
        /// <summary>
        /// Total is stored as set; nothing here recomputes it when Quantidade or Valor change.
        /// </summary>
        decimal _total;
        bool _eh_exc_composicao;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        
        #region Dependencies
        public virtual TempPedidosItem GipHandle { get { return _gip_handle; } set { _gip_handle = value; } }
        #endregion  Dependencies
        
        #region Dependencies
        public virtual Grupos2Excecoes ExcHandle { get { return _exc_handle; } set { _exc_handle = value; } }
        #endregion  Dependencies
        
        public virtual decimal Quantidade { get { return _quantidade; } set { _quantidade = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual decimal Total { get { return _total; } set { _total = value; } }
        public virtual bool EhExcComposicao { get { return _eh_exc_composicao; } set { _eh_exc_composicao = value; } }
    }
}
