using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidos
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual int? AgendamentoPedidoHandle { get; set; }
        public virtual DateTime AprovacaoData { get; set; }
        public virtual string AprovacaoUsu { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual string AuxEmbalagem { get; set; }
        public virtual string AuxImpostos { get; set; }
        public virtual string AuxMontagem { get; set; }
        public virtual string AuxPrazoentrega { get; set; }
        public virtual string AuxReferente { get; set; }
        public virtual string AuxValidadeproposta { get; set; }
        public virtual decimal BaseCofins { get; set; }
        public virtual decimal BaseIcms { get; set; }
        public virtual decimal BaseIcmsSubst { get; set; }
        public virtual decimal BaseIpi { get; set; }
        public virtual decimal BasePis { get; set; }
        public virtual DateTime CancData { get; set; }
        public virtual DateTime CancHora { get; set; }
        public virtual string CancMotivo { get; set; }
        public virtual string CancUsuario { get; set; }
        public virtual string CliBairro { get; set; }
        public virtual string CliCep { get; set; }
        public virtual string CliCgcCpf { get; set; }
        public virtual string CliCidade { get; set; }
        public virtual string CliCidadeEstado { get; set; }
        public virtual string CliComplemento { get; set; }
        public virtual string CliEmail { get; set; }
        public virtual string CliEndereco { get; set; }
        public virtual string CliEnderecoCompleto { get; set; }
        public virtual string CliEstado { get; set; }
        public virtual string CliFone { get; set; }
        public virtual string CliInscRg { get; set; }
        public virtual string CliNome { get; set; }
        public virtual int? CliNumeroEndereco { get; set; }
        public virtual string CliObs { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime DataConferencia { get; set; }
        public virtual DateTime DataFinalizado { get; set; }
        public virtual decimal DescontoPorc { get; set; }
        public virtual DateTime? EdicaoDataHora { get; set; }
        public virtual string EdicaoUsuario { get; set; }
        public virtual bool EmEdicao { get; set; }
        public virtual Entregador EntHandle { get; set; }
        public virtual bool ExportadoPdv { get; set; }
        public virtual string FSituacao { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime FinData { get; set; }
        public virtual string FinSitAnt { get; set; }
        public virtual string FinUsu { get; set; }
        public virtual string Financeiro { get; set; }
        public virtual bool FoodsBalcao { get; set; }
        public virtual int? FoodsBalcaoSenha { get; set; }
        public virtual int? FoodsCartaoHandle { get; set; }
        public virtual bool FoodsDelivery { get; set; }
        public virtual int? FoodsMesaHandle { get; set; }
        public virtual int FoodsQtdPessoas { get; set; }
        public virtual string Frete { get; set; }
        public virtual string GerenteObs { get; set; }
        public virtual int? GpeHandleOrigem { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual CupomDesconto HandleCupomDesconto { get; set; }
        public virtual Equipamento HandleEquipamento { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual DateTime HoraConferencia { get; set; }
        public virtual string HorarioAgendamento { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual decimal IcmsRetido { get; set; }
        public virtual string IdFoodyDelivery { get; set; }
        public virtual bool? Inativo { get; set; }
        public virtual short? IndicadorPresenca { get; set; }
        public virtual Integracoes Integracao { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual int Liberado { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual string MotivoBloqueio { get; set; }
        public virtual int? Numero { get; set; }
        public virtual string Obs1 { get; set; }
        public virtual string Obs2 { get; set; }
        public virtual string Obs3 { get; set; }
        public virtual string Obs4 { get; set; }
        public virtual string Obs5 { get; set; }
        public virtual string Obs6 { get; set; }
        public virtual bool Oculto { get; set; }
        public virtual PessoasComplemento PecHandle { get; set; }
        public virtual PessoasComplemento PecHandleFatCobranca { get; set; }
        public virtual PessoasComplemento PecHandleFatEntrega { get; set; }
        public virtual PessoasComplemento PecHandleFatFatur { get; set; }
        public virtual bool PedidoEstaConferido { get; set; }
        public virtual string PedidoExterno { get; set; }
        public virtual bool PedidoParaViagem { get; set; }
        public virtual PedidosLote PedlHandle { get; set; }
        public virtual PessoasContato PesContato { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual Pessoas PesHandleFat { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual string Preco { get; set; }
        public virtual string Placa { get; set; }
        public virtual int PrevisaoMinutos { get; set; }
        public virtual decimal QtdContratada { get; set; }
        public virtual int StatusProducao { get; set; }
        public virtual Tabelas TabHandle { get; set; }
        public virtual int TnoHandle { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal TotalDesconto { get; set; }
        public virtual decimal TotalItens { get; set; }
        public virtual Tipopedido TpedHandle { get; set; }
        public virtual Transportadoras TraHandle { get; set; }
        public virtual string UsuarioConferencia { get; set; }
        public virtual DateTime? Validade { get; set; }
        public virtual decimal ValorFinanc { get; set; }
        public virtual decimal ValorFrete { get; set; }
        public virtual decimal ValorIpi { get; set; }
        public virtual decimal ValorOutros { get; set; }
        public virtual decimal ValorTroco { get; set; }
        public virtual string Veiculo { get; set; }
        public virtual Vendedores VenHandle { get; set; }
        public virtual decimal VlrCofins { get; set; }
        public virtual decimal VlrIcms { get; set; }
        public virtual decimal VlrPis { get; set; }
        /// <summary>The order's key, date and person, as the notes' order import (FormRotBuscaPedido) lists it and reads its key back before the first '|'.</summary>
        public virtual string _Handle_Data_Pessoa { get { return string.Format("{0} | {1:dd/MM/yyyy} | {2}", Handle, Data, PesHandle != null ? PesHandle.Nome : ""); } }
        public virtual string _HandleNumero { get { return string.Format("{0} | {1}", Handle, Numero); } }
        public virtual string _HandleNumeroPessoanome { get { return string.Format("{0} | {1} | {2}", Handle, Numero, PesHandle != null ? PesHandle.Nome : ""); } }
        public virtual string _MotivoExclusaoPedidoFoods { get; set; }
        public virtual string _Observacoes { get; set; }
        public virtual bool _Processar { get; set; }
        /// <summary>The order's total as the screen computes it: the items less the discount, plus other charges, freight, financing, IPI and withheld ICMS.</summary>
        public virtual decimal _Total { get { return TotalItens - TotalDesconto + ValorOutros + ValorFrete + ValorFinanc + ValorIpi + IcmsRetido; } }
    }
}
