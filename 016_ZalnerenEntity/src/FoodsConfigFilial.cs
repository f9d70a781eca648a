using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsConfigFilial
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual bool AbrirTelaSelecaoVendedor { get; set; }
        public virtual Pessoas HandleConsumidor { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual Tiponota HandleTipoNotaBalcao { get; set; }
        public virtual Tiponota HandleTipoNotaCartao { get; set; }
        public virtual Tiponota HandleTipoNotaDelivery { get; set; }
        public virtual Tiponota HandleTipoNotaMesa { get; set; }
        public virtual Tipopedido HandleTipoPedidoAgendamento { get; set; }
        public virtual Tipopedido HandleTipoPedidoBalcao { get; set; }
        public virtual Tipopedido HandleTipoPedidoCartao { get; set; }
        public virtual Tipopedido HandleTipoPedidoDelivery { get; set; }
        public virtual Tipopedido HandleTipoPedidoMesa { get; set; }
        public virtual Transportadoras HandleTransportadora { get; set; }
        public virtual Vendedores HandleVendedor { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual bool ManterTelaLancamentoAberta { get; set; }
        public virtual string ValorConsideradoNoRateioItens { get; set; }
    }
}
