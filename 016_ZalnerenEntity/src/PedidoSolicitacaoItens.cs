using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PedidoSolicitacaoItens
    {
        public virtual int Handle { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual decimal CustoValor { get; set; }
        public virtual DateTime DataAlteracao { get; set; }
        public virtual string GipHandleCompra { get; set; }
        public virtual GItensPed GipHandleVenda { get; set; }
        public virtual string InoHandleVenda { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual int PscHandle { get; set; }
        public virtual PedidoSolicitacao PsoHandle { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal QuantidadeAtendidaEstoque { get; set; }
        public virtual string Status { get; set; }
        public virtual string UsuAlteracao { get; set; }
        public virtual decimal Valor { get; set; }
        /// <summary>What is left to request for purchase: the quantity less what stock served.</summary>
        public virtual decimal _QuantidadeSolicitar { get { return Quantidade - QuantidadeAtendidaEstoque; } }
        public virtual decimal _TotalSolicitar { get { return _QuantidadeSolicitar * Valor; } }
    }
}
