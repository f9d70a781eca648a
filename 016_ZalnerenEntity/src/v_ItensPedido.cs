using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_ItensPedido
    {
        /// <summary>A row of the function, its columns in this order.</summary>
        public v_ItensPedido(string codItem, string grupo, int handleItem, int iteHandle, string itemComplemento, string itemDescricao, int itemExtra, decimal itemQuant, decimal itemTotal,
            DateTime prazoEntrega, string primeirohandle, string unidade, decimal vlrUnit)
        {
            CodItem = codItem; Grupo = grupo; HandleItem = handleItem; IteHandle = iteHandle; ItemComplemento = itemComplemento; ItemDescricao = itemDescricao; ItemExtra = itemExtra;
            ItemQuant = itemQuant; ItemTotal = itemTotal; PrazoEntrega = prazoEntrega; Primeirohandle = primeirohandle; Unidade = unidade; VlrUnit = vlrUnit;
        }

        public virtual string CodItem { get; set; }
        public virtual string Grupo { get; set; }
        public virtual int HandleItem { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual int ItemExtra { get; set; }
        public virtual decimal ItemQuant { get; set; }
        public virtual decimal ItemTotal { get; set; }
        public virtual DateTime PrazoEntrega { get; set; }
        public virtual string Primeirohandle { get; set; }
        public virtual string Unidade { get; set; }
        public virtual decimal VlrUnit { get; set; }
    }
}
