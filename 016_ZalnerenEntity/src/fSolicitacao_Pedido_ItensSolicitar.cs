using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fSolicitacao_Pedido_ItensSolicitar
    {
        /// <summary>A row of the function, its columns in this order.</summary>
        public fSolicitacao_Pedido_ItensSolicitar(int gipHandle, string itemCodigo, string itemDescricao, string itemComplemento, string itemUnidade, decimal itemQuantidade,
            decimal itemQtdSolicitada, decimal itemQtdSolicitar, decimal itemValor, decimal itemSaldo, decimal itemCustoValor, string itemDescLonga, int itemHandle, string itemObservacao, int? itemExtra)
        {
            GipHandle = gipHandle; ItemCodigo = itemCodigo; ItemDescricao = itemDescricao; ItemComplemento = itemComplemento; ItemUnidade = itemUnidade; ItemQuantidade = itemQuantidade;
            ItemQtdSolicitada = itemQtdSolicitada; ItemQtdSolicitar = itemQtdSolicitar; ItemValor = itemValor; ItemSaldo = itemSaldo; ItemCustoValor = itemCustoValor; ItemDescLonga = itemDescLonga;
            ItemHandle = itemHandle; ItemObservacao = itemObservacao; ItemExtra = itemExtra;
        }

        public virtual int GipHandle { get; set; }
        public virtual decimal ItemCustoValor { get; set; }
        public virtual decimal ItemQtdSolicitar { get; set; }
        public virtual decimal ItemValor { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual decimal ItemQuantidade { get; set; }
        public virtual decimal ItemQtdSolicitada { get; set; }
        public virtual string ItemCodigo { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string ItemUnidade { get; set; }
        public virtual decimal ItemSaldo { get; set; }
        public virtual string ItemDescLonga { get; set; }
        public virtual int ItemHandle { get; set; }
        public virtual string ItemObservacao { get; set; }
        public virtual int? ItemExtra { get; set; }
    }
}
