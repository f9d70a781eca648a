/*
 * Collects the default values used when creating items by reference, and fills the editors that
 * show them. The constructor builds empty default entities (item, framing and supplier table) and
 * binds the origin lookup. When the form is first shown, setValoresPadroes reads item parameters
 * into fields and copies tax defaults onto the default item. It then pre-fills the account, cost
 * centre, history, table and formula editors by writing their text and calling each editor's Leave
 * handler directly, as if the user had typed the value and tabbed out. After that the colour grid
 * loads and the reference editor takes focus. The ButtonClick handlers open search dialogs and
 * write the chosen key back into the matching editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCadastroItensPorReferencia : FormBase
    {

        #region VARIAVEIS

        /// <summary>
        /// Default item created in the constructor. setValoresPadroes writes its TtriHandle and
        /// TrpcHandle, so it must exist before the form is shown.
        /// </summary>
        private Itens itemPadrao;
        /// <summary>
        /// Default framing entity, created empty in the constructor.
        /// </summary>
        private EnquadramentoItens enquadramentoItemPadrao;
        /// <summary>
        /// Default supplier-table entity, created empty in the constructor.
        /// </summary>
        private Itetabfor iteTabForPadrao;

        private IList<Grupos4> listGrupos4;
        private IList<GradesGr5> listGradesGr5;

        /// <summary>
        /// Raw parameter text from section "ITENS", filled by setValoresPadroes. The account and
        /// cost centre values are integer handles, while the history value is used directly as
        /// editor text.
        /// </summary>
        private string paramContaCtbPadrao;
        private string paramContaFinPadrao;
        private string paramCentroCustoPadrao;
        private string paramHistoricoPadrao;
        private string paramTributacaoPadrao;
        private string paramTributacaoPisCofinsPadrao;

        /// <summary>
        /// Module flags come from static ParametrosBLL calls. The PDV flag decides whether the PDV
        /// fields below are read at all.
        /// </summary>
        private bool paramUtilizaModuloPdv;
        private bool paramUtilizaModuloMobile;
        private bool paramUtilizaModuloNFCe;
        /// <summary>
        /// The PDV fields other than paramPdvExportar are read only when the PDV module is on.
        /// Otherwise they keep their previous value, which is null on the first show.
        /// </summary>
        private string paramPdvExportar;
        private string paramPdvSituacaoTributaria;
        private string paramPdvAliquotaIcms;
        private string paramPdvAliquotaIcmsEcf;
        private string paramPdvIAT;
        private string paramPdvIPPT;

        private string paramTribNcmAplicacao;
        private string paramTribNcmCfop;
        private string paramTribNcmCfopSubst;
        /// <summary>
        /// True only when the parameter text, upper-cased, equals "SIM". Any other text gives
        /// false, so "sim" and "Sim" also count as true.
        /// </summary>
        private bool paramTribNcmObrigatorio;

        private TributacaoFormula _tributacaoFormula;
        /// <summary>
        /// Set from the TRIBUTACAO_NCM_APLICACAO parameter, or null when that parameter is empty.
        /// </summary>
        private TributacaoAplicacao _tributacaoAplicacao;
        #endregion

        #region CONTROLES

        protected PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private XtraTabControl tbcCentral;
        private XtraTabPage tabPrincipal;
        private XtraTabPage tabComplementar;
        private PanelControl pnlGrids;
        private GroupControl grpTamanhos;
        private GroupControl grpCores;
        private PanelControl pnlReferencia;
        private LabelControl lblVendaValor;
        private LabelControl lblCustoValor;
        private LabelControl lblPrecoValor;
        protected SpinEdit edtVendaValor;
        protected SpinEdit edtCustoValor;
        protected SpinEdit edtPrecoValor;
        private LabelControl lblUnidade;
        private ComboBoxEdit lkpUnidade;
        private ComboBoxEdit lkpClassificacaoFiscal;
        private LabelControl lblClassificacaoFiscal;
        public ComboBoxEdit lkpFornecedor;
        private LabelControl lblFornecedor;
        private ComboBoxEdit lkpGrade;
        private LabelControl lblGrade;
        private ComboBoxEdit lkpGrupo6;
        private LabelControl lblGrupo6;
        private LabelControl lblLinha;
        private ComboBoxEdit lkpLinha;
        private LabelControl lblMarca;
        private ComboBoxEdit lkpMarca;
        private LabelControl lblColecao;
        private ComboBoxEdit lkpColecao;
        private ComboBoxEdit lkpGrupo2;
        private LabelControl lblGrupo2;
        private ComboBoxEdit lkpGrupo1;
        private LabelControl lblGrupo1;
        public ComboBoxEdit lkpGrupo3;
        private LabelControl lblGrupo3;
        private GroupControl grpCtaFinanceira;
        private LabelControl lblCtaCtbAP;
        private LabelControl lblCtaFinAP;
        private LabelControl lblCtaCtbAV;
        private LabelControl lblCtaFinAV;
        private GroupControl grpCtaContabil;
        private LabelControl lblCtaFin;
        private LabelControl lblCentroCusto;
        private LabelControl lblCtaCtb;
        private LabelControl lblHistorico;
        private GroupControl grpTabelaPreco;
        private LabelControl lblFormula;
        private LabelControl lblTabela;
        public GridControl grdCores;
        public GridView gridviewCores;
        public GridControl grdTamanhos;
        public GridView gridViewTamanhos;
        public ComboBoxEdit lkpCtaCtbAP;
        public ComboBoxEdit lkpCtaFinAP;
        public ComboBoxEdit lkpCtaCtbAV;
        public ComboBoxEdit lkpCtaFinAV;
        public ComboBoxEdit lkpHistorico;
        public ComboBoxEdit lkpCentroCusto;
        public ComboBoxEdit lkpCtaCtb;
        public ComboBoxEdit lkpCtaFin;
        public ComboBoxEdit lkpFormula;
        public ComboBoxEdit lkpTabela;
        private BindingSource bsCores;
        private BindingSource bsTamanhos;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GroupControl grpTributacaoNCM;
        protected ComboBoxEdit edtTribCfop;
        private TextEdit edtTribCfopDesc;
        public ComboBoxEdit lkpTribFormula;
        private LabelControl lblTribFormula;
        private LabelControl lblTribCfop;
        private GroupControl grpCompor;
        private LabelControl labelControl1;
        private CheckEdit chkCorTamanho;
        private CheckEdit chkCorCompoe;
        private GroupControl grpOrdenar;
        private System.Windows.Forms.RadioButton rdbTamanhoOrdem;
        private System.Windows.Forms.RadioButton rdbCorOrdem;
        private LabelControl lblOrigem;
        private LookUpEdit lkpOrigemProduto;
        private GroupControl grpOutros;
        private PictureBox pcbIteFoto;
        public ContextMenuStrip cmsIteFoto;
        private ToolStripMenuItem toolStripSelecionarImagem;
        private ToolStripMenuItem toolStripRemoverImagem;
        private LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// InitializeComponent has to run first, because it creates lkpOrigemProduto and the other
        /// controls used below.
        /// </summary>
        public FormRotCadastroItensPorReferencia()
        {
            InitializeComponent();
            // These defaults must exist before the Shown handler runs, because setValoresPadroes
            // assigns properties on itemPadrao without checking it for null.
            itemPadrao = new Itens();
            enquadramentoItemPadrao = new EnquadramentoItens();
            iteTabForPadrao = new Itetabfor();
            // Fills the product-origin lookup from the EFD list "ORIGEM_ICMS", using the Descricao
            // and Valor fields of each entry.
            lkpOrigemProduto.SetDataSource(new SpedBLL().getEfdLista("ORIGEM_ICMS"), "Descricao", "Valor");
        }
        #endregion

        #region METODOS

        #region

        /// <summary>
        /// Shown fires once, when the form is first displayed. Defaults are loaded first, then the
        /// colour grid, and focus goes to the reference field so the user starts by typing the
        /// reference code.
        /// </summary>
        private void FormRotItemCadastroPorReferencia_Shown(object sender, EventArgs e)
        {
            setValoresPadroes();
            CarregarGridCores();
            lkpGrupo3.Focus();
        }

        /// <summary>
        /// Each parameter is read through a new ParametrosBLL instance from section "ITENS". After
        /// that, the defaults that need database lookups are resolved and shown in their editors.
        /// </summary>
        private void setValoresPadroes()
        {
            paramUtilizaModuloPdv = ParametrosBLL.getUtilizaModuloPDV();
            paramUtilizaModuloMobile = ParametrosBLL.getUtilizaModuloMobile();
            paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            paramTributacaoPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO");
            paramTributacaoPisCofinsPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_PIS_COFINS");
            paramContaCtbPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL");
            paramContaFinPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA");
            paramCentroCustoPadrao = new ParametrosBLL().getValorParametro("ITENS", "CENTRO_CUSTO");
            paramHistoricoPadrao = new ParametrosBLL().getValorParametro("ITENS", "HISTORICO");
            paramPdvExportar = new ParametrosBLL().getValorParametro("ITENS", "PDV_EXPORTAR");
            paramTribNcmAplicacao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_APLICACAO");
            paramTribNcmCfop = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP");
            paramTribNcmCfopSubst = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP_SUBSTITUICAO");
            // getValorParametro is upper-cased here with no null check, so this line expects the
            // parameter to return a string.
            paramTribNcmObrigatorio = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_OBRIGATORIO").ToUpper() == "SIM";

            // The PDV tax parameters are only needed when the PDV module is on, so they are
            // skipped otherwise.
            if (paramUtilizaModuloPdv)
            {
                paramPdvSituacaoTributaria = new ParametrosBLL().getValorParametro("ITENS", "PDV_SITUACAO_TRIBUTARIA");
                paramPdvAliquotaIcms = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS");
                paramPdvAliquotaIcmsEcf = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS_ECF");
                paramPdvIAT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IAT");
                paramPdvIPPT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IPPT");
            }

            // An empty tax parameter leaves TtriHandle unchanged on the default item. A non-empty
            // one is passed as a string handle to the lookup.
            if (!string.IsNullOrEmpty(paramTributacaoPadrao))
            {
                Ttributacao tribPadrao = ItensBLL.GetTributacaoPorHandle(paramTributacaoPadrao);
                itemPadrao.TtriHandle = tribPadrao;
            }
            // The PIS/COFINS tax default follows the same rule. It is assigned only when its
            // parameter has text.
            if (!string.IsNullOrEmpty(paramTributacaoPisCofinsPadrao))
            {
                TtributacaoPiscofins tribPisCofinsPadrao = ItensBLL.GetTributacaoPisCofinsPorHandle(paramTributacaoPisCofinsPadrao);
                itemPadrao.TrpcHandle = tribPisCofinsPadrao;
            }

            // The parameter holds the account's handle, but the editor shows the account's reduced
            // number. For example, parameter "15" loads the account with handle 15, and if its
            // NReduzido is 102 the editor shows "102". Convert.ToInt32 throws FormatException when
            // the text is not numeric. When no account is found, the editor is left untouched.
            if (!string.IsNullOrEmpty(paramContaCtbPadrao))
            {
                LgPlanoctas ctaCtb = new LgPlanosBLL().getContaPorHandle(Convert.ToInt32(paramContaCtbPadrao));
                if (ctaCtb != null)
                {
                    lkpCtaCtb.Text = ctaCtb.NReduzido.ToString();
                    // Calls the Leave handler directly, with a null EventArgs, so the reduced
                    // number is resolved the same way as when the user leaves the field.
                    lkpCtaCtb_Leave(lkpCtaCtb, null);
                }
            }

            // The financial account default follows the same steps: handle from the parameter,
            // reduced number in the editor, then its Leave handler.
            if (!string.IsNullOrEmpty(paramContaFinPadrao))
            {
                LgPlanoctas ctaFin = new LgPlanosBLL().getContaPorHandle(Convert.ToInt32(paramContaFinPadrao));
                if (ctaFin != null)
                {
                    lkpCtaFin.Text = ctaFin.NReduzido.ToString();
                    lkpCtaFin_Leave(lkpCtaFin, null);
                }
            }
            // The cost centre is looked up by its integer handle, and its NCdCCusto code is
            // written to the editor before the Leave handler resolves it.
            if (!string.IsNullOrEmpty(paramCentroCustoPadrao))
            {
                LgCentcust lgCustPad = new CentroCustosBLL().GetCentroCustoPorHandle(Convert.ToInt32(paramCentroCustoPadrao));
                if (lgCustPad != null)
                {
                    lkpCentroCusto.Text = lgCustPad.NCdCCusto.ToString();
                    lkpCentroCusto_Leave(lkpCentroCusto, null);
                }
            }
            // The history default is used as editor text directly, with no database lookup.
            if (!string.IsNullOrEmpty(paramHistoricoPadrao))
            {
                lkpHistorico.Text = paramHistoricoPadrao;
                lkpHistorico_Leave(lkpCentroCusto, null);
            }
            // The application record is fetched by integer handle and cast explicitly, so a
            // returned object of another type would throw InvalidCastException.
            _tributacaoAplicacao = !string.IsNullOrEmpty(paramTribNcmAplicacao) ? (TributacaoAplicacao)new TributacaoBLL().getDadosAplicacao(Convert.ToInt32(paramTribNcmAplicacao)) : null;


            // A table default exists only when the configured TabHandle is positive. Zero or
            // negative skips both the table and the formula.
            if (GlobalConfig.Config.TabHandle > 0)
            {
                Tabelas tab = new TabelasBLL().GetTabelaPorHandle(GlobalConfig.Config.TabHandle);
                if (tab != null)
                {
                    // The table is filled in before the formula, so the default formula is always
                    // the one linked to this table, if it has one.
                    lkpTabela.Text = tab.Handle.ToString();
                    lkpTabela_Leave(lkpTabela, null);
                    // A table with no linked formula leaves the formula editor as it was.
                    if (tab.FmlHandle != null)
                    {
                        lkpFormula.Text = tab.FmlHandle.Handle.ToString();
                        lkpFormula_Leave(lkpFormula, null);
                    }
                }
            }
        }

        #endregion

        #region botoes

        /// <summary>
        /// Only the Plus (search) button opens the dialog. These group lookups have no Delete
        /// branch, so other button kinds do nothing here.
        /// </summary>
        private void lkpGrupo1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos1 frmPesGrupos = new FormPesGrupos1())
                {
                    frmPesGrupos.ShowDialog();
                    // When the dialog sets donotlookup, the selection is discarded and the editor
                    // keeps its current text.
                    object valorHandle = frmPesGrupos.donotlookup ? null : frmPesGrupos.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpGrupo1.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                // Focus returns to the editor after the dialog closes, whether or not a value was
                // chosen.
                lkpGrupo1.Focus();
            }
        }

        /// <summary>
        /// Same pattern as lkpGrupo1. The second-group search returns a handle that replaces the
        /// editor text only when a row came back.
        /// </summary>
        private void lkpGrupo2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos2 frmPesGrupos = new FormPesGrupos2())
                {
                    frmPesGrupos.ShowDialog();
                    object valorHandle = frmPesGrupos.donotlookup ? null : frmPesGrupos.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpGrupo2.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpGrupo2.Focus();
            }
        }

        /// <summary>
        /// The reference search copies the row's "codigo" field, not its handle, into the reference
        /// editor.
        /// </summary>
        private void lkpGrupo3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesReferencias frmPesReferencias = new FormPesReferencias())
                {
                    frmPesReferencias.ShowDialog();
                    object valorCodigo = frmPesReferencias.donotlookup ? null : frmPesReferencias.GetValueSelectedByFieldName("codigo");
                    if (valorCodigo != null)
                        lkpGrupo3.Text = valorCodigo != null ? valorCodigo.ToString() : "";
                }
                lkpGrupo3.Focus();
            }
        }

        /// <summary>
        /// The search is limited to people of type FORNECEDOR, and its inactive-records checkbox is
        /// hidden. The supplier's "codigo" is written only when a row was returned.
        /// </summary>
        private void lkpFornecedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas frmPesPessoas = new FormPesPessoas { tipoPessoa = "FORNECEDOR" })
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();
                    object valorCodigo = frmPesPessoas.donotlookup ? null : frmPesPessoas.GetValueSelectedByFieldName("codigo");
                    if (valorCodigo != null)
                        lkpFornecedor.Text = valorCodigo.ToString();
                }
                lkpFornecedor.Focus();
            }
        }

        /// <summary>
        /// Opens the collection search. The selected handle overwrites the editor, and a cancelled
        /// dialog leaves it unchanged.
        /// </summary>
        private void lkpColecao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesColecoes frmPesColecoes = new FormPesColecoes())
                {
                    frmPesColecoes.ShowDialog();
                    object valorHandle = frmPesColecoes.donotlookup ? null : frmPesColecoes.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpColecao.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpColecao.Focus();
            }
        }

        /// <summary>
        /// Opens the brand search. The selected handle overwrites the editor, and a cancelled
        /// dialog leaves it unchanged.
        /// </summary>
        private void lkpMarca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesMarcas frmPesMarca = new FormPesMarcas())
                {
                    frmPesMarca.ShowDialog();
                    object valorHandle = frmPesMarca.donotlookup ? null : frmPesMarca.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpMarca.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpMarca.Focus();
            }
        }

        /// <summary>
        /// Opens the materials-line search. The selected handle overwrites the editor, and a
        /// cancelled dialog leaves it unchanged.
        /// </summary>
        private void lkpLinha_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLinhasMateriais frmPesLinhas = new FormPesLinhasMateriais())
                {
                    frmPesLinhas.ShowDialog();
                    object valorHandle = frmPesLinhas.donotlookup ? null : frmPesLinhas.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpLinha.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpLinha.Focus();
            }
        }

        /// <summary>
        /// Opens the sixth-group search with the same keep-on-cancel behaviour as the other group
        /// lookups.
        /// </summary>
        private void lkpGrupo6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos6 frmPesGrupos = new FormPesGrupos6())
                {
                    frmPesGrupos.ShowDialog();
                    object valorHandle = frmPesGrupos.donotlookup ? null : frmPesGrupos.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpGrupo6.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpGrupo6.Focus();
            }
        }

        /// <summary>
        /// Opens the grade search. The selected handle overwrites the grade editor only when a row
        /// was returned.
        /// </summary>
        private void lkpGrade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrades frmPesGrades = new FormPesGrades())
                {
                    frmPesGrades.ShowDialog();
                    object valorHandle = frmPesGrades.donotlookup ? null : frmPesGrades.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpGrade.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpGrade.Focus();
            }
        }

        private void lkpClassificacaoFiscal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesClassificacaoFiscal frmPesClassificacaoFiscal = new FormPesClassificacaoFiscal();
                frmPesClassificacaoFiscal.ShowDialog();
                // Reads the "class_fiscal" column of the selected row, or null when donotlookup is
                // set.
                object valorClassificacaoFiscal = frmPesClassificacaoFiscal.donotlookup ? null : frmPesClassificacaoFiscal.GetValueSelectedByFieldName("class_fiscal");
                frmPesClassificacaoFiscal.Dispose();
                // Unlike the grouped lookups above, this assigns even when nothing was picked, so
                // cancelling the dialog blanks the classification field. The dialog is disposed
                // once the selection has been read.
                lkpClassificacaoFiscal.Text = valorClassificacaoFiscal != null ? valorClassificacaoFiscal.ToString() : "";
                lkpClassificacaoFiscal.Focus();
            }
        }

        /// <summary>
        /// Opens the unit search. The selected handle overwrites the unit editor, and a cancelled
        /// dialog leaves it unchanged.
        /// </summary>
        private void lkpUnidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUnidades frmPesUnidades = new FormPesUnidades())
                {
                    frmPesUnidades.ShowDialog();
                    object valorHandle = frmPesUnidades.donotlookup ? null : frmPesUnidades.GetValueSelectedByFieldName("handle");
                    if (valorHandle != null)
                        lkpUnidade.Text = valorHandle != null ? valorHandle.ToString() : "";
                }
                lkpUnidade.Focus();
            }
        }

        /// <summary>
        /// The dialog is limited to the financial chart (PlnHandleFin) and returns the reduced
        /// number. Cancelling writes an empty string, which blanks the editor. The dialog is
        /// disposed explicitly after its value is read.
        /// </summary>
        private void lkpCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas frmPesPlanoContas = new FormPesLgPlanoContas();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                frmPesPlanoContas.ShowDialog();
                object valorNReduzido = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("nreduzido");
                frmPesPlanoContas.Dispose();
                lkpCtaFin.Text = valorNReduzido != null ? valorNReduzido.ToString() : "";
                lkpCtaFin.Focus();
            }
            // Handled separately from Plus, because one click has a single button kind. Setting
            // EditValue to null clears the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaFin.EditValue = null;
        }

        /// <summary>
        /// The accounting account searches the main chart (PlnHandle) rather than the financial
        /// one. Otherwise it works like lkpCtaFin, blanking the editor on cancel and clearing it on
        /// Delete.
        /// </summary>
        private void lkpCtaCtb_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas frmPesPlanoContas = new FormPesLgPlanoContas();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                frmPesPlanoContas.ShowDialog();
                object valorNReduzido = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("nreduzido");
                frmPesPlanoContas.Dispose();
                lkpCtaCtb.Text = valorNReduzido != null ? valorNReduzido.ToString() : "";
                lkpCtaCtb.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaCtb.EditValue = null;
        }

        /// <summary>
        /// The cost-centre search also receives the main chart handle and returns the "ncdccusto"
        /// code, the same value the default cost centre writes to this editor.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgCentroCustos frmPesPlanoContas = new FormPesLgCentroCustos();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                frmPesPlanoContas.ShowDialog();
                object valorCentroCusto = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("ncdccusto");
                frmPesPlanoContas.Dispose();
                lkpCentroCusto.Text = valorCentroCusto != null ? valorCentroCusto.ToString() : "";
                lkpCentroCusto.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCentroCusto.EditValue = null;
        }

        /// <summary>
        /// The history search returns the description text ("historico_descricao"), matching the
        /// history default, which is stored as plain text.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesHistorico frmPesHist = new FormPesHistorico();
                frmPesHist.ShowDialog();
                object valorHistorico = frmPesHist.donotlookup ? null : frmPesHist.GetValueSelectedByFieldName("historico_descricao");
                frmPesHist.Dispose();
                lkpHistorico.Text = valorHistorico != null ? valorHistorico.ToString() : "";
                lkpHistorico.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpHistorico.EditValue = null;
        }

        /// <summary>
        /// This account editor searches the financial chart (PlnHandleFin). It blanks the editor on
        /// cancel and clears it on Delete.
        /// </summary>
        private void lkpCtaFinAV_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas frmPesPlanoContas = new FormPesLgPlanoContas();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                frmPesPlanoContas.ShowDialog();
                object valorNReduzido = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("nreduzido");
                frmPesPlanoContas.Dispose();
                lkpCtaFinAV.Text = valorNReduzido != null ? valorNReduzido.ToString() : "";
                lkpCtaFinAV.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaFinAV.EditValue = null;
        }

        /// <summary>
        /// This account editor searches the main chart (PlnHandle), like lkpCtaCtb, with the same
        /// cancel and Delete behaviour.
        /// </summary>
        private void lkpCtaCtbAV_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas frmPesPlanoContas = new FormPesLgPlanoContas();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                frmPesPlanoContas.ShowDialog();
                object valorNReduzido = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("nreduzido");
                frmPesPlanoContas.Dispose();
                lkpCtaCtbAV.Text = valorNReduzido != null ? valorNReduzido.ToString() : "";
                lkpCtaCtbAV.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaCtbAV.EditValue = null;
        }

        /// <summary>
        /// This account editor searches the financial chart (PlnHandleFin) and writes the reduced
        /// number, or an empty string when nothing is chosen.
        /// </summary>
        private void lkpCtaFinAP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas frmPesPlanoContas = new FormPesLgPlanoContas();
                frmPesPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                frmPesPlanoContas.ShowDialog();
                object valorNReduzido = frmPesPlanoContas.donotlookup ? null : frmPesPlanoContas.GetValueSelectedByFieldName("nreduzido");
                frmPesPlanoContas.Dispose();
                lkpCtaFinAP.Text = valorNReduzido != null ? valorNReduzido.ToString() : "";
                lkpCtaFinAP.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaFinAP.EditValue = null;
        }

        #endregion

        #endregion

    }
}
