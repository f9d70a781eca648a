/*
 * Edits one Tiponota record in a maintenance form built on FormMan. The constructor creates a new
 * entity, puts it in the bsTipoNota binding source, and binds each editor on the Cadastro, Nota
 * Fiscal and Contabil tabs to a property path of that entity. Plain properties use two-way
 * bindings. The code field and every binding through a nested path of a linked object are
 * display-only. After binding, the constructor loads three lookup lists, registers three
 * required-field rules with the inherited validation provider, and lastly calls setValoresPadroes,
 * which writes default values straight into the bound entity.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using System.Windows.Forms;
using Nucleo.Forms;
using Nucleo.Forms.Util;

using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManTipoNota : FormMan
    {
        #region Defines
        private DevExpress.XtraTab.XtraTabControl tbpTipoNota;
        private DevExpress.XtraTab.XtraTabPage tabCadastro;
        private DevExpress.XtraTab.XtraTabPage tabNotaFiscal;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.GroupControl grpPrincipal;
        private DevExpress.XtraEditors.CheckEdit chkBalcao;
        private DevExpress.XtraEditors.CheckEdit chkMostraTipoNota;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtMaxItens;
        private DevExpress.XtraEditors.LabelControl lblMaxItens;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit edtNatOp;
        private DevExpress.XtraEditors.LabelControl lblNatOp;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.GroupControl grpControlesGerais;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarTransp;
        private DevExpress.XtraEditors.CheckEdit chkPedirDadosPessoa;
        private DevExpress.XtraEditors.GroupControl grpFaturamento;
        private DevExpress.XtraEditors.CheckEdit chkTransferencia;
        private DevExpress.XtraEditors.CheckEdit chkUltimoCusto;
        private DevExpress.XtraEditors.CheckEdit chkCustoMedio;
        private DevExpress.XtraEditors.LabelControl lblAcumuladores;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarEstoque;
        private DevExpress.XtraEditors.LookUpEdit lkpComissao;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarComissao;
        private DevExpress.XtraEditors.CheckEdit chkAvisarVencimento;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicao;
        private DevExpress.XtraEditors.CheckEdit chkPemitirCondicao;
        private DevExpress.XtraEditors.GroupControl grpFinanceiro;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblTipoDoc;
        private DevExpress.XtraEditors.CheckEdit chkPedirConfGerarFinan;
        private DevExpress.XtraEditors.CheckEdit chkGerarDocFinanceiro;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarPedido;
        private DevExpress.XtraEditors.PanelControl pnlNotaFiscal;
        private DevExpress.XtraEditors.GroupControl grpImpostosNota;
        private DevExpress.XtraEditors.CheckEdit chkIssQN;
        private DevExpress.XtraEditors.CheckEdit chkCofins;
        private DevExpress.XtraEditors.CheckEdit chkPIS;
        private DevExpress.XtraEditors.CheckEdit chkIPI;
        private DevExpress.XtraEditors.CheckEdit chkIRRF;
        private DevExpress.XtraEditors.CheckEdit chkServico;
        private DevExpress.XtraEditors.CheckEdit chkCodCidade;
        private DevExpress.XtraEditors.GroupControl grpMensagem;
        private DevExpress.XtraEditors.TextEdit edtNFMensagem2;
        private DevExpress.XtraEditors.TextEdit edtNFMensagem1;
        private DevExpress.XtraEditors.GroupControl grpEmissaoNota;
        private DevExpress.XtraEditors.TextEdit edtModeloDocto;
        private DevExpress.XtraEditors.RadioGroup rdgNFOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.GroupControl grpEmissaoNF;
        private DevExpress.XtraEditors.RadioGroup rdgEmissaoNF;
        private DevExpress.XtraEditors.CheckEdit chkPermitirEditarImpostos;
        private DevExpress.XtraEditors.CheckEdit chkCosumidor;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.GroupControl grpItem;
        private DevExpress.XtraEditors.CheckEdit chkPermiteSelecionarItensPed;
        private DevExpress.XtraEditors.CheckEdit chkPermiteAlterarVlrItem;
        private DevExpress.XtraEditors.CheckEdit chkPermiteAlterarDescItem;
        private DevExpress.XtraEditors.CheckEdit chkPromocao;
        private DevExpress.XtraEditors.GroupControl grpPedido;
        private DevExpress.XtraEditors.CheckEdit chkConsiderarCustoLote;
        private DevExpress.XtraEditors.CheckEdit chkFaturarPedidoMarcado;
        private DevExpress.XtraEditors.CheckEdit chkMarcarPedVendaFut;
        private DevExpress.XtraTab.XtraTabPage tabContabil;
        private DevExpress.XtraEditors.GroupControl gpbContabilizacaoAVista;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.GroupControl gpbContabilizacaoAPrazo;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.GroupControl gpbContabilizacaoOutros;
        private DevExpress.XtraEditors.GroupControl gpbContabilizacaoHistorico;
        private DevExpress.XtraEditors.MemoEdit edtHistoricoRef;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCusto;
        private DevExpress.XtraEditors.CheckEdit chkNContabiliza;
        /// <summary>
        /// Shared source for every editor binding in the constructor. Its DataSource is a single
        /// Tiponota object rather than a list, so the form works on exactly one record, and
        /// setValoresPadroes relies on that by casting DataSource back to Tiponota.
        /// </summary>
        private BindingSource bsTipoNota;
        /// <summary>
        /// The lkp-prefixed fields typed ComboBoxEdit are plain combo boxes, not LookUpEdit
        /// controls. Their EditValue is bound to one descriptive string of a linked entity, so the
        /// value shown is text, not a key.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpModelo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcumuladores;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSerie;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSerieScan;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAvCtaFin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAvCtaContabil;
        private DevExpress.XtraEditors.ComboBoxEdit lkpApCtaFin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpApCtaContabil;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.GroupControl grpICMS;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsCta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsCtaFin;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.GroupControl grpIcmsRecuperar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsCtaRec;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsCtaRecFin;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.CheckEdit chkCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.GroupControl grpImpressao;
        private DevExpress.XtraEditors.LabelControl lblFormatoNota;
        private DevExpress.XtraEditors.ComboBoxEdit lkpImpressora;
        private DevExpress.XtraEditors.LabelControl lblImpressora;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFormatoNota;
        private DevExpress.XtraEditors.LabelControl lblPercReducaoISSQN;
        private DevExpress.XtraEditors.SpinEdit edtPercReducaoIssqn;
        private DevExpress.XtraEditors.LabelControl lblTribAplic;
        /// <summary>
        /// This editor is public while every other editor field is private, so code outside the
        /// form can reach it directly. Its binding is still display-only like the other
        /// linked-object combo boxes.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpTribAplic;
        private DevExpress.XtraEditors.CheckEdit chkSepararImpostos;
        private DevExpress.XtraEditors.LabelControl lblTipoCalculoCMV;
        /// <summary>
        /// Bound through SelectedIndex instead of EditValue, so the entity stores the position of
        /// the chosen item, not its text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoCalculoCMV;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarPrecoPessoa;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarInfImportacao;
        private DevExpress.XtraEditors.CheckEdit chkCteCargaPerigosa;
        /// <summary>
        /// Bound to ItemPercDescontoPermitido, which setValoresPadroes starts at 100 for a new
        /// record.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtItemPercDescontoPermitido;
        private DevExpress.XtraEditors.LabelControl lblItemPercDescontoPermitido;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaTransf;
        private DevExpress.XtraEditors.CheckEdit chkTrocaMercadoria;
        private DevExpress.Utils.ToolTipController toolTipHisComplemento;
        private DevExpress.XtraEditors.GroupControl gpbItem;
        private DevExpress.XtraEditors.GroupControl gpbCentroCustos;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.GroupControl grpIndicadorPresenca;
        /// <summary>
        /// The only LookUpEdit whose binding is two-way; it writes the selected list value back
        /// into IndicadorPresenca.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpIndicadorPresenca;
        private DevExpress.XtraEditors.GroupControl grpFretePago;
        private DevExpress.XtraEditors.RadioGroup rdgFretePago;
        private DevExpress.XtraEditors.CheckEdit chkItemAplicarAlteracoes;
        private DevExpress.XtraEditors.CheckEdit chkEstoqueVisualizar;
        private DevExpress.XtraEditors.CheckEdit chkSubstTribSomarParcela1;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarNotasReferenciadas;
        private DevExpress.XtraEditors.GroupControl grpImportacaoNFe;
        private DevExpress.XtraEditors.CheckEdit chkImportacaoRecalcularImpostos;
        private DevExpress.XtraEditors.CheckEdit chkImportacaoRecalcularNumeracao;
        private DevExpress.XtraEditors.CheckEdit chkImportacaoSemNfeStatus;
        private DevExpress.XtraEditors.RadioGroup rdgImportacaoCampoBuscaItem;
        private DevExpress.XtraEditors.LabelControl lblImportacaoCampoBuscaItem;
        private DevExpress.XtraEditors.CheckEdit chkExportarTeltevoDash;
        private DevExpress.XtraEditors.CheckEdit chkImprimeExtratoPDV;
        private DevExpress.XtraEditors.CheckEdit chkPossuiControleFidelidade;
        private DevExpress.XtraEditors.CheckEdit ckdTipoNotaPadraoImportacao;
        private DevExpress.XtraEditors.CheckEdit ckdImportacaoSomaIcmsTotalNota;
        /// <summary>
        /// Container for designer components owned by the form; it starts null and is filled only
        /// by the designer code run from InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FormManTipoNota()
        {
            // Must run first: every editor and bsTipoNota field is null until the designer code
            // creates it, and each later line dereferences those fields.
            InitializeComponent();

            // The data source is set before any binding is added so each data member name below is
            // resolved against a Tiponota instance; setValoresPadroes also depends on this object
            // still being the DataSource.
            bsTipoNota.DataSource = new Tiponota { };

            #region Guia Cadastro - Grupo Principal
            // Formatting is enabled but the update mode is Never, so the record key is shown and
            // anything typed here is never written back to Handle.
            edtCodigo.DataBindings.Add("EditValue", bsTipoNota, "Handle", true, DataSourceUpdateMode.Never);
            // The three-argument overload uses the binding defaults: formatting off and the editor
            // value pushed into the entity when the control validates, so a change reaches Ordem
            // only after focus leaves the editor.
            edtOrdem.DataBindings.Add("EditValue", bsTipoNota, "Ordem");
            edtDescricao.DataBindings.Add("EditValue", bsTipoNota, "Descricao");
            edtNatOp.DataBindings.Add("EditValue", bsTipoNota, "NatOperacao");
            edtMaxItens.DataBindings.Add("EditValue", bsTipoNota, "ItensMax");
            // Each check box binds its Checked property, so the entity property receives true or
            // false when the box validates.
            chkBalcao.DataBindings.Add("Checked", bsTipoNota, "Balcao");
            chkMostraTipoNota.DataBindings.Add("Checked", bsTipoNota, "Mostra");
            // Nested paths such as Modelo.Handle_Descricao read a text property of the linked
            // object, and Never means picking another item in the combo box does not change the
            // entity through this binding.
            lkpModelo.DataBindings.Add("EditValue", bsTipoNota, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", bsTipoNota, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpTribAplic.DataBindings.Add("EditValue", bsTipoNota, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // Two-way binding of the price combo box to the Preco string. setValoresPadroes seeds
            // it with "1", so that text is what the editor shows for a new record.
            cbbPreco.DataBindings.Add("EditValue", bsTipoNota, "Preco");
            chkExportarTeltevoDash.DataBindings.Add("Checked", bsTipoNota, "ExportarTeltevoDash");
            chkImprimeExtratoPDV.DataBindings.Add("Checked", bsTipoNota, "ImprimeExtratoPDV");
            chkPossuiControleFidelidade.DataBindings.Add("Checked", bsTipoNota, "PossuiControleFidelidade");
            ckdTipoNotaPadraoImportacao.DataBindings.Add("Checked", bsTipoNota, "TipoNotaPadraoImportacao");
            ckdImportacaoSomaIcmsTotalNota.DataBindings.Add("Checked", bsTipoNota, "ImportacaoSomaIcmsTotalNota");
            #endregion

            #region Guia Cadastro - Grupo Faturamento
            chkAtualizarEstoque.DataBindings.Add("Checked", bsTipoNota, "Estoque");
            chkEstoqueVisualizar.DataBindings.Add("Checked", bsTipoNota, "EstoqueVisualizar");
            lkpAcumuladores.DataBindings.Add("EditValue", bsTipoNota, "AcuHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            chkCustoMedio.DataBindings.Add("Checked", bsTipoNota, "EstCustoMedio");
            chkUltimoCusto.DataBindings.Add("Checked", bsTipoNota, "EstCusto");
            chkTransferencia.DataBindings.Add("Checked", bsTipoNota, "Transferencia");
            // Reads the description of another Tiponota linked through TransfTiponota. As with the
            // other nested paths, this binding never assigns the link.
            lkpTipoNotaTransf.DataBindings.Add("EditValue", bsTipoNota, "TransfTiponota.Handle_Descricao", true, DataSourceUpdateMode.Never);
            chkAtualizarPedido.DataBindings.Add("Checked", bsTipoNota, "AtualizaPedido");
            chkUtilizarPrecoPessoa.DataBindings.Add("Checked", bsTipoNota, "UtilizarPrecoPessoa");
            chkHabilitarInfImportacao.DataBindings.Add("Checked", bsTipoNota, "HabilitarInformacoesImportacao");
            chkHabilitarNotasReferenciadas.DataBindings.Add("Checked", bsTipoNota, "HabilitarNotasReferenciadas");
            chkCteCargaPerigosa.DataBindings.Add("Checked", bsTipoNota, "CteCargaperigosa");
            chkSubstTribSomarParcela1.DataBindings.Add("Checked", bsTipoNota, "SubstTribSomarParcela1");
            #endregion

            #region Guia Cadastro - Grupo Controles Gerais
            chkPedirDadosPessoa.DataBindings.Add("Checked", bsTipoNota, "Pessoa");
            chkHabilitarTransp.DataBindings.Add("Checked", bsTipoNota, "Transporte");
            chkPemitirCondicao.DataBindings.Add("Checked", bsTipoNota, "Condicao");
            // Unlike the nested text paths elsewhere, the condition and commission lookups bind to
            // the linked object's Handle. That is the same member later passed as the last
            // SetDataSource argument for their lists.
            lkpCondicao.DataBindings.Add("EditValue", bsTipoNota, "CndHandle.Handle", true, DataSourceUpdateMode.Never);
            chkAvisarVencimento.DataBindings.Add("Checked", bsTipoNota, "AvisaData");
            chkUtilizarComissao.DataBindings.Add("Checked", bsTipoNota, "Comissao");
            lkpComissao.DataBindings.Add("EditValue", bsTipoNota, "ComissaoTipo.Handle", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Cadastro - Grupo Financeiro
            // Financial generation and confirmation flags are two-way; the document type,
            // surcharge, bank, bearer, printer and format editors that follow are display-only
            // text of their linked objects.
            chkGerarDocFinanceiro.DataBindings.Add("Checked", bsTipoNota, "RpGera");
            chkPedirConfGerarFinan.DataBindings.Add("Checked", bsTipoNota, "RpConfirma");
            lkpTipoDoc.DataBindings.Add("EditValue", bsTipoNota, "TpdocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpAcrescimo.DataBindings.Add("EditValue", bsTipoNota, "AcrHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpBanco.DataBindings.Add("EditValue", bsTipoNota, "Banco.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsTipoNota, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpImpressora.DataBindings.Add("EditValue", bsTipoNota, "DestinoImpressao.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFormatoNota.DataBindings.Add("EditValue", bsTipoNota, "Formato.Handle_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Nota Fiscal - Grupo Emissao
            // A RadioGroup selects the item whose Value equals the bound value, so NfEmite and
            // NfOrigem must hold values that match the item values of these groups exactly, type
            // included. setValoresPadroes seeds NfOrigem with "P".
            rdgEmissaoNF.DataBindings.Add("EditValue", bsTipoNota, "NfEmite");
            rdgNFOrigem.DataBindings.Add("EditValue", bsTipoNota, "NfOrigem");
            // Both series combo boxes show the Handle_Obs text of their linked series. The regular
            // series and the Scan series are separate links, each display-only.
            lkpSerie.DataBindings.Add("EditValue", bsTipoNota, "SnfHandle.Handle_Obs", true, DataSourceUpdateMode.Never);
            lkpSerieScan.DataBindings.Add("EditValue", bsTipoNota, "SnfHandleScan.Handle_Obs", true, DataSourceUpdateMode.Never);
            edtModeloDocto.DataBindings.Add("EditValue", bsTipoNota, "ModeloDocto");
            edtNFMensagem1.DataBindings.Add("EditValue", bsTipoNota, "NfMensagem1");
            edtNFMensagem2.DataBindings.Add("EditValue", bsTipoNota, "NfMensagem2");
            #endregion

            #region Guia Nota Fiscal - Grupo Impostos na Nota
            // Tax flags on the invoice are all two-way check box bindings that write booleans into
            // the entity on validation.
            chkCodCidade.DataBindings.Add("Checked", bsTipoNota, "ExpCidade");
            chkServico.DataBindings.Add("Checked", bsTipoNota, "NfServico");
            chkIRRF.DataBindings.Add("Checked", bsTipoNota, "NfIrrf");
            chkIPI.DataBindings.Add("Checked", bsTipoNota, "NfIpi");
            chkPIS.DataBindings.Add("Checked", bsTipoNota, "Pis");
            chkCofins.DataBindings.Add("Checked", bsTipoNota, "Cofins");
            chkIssQN.DataBindings.Add("Checked", bsTipoNota, "NfIssqn");
            // The ISSQN reduction percentage is a two-way SpinEdit binding; the editor's value is
            // pushed into PercReducao on validation.
            edtPercReducaoIssqn.DataBindings.Add("EditValue", bsTipoNota, "PercReducao");
            #endregion

            #region Guia Nota Fiscal - Grupo Item
            chkCosumidor.DataBindings.Add("Checked", bsTipoNota, "Consumidor");
            chkPermitirEditarImpostos.DataBindings.Add("Checked", bsTipoNota, "PermitirEditarImpostos");
            chkPromocao.DataBindings.Add("Checked", bsTipoNota, "Promocao");
            // ItemDescr and ItemValor are bound to the check boxes that control whether an item's
            // description and value may be changed, despite the short property names.
            chkPermiteAlterarDescItem.DataBindings.Add("Checked", bsTipoNota, "ItemDescr");
            chkPermiteAlterarVlrItem.DataBindings.Add("Checked", bsTipoNota, "ItemValor");
            chkItemAplicarAlteracoes.DataBindings.Add("Checked", bsTipoNota, "ItemAplicarAlteracoes");
            chkPermiteSelecionarItensPed.DataBindings.Add("Checked", bsTipoNota, "PermiteSelectItens");
            edtItemPercDescontoPermitido.DataBindings.Add("EditValue", bsTipoNota, "ItemPercDescontoPermitido");
            #endregion

            #region Guia Nota Fiscal - Grupo Pedido
            // Order-related flags; the future-sale marking and billing pair map to MarcaPvVf and
            // FaturaPvVf.
            chkMarcarPedVendaFut.DataBindings.Add("Checked", bsTipoNota, "MarcaPvVf");
            chkFaturarPedidoMarcado.DataBindings.Add("Checked", bsTipoNota, "FaturaPvVf");
            chkConsiderarCustoLote.DataBindings.Add("Checked", bsTipoNota, "ConsideraLote");
            chkTrocaMercadoria.DataBindings.Add("Checked", bsTipoNota, "TrocaMerc");
            #endregion

            #region Guia Nota Fiscal - Grupos Frete Pago e Indicador de Presenca
            // TransfFrete is a string chosen by radio item value. setValoresPadroes fills it from
            // a system parameter or falls back to "9", so the group needs an item whose value is
            // that same string for a new record to show a selection.
            rdgFretePago.DataBindings.Add("EditValue", bsTipoNota, "TransfFrete");
            // The bound value is compared with the Valor member of the list loaded at the end of
            // the constructor; setValoresPadroes sets it to 1, so a matching list entry is needed
            // for the default to appear selected.
            lkpIndicadorPresenca.DataBindings.Add("EditValue", bsTipoNota, "IndicadorPresenca");
            #endregion

            #region Guia Nota Fiscal - Grupo Importacao NF-e
            chkImportacaoRecalcularNumeracao.DataBindings.Add("Checked", bsTipoNota, "ImportacaoRecalcularNumeracao");
            chkImportacaoRecalcularImpostos.DataBindings.Add("Checked", bsTipoNota, "ImportacaoRecalcularImpostos");
            chkImportacaoSemNfeStatus.DataBindings.Add("Checked", bsTipoNota, "ImportacaoSemNfeStatus");
            // The import search-field choice is another RadioGroup whose item values must match
            // what ImportacaoCampoBuscaItem holds.
            rdgImportacaoCampoBuscaItem.DataBindings.Add("EditValue", bsTipoNota, "ImportacaoCampoBuscaItem");
            #endregion

            #region Guia Contabil - Grupo Contabilizacao AVista
            // Accounting links show Reduzido_Descricao of the referenced account: one financial
            // and one accounting account for cash sales, then the same pair for credit sales
            // below.
            lkpAvCtaFin.DataBindings.Add("EditValue", bsTipoNota, "LgPctaHandleFinAv.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpAvCtaContabil.DataBindings.Add("EditValue", bsTipoNota, "LgPctaHandleAv.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Contabil - Grupo Contabilizacao APrazo
            lkpApCtaFin.DataBindings.Add("EditValue", bsTipoNota, "LgPctaHandleFinAp.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpApCtaContabil.DataBindings.Add("EditValue", bsTipoNota, "LgPctaHandleAp.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Contabil - Grupo Contabilizacao Outros
            lkpCtaCusto.DataBindings.Add("EditValue", bsTipoNota, "LgPctaCusto.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            chkNContabiliza.DataBindings.Add("Checked", bsTipoNota, "NaoContabiliza");
            chkSepararImpostos.DataBindings.Add("Checked", bsTipoNota, "CtbSepararImpostos");
            // Because SelectedIndex is stored, CtbTipoCalculoCMV holds 0 for the first item, 1 for
            // the second, and so on. Reordering or inserting items changes the meaning of values
            // already saved, and no selection gives -1.
            cbbTipoCalculoCMV.DataBindings.Add("SelectedIndex", bsTipoNota, "CtbTipoCalculoCMV");
            #endregion

            #region Guia Contabil - Grupo Contabilizacao ICMS
            // ICMS and recoverable-ICMS accounts follow the same display-only pattern, each with a
            // financial and an accounting account.
            lkpIcmsCtaFin.DataBindings.Add("EditValue", bsTipoNota, "IcmsCtaFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpIcmsCta.DataBindings.Add("EditValue", bsTipoNota, "IcmsCta.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Contabil - Grupo Contabilizacao ICMS Recuperar
            lkpIcmsCtaRecFin.DataBindings.Add("EditValue", bsTipoNota, "IcmsArecCtaFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpIcmsCtaRec.DataBindings.Add("EditValue", bsTipoNota, "IcmsArecCta.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            #region Guia Contabil - Grupo Contabilizacao Historico
            // The history link uses Historico_Descricao, while the complement text below is a free
            // two-way memo field.
            lkpHistorico.DataBindings.Add("EditValue", bsTipoNota, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHistoricoRef.DataBindings.Add("EditValue", bsTipoNota, "HisComplemento");
            #endregion

            #region Guia Contabil - Grupo Contabilizacao Centro de Custos
            // The cost-center flag is two-way. The cost center itself shows Codigo_Descricao and
            // is display-only.
            chkCentroCusto.DataBindings.Add("Checked", bsTipoNota, "UtilizaCc");
            lkpCentroCusto.DataBindings.Add("EditValue", bsTipoNota, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            // Lists are loaded once, during construction, each through a newly created BLL object.
            // Both LookUpEdits receive a list keyed by Handle, matching the Handle member their
            // bindings read.
            lkpCondicao.SetDataSource(new Zalneren.BLL.EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");
            lkpComissao.SetDataSource(new Zalneren.BLL.EntityManagerBLL().List<TipoComissao>(), "Descricao", "Handle");
            // The presence-indicator options come from a trade list fetched by key and ordered by
            // description, with Valor as the value member compared against IndicadorPresenca.
            lkpIndicadorPresenca.SetDataSource(new Zalneren.BLL.FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres"), "Descricao", "Valor");

            #region Regras de Validacao
            // Only these three editors get rules from the inherited provider: the description must
            // not be empty, and a model and a branch must be selected.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            // Model and branch have display-only bindings, so these rules check what is selected
            // in the editor itself; the entity does not receive that selection through the
            // binding.
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            #endregion

            // Runs last, after the bindings exist, and changes the entity object rather than the
            // editors.
            setValoresPadroes();
        }

        /// <summary>
        /// Seeds a new record. It casts the binding source's DataSource back to Tiponota for each
        /// assignment, so it must run only after that source holds a Tiponota; any other object
        /// would make the cast yield null and the first assignment throw. It sets the maximum item
        /// count to 999, the price option to "1", the invoice origin to "P", the permitted item
        /// discount to 100, the freight mode from a parameter, the presence indicator to 1, stock
        /// viewing on and the apply-changes flag off.
        /// </summary>
        private void setValoresPadroes()
        {           
            // The default freight mode comes from the FATURAMENTO / MODALIDADE_FRETE_PADRAO
            // parameter. The test below compares only against the empty string: a value "0" is
            // used as is, an empty string falls back to "9", and a null return is not equal to ""
            // and so is stored as null.
            string tipoFrete = new Zalneren.BLL.ParametrosBLL().getValorParametro("FATURAMENTO", "MODALIDADE_FRETE_PADRAO");

            (bsTipoNota.DataSource as Tiponota).ItensMax = 999;
            (bsTipoNota.DataSource as Tiponota).Preco = "1";
            (bsTipoNota.DataSource as Tiponota).NfOrigem = "P";
            (bsTipoNota.DataSource as Tiponota).ItemPercDescontoPermitido = 100;
            (bsTipoNota.DataSource as Tiponota).TransfFrete = tipoFrete != "" ? tipoFrete : "9";
            (bsTipoNota.DataSource as Tiponota).IndicadorPresenca = 1;
            (bsTipoNota.DataSource as Tiponota).EstoqueVisualizar = true;
            (bsTipoNota.DataSource as Tiponota).ItemAplicarAlteracoes = false;
        }
    }
}
