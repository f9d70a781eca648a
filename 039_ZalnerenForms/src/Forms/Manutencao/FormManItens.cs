/*
 * Declares the state of a FormMan subclass with no logic of its own beyond two initializers. The
 * fields are string and bool copies of settings, three reference fields that start as null, a
 * flag, three backup values, and the DevExpress and Windows Forms controls, grids and
 * BindingSource objects of a tabbed editing screen. Most controls are private. Several SpinEdit
 * and LabelControl fields are protected, so derived forms can use them directly. Some grids, grid
 * views, buttons and one combo box are public, so any code holding the form instance can reach
 * them. Fields without an initializer start at their type default (null, 0, 0m or false) until
 * something assigns them.
 */
#region

using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.BonusSkins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Util.Api.RalriDex;
using TextBox = System.Windows.Forms.TextBox;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>Tela de Manutenção de dados de Itens</summary>

    public partial class FormManItens : FormMan
    {
        #region 1.0 - DECLARAÇÕES DE VARIÁVEIS.

        /// <summary>
        /// A public field rather than a property, so any holder of the form instance can read or
        /// overwrite it with no notification; it reads as null until assigned.
        /// </summary>
        public string _tipoItem;

        /// <summary>
        /// Each _param field is a plain string except _paramTribNcmObrigatorio, so an unassigned
        /// one reads as null rather than an empty string and any comparison against it has to allow
        /// for that.
        /// </summary>
        private string _paramContaCtbPadrao;
        private string _paramContaFinPadrao;
        private string _paramCentroCustoPadrao;
        private string _paramHistoricoPadrao;
        private string _paramTributacaoPadrao;
        /// <summary>
        /// Kept apart from the field without the _Servicos suffix, so the two can hold different
        /// values.
        /// </summary>
        private string _paramTributacaoPadrao_Servicos;
        private string _paramTributacaoPisCofinsPadrao;
        private string _paramTributacaoPisCofinsPadrao_Servicos;
        private string _paramPermitirAlterarCodido;
        private string _paramHabilitarMargemAtualizarFator;

        private string _paramPdvExportar;
        private string _paramPdvSituacaoTributaria;
        private string _paramPdvAliquotaIcms;
        private string _paramPdvAliquotaIcmsEcf;
        private string _paramPdvIAT;
        private string _paramPdvIPPT;
        private string _paramContaCtbAvPadrao;
        private string _paramContaFinAvPadrao;
        private string _paramContaCtbApPadrao;
        private string _paramContaFinApPadrao;
        private string _paramTribNcmAplicacao;
        private string _paramTribNcmCfop;
        private string _paramTribNcmCfopSubst;
        /// <summary>
        /// The only bool among the _param fields; it starts as false until assigned.
        /// </summary>
        private bool _paramTribNcmObrigatorio;
        private string _paramFornecedorPadrao;
        private string _paramGrupos1Padrao;
        private string _paramGrupos2Padrao;
        private string _paramGrupo4Agrupador;

        /// <summary>
        /// The explicit null initializers match the default for reference fields; code that reads
        /// these before assignment gets null.
        /// </summary>
        private IList<PessoasProdutos> _pessoasProdutos = null;
        private TributacaoFormula _tributacaoFormula = null;
        private TributacaoAplicacao _tributacaoAplicacao = null;

        /// <summary>
        /// Starts as false explicitly, the same value a bool field gets by default.
        /// </summary>
        private bool _continuaInclusao = false;

        /// <summary>
        /// Created when the form is shown (FormManItens_Shown). Each form instance gets its own
        /// manager; it is not shared between open forms.
        /// </summary>
        private RalriDexManager ralriDexManager;

        /// <summary>
        /// These start at 0 and 0m. Until assigned, any comparison against them is a comparison
        /// against zero.
        /// </summary>
        private int _bkpHandleItem;
        private decimal _valorItemAnterior;
        private decimal _custoItemAnterior;

        /// <summary>
        /// BindingSource objects act as intermediaries between data and controls. Each grid or
        /// editor bound through one of these sees whatever list or object the source currently
        /// holds.
        /// </summary>
        private BindingSource bsItens;
        private BindingSource bsEnquadramentoItens;
        private BindingSource bsItetabfor;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabCadastro;
        private LabelControl lblPesoLiquido;
        private LabelControl lblPesoBruto;
        private LabelControl lblVendaFrete;
        private LabelControl lblVendaData;
        private DateEdit edtVendaData;
        private LabelControl lblCustoData;
        private DateEdit edtCustoData;
        private LabelControl lblPrecoData;
        private DateEdit edtPrecoData;
        private LabelControl lblVendaValor;
        private LabelControl lblCustoValor;
        private LabelControl lblPrecoValor;
        private ComboBoxEdit lkpFornecedor;
        private LabelControl lblFornecedor;
        private TextEdit edtCodigoOriginal;
        private LabelControl lblCodigoOriginal;
        private TextEdit edtCodigoOpcional;
        private LabelControl lblCodigoOpcional;
        private TextEdit edtCodigoForneced;
        private LabelControl lblCodigoForneced;
        private LabelControl lblGrupo6;
        private LabelControl lblGrupo5;
        private LabelControl lblGrupo4;
        private LabelControl lblGrupo3;
        private LabelControl lblGrupo2;
        private LabelControl lblGrupo1;
        private CheckEdit chkLote;
        private CheckEdit chkInativo;
        private TextEdit edtEspecie;
        private LabelControl lblEspecie;
        private TextEdit edtReduzida;
        private LabelControl lblReduzida;
        private LookUpEdit lkpUnidades;
        private LabelControl lblUnidade;
        private TextEdit edtComplemento;
        private LabelControl lblComplemento;
        private TextEdit edtDescricao;
        private LabelControl lblDescricao;
        private TextEdit edtBarra;
        private LabelControl lblBarra;
        private LabelControl lblCodigo;
        private TextEdit edtCodigo;
        /// <summary>
        /// These SpinEdit numeric editors are protected rather than private, so a derived form can
        /// read or change their values without going through this class.
        /// </summary>
        protected SpinEdit edtPrecoValor;
        protected SpinEdit edtVendaValor;
        protected SpinEdit edtCustoValor;
        protected SpinEdit edtPesoLiquido;
        protected SpinEdit edtPesoBruto;
        protected SpinEdit edtVendaFrete;
        private XtraTabPage tabEspecificacoes;
        private BindingSource bsDadosTribPCDesc;
        /// <summary>
        /// A Windows Forms GroupBox, unlike the DevExpress GroupControl containers declared
        /// elsewhere in the class, so it does not follow DevExpress skinning.
        /// </summary>
        private GroupBox gpbTabPrecos;
        private PanelControl panelControl1;
        /// <summary>
        /// Public, so outside code can change the grid and its view. Any code that assumes the grid
        /// keeps its own layout has to allow for that.
        /// </summary>
        public GridControl grdPreco;
        public GridView gridviewPreco;
        private TextEdit edtDescLonga5;
        private TextEdit edtDescLonga4;
        private TextEdit edtDescLonga3;
        private TextEdit edtDescLonga2;
        private TextEdit edtDescLonga1;
        private TextEdit edtDescLonga6;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private XtraTabPage tabCtaEstoque;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl18;
        private LookUpEdit lkpItemListaServico;
        private LabelControl lblItemListaServico;
        private XtraTabPage TabEstoque;
        private BindingSource bsEstoque;
        private GroupBox grpIteEstoque;
        public GridControl gridControlItemEstoque;
        public GridView gridViewItemEstoque;
        private PanelControl pnlManutEstoque;
        /// <summary>
        /// These buttons are public, so outside code can attach handlers or change their Enabled
        /// state.
        /// </summary>
        public SimpleButton btnExcluirItemExcluir;
        public SimpleButton btnAlterarItemEstoque;
        public SimpleButton btnIncluirItemEstoque;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private PanelControl pnlManutTabelas;
        public SimpleButton btnExcluirIteTabFor;
        public SimpleButton btnAlterarIteTabFor;
        public SimpleButton btnIncluirIteTabFor;
        private GridColumn gridColumn11;
        private XtraTabPage tabImagem;
        private LabelControl lblSelecionaImagem;
        /// <summary>
        /// A standard Windows Forms PictureBox, not a DevExpress editor, so it shows an Image
        /// object and is not a data editor.
        /// </summary>
        private PictureBox pcbImagem;
        private GridColumn gridColumn12;
        private GroupControl grpCtaContabil;
        private GroupControl grpCtaFinanceira;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl lblCtaFinAV;
        private XtraTabPage TabBalanca;
        private GroupControl grpEntrega;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        protected SpinEdit edtValorEntregaTonMolhado;
        private LabelControl labelControl40;
        protected SpinEdit edtValorFreteMolhado;
        protected SpinEdit edtValorEntregaMolhado;
        protected SpinEdit edtValorEntregaTonSeco;
        private LabelControl labelControl39;
        protected SpinEdit edtValorEntregaSeco;
        protected SpinEdit edtValorFreteSeco;
        private LabelControl labelControl38;
        private GroupControl grpRetirada;
        private LabelControl lblPrecoRetProduto;
        private LabelControl lblRetPrecoFrete;
        protected SpinEdit edtValorRetiradaTonMolhado;
        private LabelControl labelControl35;
        protected SpinEdit edtValorRetiradaTonSeco;
        private LabelControl labelControl34;
        private LabelControl lblRetPrecoTon;
        protected SpinEdit edtValorRetiradaSeco;
        protected SpinEdit edtValorRetiradaMolhado;
        private GroupControl grpFatorDensidade;
        private LabelControl lblBalancaFatorSeco;
        protected SpinEdit edtBalancaFatorSeco;
        private LabelControl lblBalancaFatorMolhado;
        protected SpinEdit edtBalancaFatorMolhado;
        protected SpinEdit edtValorRetFreteMolhado;
        protected SpinEdit edtValorRetFreteSeco;
        private XtraTabPage tabPdvProduto;
        private TextEdit edtPdvSitTrib;
        private LabelControl lblPdvSitTrib;
        private LabelControl lblPdvAliqIcms;
        private SpinEdit edtPdvAliqIcms;
        private RadioGroup rdgPdvIPPT;
        private LabelControl lblPdvIPPT;
        private RadioGroup rdgPdvIAT;
        private LabelControl lblPdvIAT;
        private TextEdit edtPdvAliqIcmsEcf;
        private LabelControl lblPdvAliqIcmsEcf;
        private CheckEdit chkPdvExportar;
        protected SpinEdit edtMargem;
        private LabelControl lblOrigemProduto;
        private ComboBoxEdit lkpGrupos1;
        private ComboBoxEdit lkpGrupos2;
        private ComboBoxEdit lkpGrupos3;
        private ComboBoxEdit lkpGrupos4;
        private ComboBoxEdit lkpGrupos5;
        private ComboBoxEdit lkpGrupos6;
        private XtraTabPage tabFornecedores;
        public GridControl grdFornecedores;
        public GridView grdvwFornecedores;
        private PanelControl pnlManutItens;
        public SimpleButton btnExcluirFornecedor;
        public SimpleButton btnAlterarFornecedor;
        public SimpleButton btnIncluirFornecedor;
        private BindingSource bsPessoasProdutos;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        /// <summary>
        /// A MemoEdit is a multi-line editor, unlike the six single-line TextEdit fields
        /// edtDescLonga1 to edtDescLonga6 above.
        /// </summary>
        private MemoEdit edtDescLonga;
        private LabelControl lblCotacaoData;
        private DateEdit edtCotacaoData;
        private LabelControl lblCotacaoFornecedor;
        protected SpinEdit edtCotacaoValor;
        private LabelControl lblCotacaoValor;
        private LabelControl lblCotacaoUsuario;
        private TextEdit edtCotacaoUsuario;
        private GroupControl grpDadosCotacao;
        private TextEdit edtCotacaoFornecedor;
        private LookUpEdit lkpOrigemProduto;
        private PanelControl pnlSelecionarImagem;
        private PanelControl pnlImagem;
        protected SpinEdit edtPercComissao;
        private LabelControl lblPercComissao;
        protected SpinEdit edtAssociadoFator;
        private LabelControl lblAssociadoFator;
        private LabelControl lblAliquotaIPI;
        protected SpinEdit edtAliquotaIPI;
        private ComboBoxEdit lkpClasFiscal;
        private LabelControl lblClasFiscal;
        private GroupControl grpTributacaoNCM;
        private LabelControl lblTribFormula;
        private LabelControl lblTribCfop;
        /// <summary>
        /// lkpTribFormula is public. edtTribCfop is a protected ComboBoxEdit despite its edt
        /// prefix, so it offers a drop-down list, not plain text entry.
        /// </summary>
        public ComboBoxEdit lkpTribFormula;
        protected ComboBoxEdit edtTribCfop;
        private TextEdit edtTribCfopDesc;
        private ComboBoxEdit lkpCtaContabil;
        private ComboBoxEdit lkpCtaFin;
        private ComboBoxEdit lkpCtaFinAV;
        private ComboBoxEdit lkpCtaCtbAV;
        private ComboBoxEdit lkpCtaFinAP;
        private ComboBoxEdit lkpCtaCtbAP;
        private ComboBoxEdit lkpHistorico;
        private ComboBoxEdit lkpCentroCusto;
        private LabelControl lblComposicaoBarra;
        private TextEdit edtLocalizacao;
        private LabelControl lblLocalizacao;
        private ComboBoxEdit cbbComposicaoBarra;
        private GroupBox grpEstoqueSaldoInicial;
        private LabelControl lblEstoqueDtInicial;
        private DateEdit edtEstoqueDtInicial;
        protected SpinEdit edtEstoqueQtdInicial;
        /// <summary>
        /// This label is protected, while the neighbouring labels are private, so a derived form
        /// can change this one.
        /// </summary>
        protected LabelControl lblEstoqueQtdInicial;
        protected SpinEdit edtEstoqueCusto;
        private LabelControl lblEstoqueCusto;
        private ComboBoxEdit lkpCodigoCest;
        private LabelControl lblCodigoCest;
        private TextEdit edtUnidadeTributacaoExportacao;
        private LabelControl lblUnidadeTributacaoExportacao;
        protected SpinEdit edtFatorUnidadeExportacao;
        private LabelControl lblFatorUnidadeExportacao;
        public SimpleButton btnUsuarios;
        private GridColumn gridColumn15;
        private XtraTabControl tbcDescLongaAplicacao;
        private XtraTabPage tabAplicacao;
        private XtraTabPage tabDescricaoLonga;
        private GroupControl grpGtin;
        private TextEdit edtCodigoGtinTributavel;
        private TextEdit edtCodigoGtin;
        private LabelControl lblCodigoGtinTributavel;
        private LabelControl lblCodigoGtin;
        private SimpleButton btnCopiarGtin;
        private CheckEdit chkNaoPermiteDesconto;
        private XtraTabPage tabCombustivel;
        protected SpinEdit edtpGLP_LA03a;
        private LabelControl lblpGLP_LA03a;
        private LabelControl lblClassifToxica;
        private TextEdit edtClassifToxica;
        protected SpinEdit edtpGNn_LA03b;
        private LabelControl lblpGNn_LA03b;
        protected SpinEdit edtvPart_LA03d;
        private LabelControl lblvPart_LA03d;
        protected SpinEdit edtpGNI_LA03c;
        private LabelControl lblpGNI_LA03c;
        private TextEdit edtDescricaoDif;
        private LabelControl labelControl1;
        private XtraTabPage tabBalancaFoods;
        private LabelControl lblDiasValidade;
        protected SpinEdit edtDiasValidade;
        private LabelControl lblBalancaFoodsTipoVenda;
        private ComboBoxEdit cbbBalancaFoodsTipoVenda;
        private CheckEdit chkBalancaFoodsImpDtEmb;
        private CheckEdit chkBalancaFoodsImpDtVal;
        private TextEdit edtBalancaFoodsCodDep;
        private LabelControl lblBalancaFoodsCodDep;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private GroupControl groupControl1;
        private LabelControl labelControl6;
        protected SpinEdit edtValorWhatsApp;
        private LabelControl labelControl5;
        /// <summary>
        /// A ComboBoxEdit despite the edt prefix, so it offers a drop-down list as well as text
        /// entry.
        /// </summary>
        private ComboBoxEdit edtCaminhoImagem;
        private CheckEdit chkImprimirFoods;
        private TextEdit edtBalancaCodInfoNutri;
        private LabelControl lblBalancaCodInfoNutri;
        private TextEdit edtBalancaCodInfoExtra;
        private LabelControl lblBalancaCodInfoExtra;
        private TextEdit edtBalancaCodImagem;
        private LabelControl lblBalancaCodImagem;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        /// <summary>
        /// A ButtonEdit is a text editor with buttons in its edit box. Clicking one raises the
        /// ButtonClick event instead of opening a built-in list.
        /// </summary>
        private ButtonEdit edtClassificacao;
        private LabelControl lblClassificacao;
        private GroupBox groupBox1;
        public GridControl gcItensBarra;
        public GridView gvItensBarra;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private PanelControl panelControl2;
        public SimpleButton sbDeleteItensBarra;
        public SimpleButton sbUpdateItensBarra;
        public SimpleButton sbInsertItensBarra;
        private BindingSource bsItensBarra;
        private LabelControl labelControl7;
        public SimpleButton btnMarkup;
        private GroupControl grpCargaBalanca;
        private GroupControl groupControl2;
        private LabelControl lblItemPeso;
        private ComboBoxEdit lkpItemPeso;
        private SpinEdit edtPesoLimite;
        private LabelControl lblPesoLimite;
        /// <summary>
        /// A ButtonEdit despite the cbb prefix, so it has no built-in drop-down list and its
        /// buttons act only through ButtonClick handlers.
        /// </summary>
        private ButtonEdit cbbPlataforma;
        private XtraTabPage TabSiagro;
        private LookUpEdit lkpTipoMaterial;
        private LabelControl lblTipo;
        private RadioGroup rdgLavavel;
        private LabelControl lblLavavel;
        /// <summary>
        /// These labels and SpinEdit editors are protected, so a derived form can reach both the
        /// captions and the values directly.
        /// </summary>
        protected LabelControl lblTempoChegadaDias;
        protected SpinEdit edtTempoChegadaDias;
        protected LabelControl lblTempoPedidoDias;
        protected SpinEdit edtTempoPedidoDias;
        /// <summary>
        /// The last control field. Like every control field here without an initializer, it stays
        /// null until something assigns it.
        /// </summary>
        private TextEdit txtLoteBalanca;
        private LabelControl lblLoteBalanca;

        #endregion
    }
}
