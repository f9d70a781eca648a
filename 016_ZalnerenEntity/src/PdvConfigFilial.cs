using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PdvConfigFilial
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual bool AbrirTelaSelecaoVendedor { get; set; }
        public virtual bool AbrirVendaSuspensaNaTelaFechamento { get; set; }
        public virtual bool GerarPagtoAutomaticoAoFinalizar { get; set; }
        public virtual Pessoas HandleConsumidor { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual Tabelas HandleTabela { get; set; }
        public virtual Tiponota HandleTipoNotaConsumidor { get; set; }
        public virtual Tiponota HandleTipoNotaCupom { get; set; }
        public virtual Tiponota HandleTipoNotaDevolucao { get; set; }
        public virtual Tiponota HandleTipoNotaEntrada { get; set; }
        public virtual Tiponota HandleTipoNotaRefCupom { get; set; }
        public virtual Tipopedido HandleTipoPedidoConsignacao { get; set; }
        public virtual Tipopedido HandleTipoPedidoCupom { get; set; }
        public virtual Tipopedido HandleTipoPedidoEntrada { get; set; }
        public virtual Vendedores HandleVendedor { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual bool ManterTelaLancamentoAberta { get; set; }
    }
}
