// Stand-in for the native ACBrLib NF-e library (ACBrLib.NFe and the ACBrLib.Core NF-e/DF-e types): not the
// real library. This file holds the document model the project fills and reads: classes with the members
// the project uses, enums with the values it names. Generated member lists, kept by hand afterwards.
using System;
using System.Collections.Generic;
using ACBrLib.Core.DFe;
using ACBrLib.Core.NFe;

namespace ACBrLib.Core
{
    public enum ACBrSessao { DANFE, DANFENFCe, DFe, Email, Emissor, NFe, Principal, Sistema, SoftwareHouse }
}

namespace ACBrLib.Core.DFe
{
    public partial class AutXML
    {
        public string CNPJCPF { get; set; }
    }
    public enum IndicadorIE { inContribuinte, inIsento, inNaoContribuinte }
    public enum OrigemMercadoria { oeEstrangeiraAdquiridaBrasil, oeEstrangeiraAdquiridaBrasilSemSimilar, oeEstrangeiraImportacaoDireta, oeEstrangeiraImportacaoDiretaSemSimilar, oeNacional, oeNacionalConteudoImportacaoInferiorIgual40, oeNacionalConteudoImportacaoSuperior40, oeNacionalConteudoImportacaoSuperior70, oeNacionalProcessosBasicos }
    public enum TipoAmbiente { taHomologacao = 2, taProducao = 1 }
}

namespace ACBrLib.Core.NFe
{
    public enum CRT { Normal = 3, Simples = 1, SimplesExcessoSublimite = 2, crtRegimeNormal = 3, crtSimplesExcessoReceita = 2, crtSimplesNacional = 1 }
    public enum ModeloNFe { moNFCe = 65, moNFe = 55 }
    public enum TipoDANFE { tiNFCe }
    public enum TipoNFe { tnEntrada = 0, tnSaida = 1 }
    public enum TipoPathNFe { Envio }
}

namespace ACBrLib.NFe
{
    public partial class COFINS
    {
        public CSTCofins CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? vCOFINS { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
    }
    public enum CSOSNIcms { NONE, csosn101, csosn102, csosn103, csosn201, csosn202, csosn203, csosn300, csosn400, csosn500, csosn900 }
    public enum CSTCofins { cof01, cof02, cof03, cof04, cof05, cof06, cof07, cof08, cof09, cof49, cof50, cof51, cof52, cof53, cof54, cof55, cof56, cof60, cof61, cof62, cof63, cof64, cof65, cof66, cof67, cof70, cof71, cof72, cof73, cof74, cof75, cof98, cof99 }
    public enum CSTIPI { ipi00, ipi01, ipi02, ipi03, ipi04, ipi05, ipi49, ipi50, ipi51, ipi52, ipi53, ipi54, ipi55, ipi99 }
    public enum CSTIcms { NONE, cst00, cst10, cst20, cst30, cst40, cst41, cst45, cst50, cst51, cst60, cst70, cst80, cst81, cst90, cstPart02, cstPart15, cstPart53, cstPart61 }
    public enum CSTPIS { pis01, pis02, pis03, pis04, pis05, pis06, pis07, pis08, pis09, pis49, pis50, pis51, pis52, pis53, pis54, pis55, pis56, pis60, pis61, pis62, pis63, pis64, pis65, pis66, pis67, pis70, pis71, pis72, pis73, pis74, pis75, pis98, pis99 }
    public partial class CancelamentoNFeResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string chNFe { get; set; }
        public string nProt { get; set; }
        public string xEvento { get; set; }
        public int nSeqEvento { get; set; }
        public string Arquivo { get; set; }
    }
    public partial class Combustivel
    {
        public int cProdANP { get; set; }
        public string descANP { get; set; }
        public string UFCons { get; set; }
        public decimal pGLP { get; set; }
        public decimal pGNn { get; set; }
        public decimal pGNi { get; set; }
        public decimal vPart { get; set; }
    }
    public partial class ConsultaNFeResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string ChaveDFe { get; set; }
        public string NProt { get; set; }
        public string ChNFe { get; set; }
    }
    public enum ConsumidorFinal { Consumidor, Normal, cfConsumidorFinal, cfNao }
    public partial class DINFe
    {
        public decimal vAFRMM { get; set; }
        public string CNPJ { get; set; }
        public string UFTerceiro { get; set; }
        public List<LADINFe> LADI { get; set; } = new List<LADINFe>();
        public string nDi { get; set; }
        public DateTime dDi { get; set; }
        public string xLocDesemb { get; set; }
        public string UFDesemb { get; set; }
        public DateTime dDesemb { get; set; }
        public TipoViaTransp tpViaTransp { get; set; }
        public string tpIntermedio { get; set; }
        public string cExportador { get; set; }
    }
    public partial class DadosAdicionais
    {
        public string infAdFisco { get; set; }
        public string infCpl { get; set; }
    }
    public partial class Destinatario
    {
        public string idEstrangeiro { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public IndicadorIE indIEDest { get; set; }
        public string ISUF { get; set; }
        public string Email { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int? cPais { get; set; }
        public string xPais { get; set; }
        public string Fone { get; set; }
        public string IE { get; set; }
    }
    public enum DestinoOperacao { OperacaoComExterior, OperacaoInterestadual, OperacaoInterna, doExterior, doInterestadual, doInterna }
    public enum DeterminacaoBaseIcms { Valor, dbiValorOperacao }
    public enum DeterminacaoBaseIcmsST { dbisListaNegativa, dbisListaNeutra, dbisListaPositiva, dbisMargemValorAgregado, dbisPrecoTabelado, dbisValorTabelado, dbsPautaValor }
    public partial class DuplicataNFe
    {
        public string nDup { get; set; }
        public DateTime dVenc { get; set; }
        public decimal vDup { get; set; }
    }
    public partial class Emitente
    {
        public CRT CRT { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public string IE { get; set; }
        public string IEST { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int cPais { get; set; }
        public string xPais { get; set; }
        public string Fone { get; set; }
    }
    public partial class Entrega
    {
        public string Fone { get; set; }
        public string Email { get; set; }
        public string IE { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int PaisCod { get; set; }
        public string Pais { get; set; }
    }
    public partial class EnvioResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public ItemResposta ItemResposta { get; set; } = new ItemResposta();
        public string NRec { get; set; }
    }
    public partial class EnvioRetornoResposta
    {
        public EnvioResposta Envio { get; set; } = new EnvioResposta();
        public RetornoResposta Retorno { get; set; } = new RetornoResposta();
    }
    public partial class EventoItemResposta
    {
        public string XMotivo { get; set; }
        public int CStat { get; set; }
        public string chNFe { get; set; }
        public string arquivo { get; set; }
    }
    public partial class EventoResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public List<EventoItemResposta> Items { get; set; } = new List<EventoItemResposta>();
    }
    public partial class Exporta
    {
        public string UFSaidaPais { get; set; }
        public string xLocExporta { get; set; }
        public string xLocDespacho { get; set; }
    }
    public partial class Fatura
    {
        public string nFat { get; set; }
        public decimal vOrig { get; set; }
        public decimal? vDesc { get; set; }
        public decimal vLiq { get; set; }
    }
    public enum FinalidadeNFe { fnAjuste, fnComplementar, fnDevolucao, fnNormal }
    public enum FormaPagamento { Credito, Debito, Outros, PagamentoInstantaneo, SemPagamento, ValeAlimentacao, ValeCombustivel, ValeCultura, ValePresente, ValeRefeicao, fpBoletoBancario, fpCartaoCredito, fpCartaoDeCredito, fpCartaoDeDebito, fpCartaoDebito, fpCheque, fpCreditoLoja, fpDepositoBancario, fpDinheiro, fpDuplicataMercantil, fpOutro, fpPagamentoInstantaneo, fpPagamentoInstantaneoEstatico, fpSemPagamento, fpTransferenciaBancaria, fpValeAlimentacao, fpValeCombustivel, fpValePresente, fpValeRefeicao }
    public partial class ICMS
    {
        public OrigemMercadoria orig { get; set; }
        public CSOSNIcms CSOSN { get; set; }
        public CSTIcms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public decimal pFCP { get; set; }
        public decimal vFCP { get; set; }
        public decimal vBCFCP { get; set; }
        public DeterminacaoBaseIcmsST modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal vBCFCPST { get; set; }
        public decimal pFCPST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? pRedBC { get; set; }
        public MotivoDesoneracaoICMS motDesICMS { get; set; }
        public decimal? vICMSDeson { get; set; }
        public int indDeduzDeson { get; set; }
        public decimal vICMSOp { get; set; }
        public decimal pDif { get; set; }
        public decimal vICMSDif { get; set; }
        public decimal? vBCSTRet { get; set; }
        public decimal? pST { get; set; }
        public decimal? vICMSSTRet { get; set; }
        public decimal vBCFCPSTRet { get; set; }
        public decimal pFCPSTRet { get; set; }
        public decimal vFCPSTRet { get; set; }
        public decimal vICMSSubstituto { get; set; }
        public decimal qBCMonoRet { get; set; }
        public decimal adRemICMSRet { get; set; }
        public decimal vICMSMonoRet { get; set; }
        public decimal? pCredSN { get; set; }
        public decimal? vCredICMSSN { get; set; }
    }
    public partial class ICMSUFDEST
    {
        public decimal? vBCUFDest { get; set; }
        public decimal? vBCFCPUFDest { get; set; }
        public decimal? pFCPUFDest { get; set; }
        public decimal? pICMSUFDest { get; set; }
        public decimal? pICMSInter { get; set; }
        public decimal? pICMSInterPart { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
    }
    public partial class II
    {
        public decimal vBC { get; set; }
        public decimal vDespAdu { get; set; }
        public decimal vII { get; set; }
        public decimal vIOF { get; set; }
    }
    public partial class IPI
    {
        public string CNPJProd { get; set; }
        public string cSelo { get; set; }
        public int qSelo { get; set; }
        public string cEnq { get; set; }
        public CSTIPI CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pIPI { get; set; }
        public decimal? vIPI { get; set; }
    }
    public partial class Identificacao
    {
        public TipoAmbiente tpAmb { get; set; }
        public TipoDANFE tpImp { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public FinalidadeNFe finNFe { get; set; }
        public ConsumidorFinal indFinal { get; set; }
        public ProcessoEmissao procEmi { get; set; }
        public string verProc { get; set; }
        public int cMunFG { get; set; }
        public PresencaComprador indPres { get; set; }
        public IndIntermed indIntermed { get; set; }
        public DateTime? dhCont { get; set; }
        public string xJust { get; set; }
        public int cNF { get; set; }
        public string natOp { get; set; }
        public IndicadorPagamento indPag { get; set; }
        public ModeloNFe modelo { get; set; }
        public string Serie { get; set; }
        public int nNF { get; set; }
        public DateTime dhEmi { get; set; }
        public TipoNFe tpNF { get; set; }
        public DestinoOperacao idDest { get; set; }
        public DateTime? dhSaiEnt { get; set; }
        public List<NFRef> NFref { get; set; } = new List<NFRef>();
        public cUF cUF { get; set; } = new cUF();
    }
    public enum IndEscala { N, Null, S, ieNenhum, ieReducoesProducao, ieTodos }
    public enum IndIntermed { OperacaoComIntermediador, OperacaoSemIntermediador, iiOperacaoComIntermediador, iiSemOperacao }
    public enum IndicadorPagamento { Vista, ipPagamentoAPrazo, ipPagamentoOutros, ipPagamentoVista, ipSemPagamento, ipVista }
    public enum IndicadorTotal { ValorDoItemCompoeOValorTotalDaNFe, ValorDoItemNaoCompoeOValorTotalDaNFe, itNaoSomaTotalNFe, itSomaTotalNFe }
    public partial class InfIntermed
    {
        public string CNPJ { get; set; }
        public string idCadIntTran { get; set; }
    }
    public partial class InfNFe
    {
        public string Versao { get; set; }
        public string ID { get; set; }
    }
    public partial class InfRespTec
    {
        public string CNPJ { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
        public string xContato { get; set; }
    }
    public partial class InutilizarNFeResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string NProt { get; set; }
        public string NomeArquivo { get; set; }
    }
    public partial class ItemResposta
    {
        public string chDFe { get; set; }
        public string nProt { get; set; }
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public DateTime? dhRecbto { get; set; }
        public string xMotivo { get; set; }
    }
    public partial class LADINFe
    {
        public decimal vDescDI { get; set; }
        public int nAdicao { get; set; }
        public int nSeqAdi { get; set; }
        public string cFabricante { get; set; }
    }
    public enum ModalidadeFrete { mfPorContaDestinatario, mfPorContaEmitente, mfPorContaTerceiros, mfProprioPorContaDestinatario, mfProprioPorContaRemetente, mfSemFrete }
    public enum MotivoDesoneracaoICMS { Suframa, mdiOutros, mudes10, mudes11, mudes12, mudes16, mudes90, mumPessPortDefic, musAmazoniaLivre, musDiplomaticoConsular, musFrotistaLocadora, musOutros, musProdutorAgropecuario, musSuframa, musTaxi, musVendaOrgaosPublicos }
    public partial class NFRef
    {
        public TipoRef Tipo { get; set; }
        public string refNFe { get; set; }
        public string cUF { get; set; }
        public string AAMM { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string Serie { get; set; }
        public string nNF { get; set; }
        public string CNPJCPF { get; set; }
        public string IE { get; set; }
        public string refCTe { get; set; }
        public string nECF { get; set; }
        public string nCOO { get; set; }
    }
    public partial class NotaFiscal
    {
        public Identificacao Identificacao { get; set; } = new Identificacao();
        public Entrega Entrega { get; set; } = new Entrega();
        public DadosAdicionais DadosAdicionais { get; set; } = new DadosAdicionais();
        public Exporta Exporta { get; set; } = new Exporta();
        public InfIntermed InfIntermed { get; set; } = new InfIntermed();
        public List<PagamentoNFe> Pagamentos { get; set; } = new List<PagamentoNFe>();
        public InfRespTec InfRespTec { get; set; } = new InfRespTec();
        public Emitente Emitente { get; set; } = new Emitente();
        public Destinatario Destinatario { get; set; } = new Destinatario();
        public List<AutXML> AutXML { get; set; } = new List<AutXML>();
        public InfNFe InfNFe { get; set; } = new InfNFe();
        public List<ProdutoNFe> Produtos { get; set; } = new List<ProdutoNFe>();
        public Total Total { get; set; } = new Total();
        public Transportador Transportador { get; set; } = new Transportador();
        public List<VolumeNFe> Volumes { get; set; } = new List<VolumeNFe>();
        public Retirada Retirada { get; set; } = new Retirada();
        public Fatura Fatura { get; set; } = new Fatura();
        public List<DuplicataNFe> Duplicatas { get; set; } = new List<DuplicataNFe>();
        public ProcNFe ProcNFe { get; set; } = new ProcNFe();
    }
    public partial class PIS
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? vPIS { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
    }
    public partial class PagamentoNFe
    {
        public TpIntegra tpIntegra { get; set; }
        public string xPag { get; set; }
        public decimal vTroco { get; set; }
        public IndicadorPagamento indPag { get; set; }
        public FormaPagamento tPag { get; set; }
        public decimal vPag { get; set; }
    }
    public enum PresencaComprador { pcEntregaDomicilio, pcInternet, pcNao, pcOutros, pcPresencial, pcPresencialForaEstab, pcTeleatendimento }
    public partial class ProcNFe
    {
        public TipoAmbiente tpAmb { get; set; }
        public string chNFe { get; set; }
        public int cStat { get; set; }
        public string nProt { get; set; }
        public string xMotivo { get; set; }
        public DateTime? dhRecbto { get; set; }
    }
    public enum ProcessoEmissao { AplicativoContribuinte, peAplicativoContribuinte }
    public partial class ProdutoNFe
    {
        public int? nItem { get; set; }
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get; set; }
        public decimal vUnCom { get; set; }
        public decimal vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get; set; }
        public decimal vUnTrib { get; set; }
        public string CEST { get; set; }
        public IndEscala indEscala { get; set; }
        public string CNPJFab { get; set; }
        public string cBenef { get; set; }
        public decimal? vFrete { get; set; }
        public decimal? vSeg { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vOutro { get; set; }
        public IndicadorTotal indTot { get; set; }
        public List<DINFe> DI { get; set; } = new List<DINFe>();
        public II II { get; set; } = new II();
        public string xPed { get; set; }
        public int nItemPed { get; set; }
        public Combustivel Combustivel { get; set; } = new Combustivel();
        public ICMSUFDEST ICMSUFDEST { get; set; } = new ICMSUFDEST();
        public ICMS ICMS { get; set; } = new ICMS();
        public IPI IPI { get; set; } = new IPI();
        public PIS PIS { get; set; } = new PIS();
        public COFINS COFINS { get; set; } = new COFINS();
        public decimal vTotTrib { get; set; }
        public string infAdProd { get; set; }
        public decimal pDevol { get; set; }
        public decimal vIPIDevol { get; set; }
        public List<RastroNFe> Rastro { get; set; } = new List<RastroNFe>();
    }
    public partial class RastroNFe
    {
        public string nLote { get; set; }
        public decimal qLote { get; set; }
        public DateTime dFab { get; set; }
        public DateTime dVal { get; set; }
        public string cAgreg { get; set; }
    }
    public partial class ReboqueNFe
    {
        public string placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
    }
    public partial class Retirada
    {
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int PaisCod { get; set; }
        public string Pais { get; set; }
        public string Fone { get; set; }
        public string Email { get; set; }
        public string IE { get; set; }
    }
    public partial class RetornoResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string ChaveDFe { get; set; }
        public string Protocolo { get; set; }
        public string nRec { get; set; }
    }
    public partial class StatusServicoResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
    }
    public enum TipoEmissao { teContingencia = 2, teContingenciaSCAN = 3, teDPEC = 4, teFSDA = 5, teNormal = 1, teOffLine = 9, teSVCAN = 6, teSVCRS = 7, teSVCSP = 8 }
    public enum TipoRef { NFe, NF, NFPr, CTe, ECF }
    public enum TipoViaTransp { tiviAerea, tviConduto, tviEmMaos, tviEntradaServicoAmbienteFazenda, tviFerroviaria, tviFluvial, tviLacustre, tviMaritima, tviMeiosProprios, tviOutros, tviPostal, tviRodoviaria }
    public partial class Total
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vICMSDeson { get; set; }
        public decimal vFCP { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vFCPST { get; set; }
        public decimal vFCPSTRet { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vIPIDevol { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal? vTotTrib { get; set; }
        public decimal vICMSMonoRet { get; set; }
    }
    public enum TpIntegra { naoIntegrado, tiPagNaoIntegrado }
    public partial class Transportador
    {
        public ModalidadeFrete modFrete { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string xEnder { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public List<ReboqueNFe> Reboque { get; set; } = new List<ReboqueNFe>();
        public string Placa { get; set; }
        public string RNTC { get; set; }
        public string UFPlaca { get; set; }
    }
    public partial class VolumeNFe
    {
        public int? qVol { get; set; }
        public string esp { get; set; }
        public string Marca { get; set; }
        public string nVol { get; set; }
        public decimal? pesoL { get; set; }
        public decimal? pesoB { get; set; }
    }
    public partial class cUF
    {
    }
}
