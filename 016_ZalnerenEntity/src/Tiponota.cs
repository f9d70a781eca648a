using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tiponota
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Acrescimos AcrHandle { get; set; }
        public virtual Acumuladores AcuHandle { get; set; }
        public virtual int AtualizaPedido { get; set; }
        public virtual Bancos Banco { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual int Comissao { get; set; }
        public virtual TipoComissao ComissaoTipo { get; set; }
        public virtual bool Condicao { get; set; }
        public virtual Impressoras DestinoImpressao { get; set; }
        public virtual bool EstoqueVisualizar { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual Fmtnota Formato { get; set; }
        public virtual bool HabilitarInformacoesImportacao { get; set; }
        public virtual bool HabilitarNotasReferenciadas { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual LgPlanoctas IcmsArecCta { get; set; }
        public virtual LgPlanoctas IcmsArecCtaFin { get; set; }
        public virtual LgPlanoctas IcmsCta { get; set; }
        public virtual LgPlanoctas IcmsCtaFin { get; set; }
        public virtual int ImportacaoCampoBuscaItem { get; set; }
        public virtual short IndicadorPresenca { get; set; }
        public virtual bool ItemAplicarAlteracoes { get; set; }
        public virtual int ItemPercDescontoPermitido { get; set; }
        public virtual int ItensMax { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual LgPlanoctas LgPctaCusto { get; set; }
        public virtual LgPlanoctas LgPctaHandleAp { get; set; }
        public virtual LgPlanoctas LgPctaHandleAv { get; set; }
        public virtual LgPlanoctas LgPctaHandleFinAp { get; set; }
        public virtual LgPlanoctas LgPctaHandleFinAv { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual short ModeloDocto { get; set; }
        public virtual string NfOrigem { get; set; }
        public virtual decimal PercReducao { get; set; }
        public virtual bool PermiteSelectItens { get; set; }
        public virtual bool PermitirEditarImpostos { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual string Preco { get; set; }
        public virtual int RpConfirma { get; set; }
        public virtual int RpGera { get; set; }
        public virtual Series SnfHandle { get; set; }
        public virtual Series SnfHandleScan { get; set; }
        public virtual bool TipoNotaPadraoImportacao { get; set; }
        public virtual TipoDocumento TpdocHandle { get; set; }
        public virtual string TransfFrete { get; set; }
        public virtual Tiponota TransfTiponota { get; set; }
        public virtual int Transporte { get; set; }
        public virtual TributacaoAplicacao TribAplicHandle { get; set; }
        public virtual int UtilizaCc { get; set; }
        public virtual bool UtilizarPrecoPessoa { get; set; }
        /// <summary>The note type's direction, its model's: "E" entry, "S" exit.</summary>
        public virtual string _EntSai { get { return Modelo != null ? Modelo._EntSai : null; } }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual int Estoque { get; set; }
        public virtual int EstCusto { get; set; }
        public virtual int EstCustoMedio { get; set; }
        public virtual string NfEmite { get; set; }
        public virtual int NfIpi { get; set; }
        public virtual bool NfIrrf { get; set; }
        public virtual byte NfIssqn { get; set; }
        public virtual bool NfServico { get; set; }
        public virtual bool SubstTribSomarParcela1 { get; set; }
        public virtual int TrocaMerc { get; set; }
        public virtual int Pessoa { get; set; }
        public virtual int AvisaData { get; set; }
        public virtual int CteCargaperigosa { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual int Transferencia { get; set; }
        public virtual bool ImportacaoSomaIcmsTotalNota { get; set; }
        public virtual bool Pis { get; set; }
        public virtual bool Cofins { get; set; }
        public virtual int ItemDescr { get; set; }
        public virtual string Ordem { get; set; }
        public virtual string NatOperacao { get; set; }
        public virtual bool Balcao { get; set; }
        public virtual byte Mostra { get; set; }
        public virtual bool ExportarTeltevoDash { get; set; }
        public virtual bool ImprimeExtratoPDV { get; set; }
        public virtual bool PossuiControleFidelidade { get; set; }
        public virtual string NfMensagem1 { get; set; }
        public virtual string NfMensagem2 { get; set; }
        public virtual bool ExpCidade { get; set; }
        public virtual bool Consumidor { get; set; }
        public virtual bool Promocao { get; set; }
        public virtual bool ItemValor { get; set; }
        public virtual bool MarcaPvVf { get; set; }
        public virtual bool FaturaPvVf { get; set; }
        public virtual bool ConsideraLote { get; set; }
        public virtual bool ImportacaoRecalcularNumeracao { get; set; }
        public virtual bool ImportacaoRecalcularImpostos { get; set; }
        public virtual bool ImportacaoSemNfeStatus { get; set; }
        public virtual bool NaoContabiliza { get; set; }
        public virtual bool CtbSepararImpostos { get; set; }
        public virtual int CtbTipoCalculoCMV { get; set; }
    }
}
