using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Itens
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual decimal AssociadoFator { get; set; }
        public virtual decimal BalancaFatorMolhado { get; set; }
        public virtual decimal BalancaFatorSeco { get; set; }
        public virtual decimal BalancaValorEntregaMolhado { get; set; }
        public virtual decimal BalancaValorEntregaSeco { get; set; }
        public virtual decimal BalancaValorEntregaTonMolhado { get; set; }
        public virtual decimal BalancaValorEntregaTonSeco { get; set; }
        public virtual decimal BalancaValorFreteMolhado { get; set; }
        public virtual decimal BalancaValorFreteSeco { get; set; }
        public virtual decimal BalancaValorRetiradaMolhado { get; set; }
        public virtual decimal BalancaValorRetiradaSeco { get; set; }
        public virtual decimal BalancaValorRetiradaTonMolhado { get; set; }
        public virtual decimal BalancaValorRetiradaTonSeco { get; set; }
        public virtual string Barra { get; set; }
        public virtual string ClasFiscal { get; set; }
        public virtual string ClassificacaoMarketPlace { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string CodigoCest { get; set; }
        public virtual string CodigoGtin { get; set; }
        public virtual string CodigoGtinTributavel { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Composicao { get; set; }
        public virtual string ComposicaoBarra { get; set; }
        public virtual DateTime? CotacaoData { get; set; }
        public virtual DateTime? CustoData { get; set; }
        public virtual decimal CustoValor { get; set; }
        public virtual string DescLonga { get; set; }
        public virtual string DescLonga1 { get; set; }
        public virtual string DescLonga2 { get; set; }
        public virtual string DescLonga3 { get; set; }
        public virtual string DescLonga4 { get; set; }
        public virtual string DescLonga5 { get; set; }
        public virtual string DescLonga6 { get; set; }
        public virtual string DescReduzida { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string DescricaoDif { get; set; }
        public virtual string DescricaoGrupos2Grupos3 { get; set; }
        public virtual string DescricaoParaComposicao { get; set; }
        public virtual string DescricaoParaComposicaoCombo { get; set; }
        public virtual string Foto { get; set; }
        public virtual string FotoCompactada { get; set; }
        public virtual Grupos1 Gr1Handle { get; set; }
        public virtual Grupos2 Gr2Handle { get; set; }
        public virtual Grupos3 Gr3Handle { get; set; }
        public virtual Grupos4 Gr4Handle { get; set; }
        public virtual Grupos5 Gr5Handle { get; set; }
        public virtual Grupos6 Gr6Handle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual bool ImprimirFoods { get; set; }
        public virtual int Inativo { get; set; }
        public virtual decimal Ipi { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual ItensBarra ItemBarra { get; set; }
        public virtual ItemListaServico ItesHandle { get; set; }
        public virtual bool Lote { get; set; }
        public virtual decimal Margem { get; set; }
        public virtual bool NaoPermiteDesconto { get; set; }
        public virtual int OrigemProduto { get; set; }
        public virtual decimal PdvAliquotaIcms { get; set; }
        public virtual string PdvAliquotaIcmsEcf { get; set; }
        public virtual bool PdvExportar { get; set; }
        public virtual string PdvHash { get; set; }
        public virtual string PdvIat { get; set; }
        public virtual string PdvIppt { get; set; }
        public virtual string PdvSituacaoTributaria { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual decimal PesoBruto { get; set; }
        public virtual decimal PesoLimite { get; set; }
        public virtual decimal PesoLiquido { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual DateTime? PrecoData { get; set; }
        public virtual decimal PrecoValor { get; set; }
        public virtual int TempoChegadaDias { get; set; }
        public virtual int TempoPedidoDias { get; set; }
        public virtual TtributacaoPiscofins TrpcHandle { get; set; }
        public virtual Ttributacao TtriHandle { get; set; }
        public virtual Unidades UniHandle { get; set; }
        public virtual decimal ValorWhatsApp { get; set; }
        public virtual DateTime? VendaData { get; set; }
        public virtual decimal VendaFrete { get; set; }
        public virtual decimal VendaValor { get; set; }
        public virtual string Codigo_Descricao { get { return string.Format("{0} | {1}", Codigo, Descricao); } }
        public virtual string Codigo_Descricao_Barra { get { return string.Format("{0} | {1} | {2}", Codigo, Descricao, Barra); } }
        public virtual string Codigo_Descricao_Complemento { get { return string.Format("{0} | {1} | {2}", Codigo, Descricao, Complemento); } }
        public virtual int SiagroLavavel { get; set; }
        public virtual int SiagroTipoMaterial { get; set; }
        public virtual string AssociadoUnid { get; set; }
        public virtual string CodigoForneced { get; set; }
        public virtual string CodigoOriginal { get; set; }
        public virtual string CodigoOpcional { get; set; }
        public virtual string Especie { get; set; }
        public virtual decimal PercComissao { get; set; }
        public virtual decimal FatorUnidadeExportacao { get; set; }
        public virtual string Localizacao { get; set; }
        public virtual string ClassifToxica { get; set; }
        public virtual decimal pGLP_LA03a { get; set; }
        public virtual decimal pGNn_LA03b { get; set; }
        public virtual decimal pGNI_LA03c { get; set; }
        public virtual decimal vPart_LA03d { get; set; }
        public virtual string CotacaoFornecedor { get; set; }
        public virtual decimal CotacaoValor { get; set; }
        public virtual string CotacaoUsuario { get; set; }
        public virtual int BalancaFoodsTipoVenda { get; set; }
        public virtual string BalancaFoodsCodDep { get; set; }
        public virtual bool BalancaFoodsImpDtEmb { get; set; }
        public virtual bool BalancaFoodsImpDtVal { get; set; }
        public virtual decimal BalancaFoodsDiasVal { get; set; }
        public virtual string LoteBalanca { get; set; }
        public virtual string BalancaCodInfoExtra { get; set; }
        public virtual string BalancaCodImagem { get; set; }
        public virtual string BalancaCodInfNutricional { get; set; }
    }
}
