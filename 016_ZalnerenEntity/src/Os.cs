using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Os
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual int AgrupadorFat { get; set; }
        public virtual string AutorizadorDesconto { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual int BancoProduto { get; set; }
        public virtual int BancoServico { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime? DataAprovacao { get; set; }
        public virtual DateTime? DataConclusao { get; set; }
        public virtual DateTime? DataOrcamento { get; set; }
        public virtual DateTime? DataPrevisaoEntrega { get; set; }
        public virtual DateTime? DataValidade { get; set; }
        public virtual bool EmAlteracao { get; set; }
        public virtual string EmAlteracaoUsu { get; set; }
        public virtual bool FinanceiroAgrupado { get; set; }
        public virtual string Frete { get; set; }
        public virtual Componente HandleComponente { get; set; }
        public virtual Condicoes HandleCondicoes { get; set; }
        public virtual Condicoes HandleCondicoesServicos { get; set; }
        public virtual Equipamento HandleEquipamento { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual int HandleGPedidos { get; set; }
        public virtual OsStatus HandleOsStatus { get; set; }
        public virtual Pessoas HandlePessoas { get; set; }
        public virtual Tiponota HandleTipoNota { get; set; }
        public virtual Tiponota HandleTipoNotaServico { get; set; }
        public virtual Veiculos HandleVeiculos { get; set; }
        public virtual Vendedores HandleVendedor { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string MotivoAlteracaoStatus { get; set; }
        public virtual string Motorista { get; set; }
        public virtual int? NumeroExterno { get; set; }
        public virtual string NumeroFrotaVeiculo { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal PercentDesconto { get; set; }
        public virtual int PortadorProduto { get; set; }
        public virtual int PortadorServico { get; set; }
        public virtual string Preco { get; set; }
        public virtual string ProblemaEncontrado { get; set; }
        public virtual string ProblemaRelatado { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorAcrescimoProduto { get; set; }
        public virtual decimal ValorAcrescimoServico { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorDescontoProduto { get; set; }
        public virtual decimal ValorDescontoServico { get; set; }
        public virtual decimal ValorTotalProdutos { get; set; }
        public virtual decimal ValorTotalServicos { get; set; }
        public virtual decimal ValotTotalGeral { get; set; }
        public virtual string VincularosNotaFinanceiro { get; set; }
        public virtual string AprovadoPor { get; set; }
        public virtual string Contato { get; set; }
        public virtual string Prioridade { get; set; }
        public virtual decimal Hodometro { get; set; }
        public virtual bool Garantia { get; set; }
        public virtual string VeiculoPlaca1 { get; set; }
        public virtual string VeiculoChassi1 { get; set; }
        public virtual string VeiculoPlaca2 { get; set; }
        public virtual string VeiculoChassi2 { get; set; }
        public virtual string VeiculoPlaca3 { get; set; }
        public virtual string VeiculoChassi3 { get; set; }
        public virtual string VeiculoOutrosDados { get; set; }
        public virtual string EquipamentoLacre { get; set; }
        public virtual string EquipamentoSelo { get; set; }
        public virtual string EquipamentoLacreAnterior { get; set; }
        public virtual string EquipamentoSeloAnterior { get; set; }
        public virtual string ObservacaoEntrega { get; set; }
    }
}
