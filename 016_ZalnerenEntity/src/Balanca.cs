using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Balanca
    {
        public virtual int Handle { get; set; }
        public virtual decimal QtdeCarregar { get; set; }
        public virtual string Observacao { get; set; }
        public virtual bool El { get; set; }
        public virtual string Elu { get; set; }
        public virtual BalancaStatus HandleBalancaStatus { get; set; }
        public virtual int HandleNotas { get; set; }
        public virtual string ModalidadeFrete { get; set; }
        public virtual Transportadoras TransHandle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual decimal PesoTotal { get; set; }
        public virtual decimal PesoLiquido { get; set; }
        public virtual decimal PesoLiquidoM3 { get; set; }
        public virtual decimal PesoLiquidoTonelada { get; set; }
        public virtual decimal FatorDensidade { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual decimal ValorM3 { get; set; }
        public virtual decimal ValorProdutoTonelada { get; set; }
        public virtual decimal ValorTotalProduto { get; set; }
        public virtual decimal ValorTotalFrete { get; set; }
        public virtual Condicoes HandleCondicoes { get; set; }
        public virtual PessoasDTO HandleCliente { get; set; }
        public virtual PessoasDTO HandleMotorista { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual string Densidade { get; set; }
        public virtual Tiponota HandleTipoNota { get; set; }
        public virtual BalancaEquipamento HandleBalancaEntrada { get; set; }
        public virtual Veiculos HandleVeiculos { get; set; }
        public virtual decimal PesoInicial { get; set; }
        public virtual decimal PesoLeituraInicial { get; set; }
        public virtual BalancaEquipamento HandleBalancaSaida { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual decimal ValorFreteTonelada { get; set; }
        public virtual decimal ValorTonelada { get; set; }
        public virtual string OrigemPrecoTabela { get; set; }
        public virtual int OrigemPrecoHandle { get; set; }
        public virtual decimal PesoFinal { get; set; }
        public virtual decimal PesoDesconto { get; set; }
        public virtual decimal PesoLeituraFinal { get; set; }
        public virtual string DescricaoItem { get; set; }
        public virtual DateTime? HoraLeituraFinal { get; set; }
        public virtual DateTime DataLeitura { get; set; }
        public virtual DateTime HoraLeitura { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual Obra HandleObra { get; set; }
        public virtual bool Impresso { get; set; }
    }
}
