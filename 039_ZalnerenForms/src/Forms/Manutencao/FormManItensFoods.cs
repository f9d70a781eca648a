/*
 * Backs a maintenance form for food items, built on FormMan. The constructor binds each editor to
 * placeholder entities through binding sources, fills the origin and unit lookups, and registers
 * required-field validation rules. LoadKey then fetches the item by its integer key, along with
 * its Itetabfor rows, its EnquadramentoItens (the accounts, history and cost center bound on the
 * form), its stock rows and its PessoasProdutos links. It swaps these into the binding sources so
 * the bound editors show them. When the item has no EnquadramentoItens and the four
 * default-parameter strings are set, it first saves one built from those defaults. It also loads
 * the item's photo from disk, refreshes the NCM taxation fields and keeps the loaded code in
 * _bkpCodigo.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItensFoods : FormMan
    {
        public string _tipoItem;

        /// <summary>
        /// Parameter values as strings. LoadKey reads the four defaults for contábil account,
        /// financial account, cost center and history, and acts on them only when none of the four
        /// is null or empty.
        /// </summary>
        private string _paramContaCtbPadrao, _paramContaFinPadrao, _paramCentroCustoPadrao, _paramHistoricoPadrao, _paramTributacaoPadrao, _paramTributacaoPadrao_Servicos,
                       _paramTributacaoPisCofinsPadrao, _paramTributacaoPisCofinsPadrao_Servicos, _paramPermitirAlterarCodido, _paramHabilitarMargemAtualizarFator,
                       _paramPdvExportar, _paramPdvSituacaoTributaria, _paramPdvAliquotaIcms, _paramPdvAliquotaIcmsEcf, _paramPdvIAT, _paramPdvIPPT, _paramContaCtbAvPadrao, _paramContaFinAvPadrao,
                       _paramContaCtbApPadrao, _paramContaFinApPadrao, _paramTribNcmAplicacao, _paramTribNcmCfop, _paramTribNcmCfopSubst, _paramFornecedorPadrao, _paramGrupos1Padrao, _paramGrupos2Padrao;

        private bool _paramTribNcmObrigatorio;

        /// <summary>
        /// Supplier links for the loaded item, replaced on every LoadKey and bound through
        /// bsPessoasProdutos when the query returns a list.
        /// </summary>
        private IList<PessoasProdutos> _pessoasProdutos;
        private TributacaoFormula _tributacaoFormula;
        private TributacaoAplicacao _tributacaoAplicacao;
        bool _continuaInclusao;
        private int _bkpHandleItem;

        /// <summary>
        /// Binding source for the Itens entity; most editors on the cadastro, image and balança
        /// tabs are bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsItens;
        /// <summary>
        /// Binding source for the EnquadramentoItens data that the contábil, financial, AV, AP,
        /// history and cost-center combos display.
        /// </summary>
        private System.Windows.Forms.BindingSource bsEnquadramentoItens;
        private System.Windows.Forms.BindingSource bsItetabfor;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabCadastro;
        private LabelControl lblVendaValor;
        private LabelControl lblCustoValor;
        private ComboBoxEdit lkpFornecedor;
        private LabelControl lblFornecedor;
        private LabelControl lblGrupo3;
        private LabelControl lblGrupo2;
        private LabelControl lblGrupo1;
        private CheckEdit chkInativo;
        private TextEdit edtReduzida;
        private LabelControl lblReduzida;
        private LookUpEdit lkpUnidades;
        private LabelControl lblUnidade;
        private TextEdit edtDescricao;
        private LabelControl lblDescricao;
        private TextEdit edtBarra;
        private LabelControl lblBarra;
        private LabelControl lblCodigo;
        private TextEdit edtCodigo;
        protected SpinEdit edtVendaValor;
        protected SpinEdit edtCustoValor;
        private XtraTabPage tabEspecificacoes;
        private System.Windows.Forms.BindingSource bsDadosTribPCDesc;
        private System.Windows.Forms.GroupBox gpbTabPrecos;
        private PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl grdPreco;
        public GridView gridviewPreco;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private XtraTabPage tabCtaEstoque;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl18;
        private XtraTabPage TabEstoque;
        private System.Windows.Forms.BindingSource bsEstoque;
        private System.Windows.Forms.GroupBox grpIteEstoque;
        public DevExpress.XtraGrid.GridControl gridControlItemEstoque;
        public GridView gridViewItemEstoque;
        private PanelControl pnlManutEstoque;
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
        private System.Windows.Forms.PictureBox pcbImagem;
        private GridColumn gridColumn12;
        private GroupControl grpCtaContabil;
        private GroupControl grpCtaFinanceira;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl lblCtaFinAV;
        private CheckEdit chkPdvExportar;
        protected SpinEdit edtMargem;
        private LabelControl lblOrigemProduto;
        private ComboBoxEdit lkpGrupos1;
        private ComboBoxEdit lkpGrupos2;
        private ComboBoxEdit lkpGrupos3;
        private System.Windows.Forms.BindingSource bsPessoasProdutos;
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
        private ComboBoxEdit lkpClasFiscal;
        private LabelControl lblClasFiscal;
        private GroupControl grpTributacaoNCM;
        private LabelControl lblTribFormula;
        private LabelControl lblTribCfop;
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
        private ComboBoxEdit cbbComposicaoBarra;
        private System.Windows.Forms.GroupBox grpEstoqueSaldoInicial;
        private LabelControl lblEstoqueDtInicial;
        private DateEdit edtEstoqueDtInicial;
        protected SpinEdit edtEstoqueQtdInicial;
        protected LabelControl lblEstoqueQtdInicial;
        protected SpinEdit edtEstoqueCusto;
        private LabelControl lblEstoqueCusto;
        private ComboBoxEdit lkpCodigoCest;
        private LabelControl lblCodigoCest;
        private TextEdit edtUnidadeTributacaoExportacao;
        private LabelControl lblUnidadeTributacaoExportacao;
        public SimpleButton btnUsuarios;
        private XtraTabPage tabBalancaFoods;
        private LabelControl lblDiasValidade;
        protected SpinEdit edtDiasValidade;
        private LabelControl lblBalancaFoodsTipoVenda;
        private ComboBoxEdit cbbBalancaFoodsTipoVenda;
        private CheckEdit chkBalancaFoodsImpDtEmb;
        private CheckEdit chkBalancaFoodsImpDtVal;
        private TextEdit edtBalancaFoodsCodDep;
        private LabelControl lblBalancaFoodsCodDep;
        private GroupControl groupControl1;
        protected SpinEdit edtValorWhatsApp;
        private LabelControl labelControl2;
        private SimpleButton btnCopiarGtin;
        private TextEdit edtCodigoGtinTributavel;
        private TextEdit edtCodigoGtin;
        private LabelControl lblCodigoGtinTributavel;
        private LabelControl lblCodigoGtin;
        private LabelControl labelControl1;
        private MemoEdit edtDescLonga;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ComboBoxEdit edtCaminhoImagem;
        private CheckEdit chkImprimirFoods;
        private TextEdit edtBalancaCodImagem;
        private LabelControl lblBalancaCodImagem;
        private TextEdit edtBalancaCodInfoExtra;
        private LabelControl lblBalancaCodInfoExtra;
        private TextEdit edtBalancaCodInfoNutri;
        private LabelControl lblBalancaCodInfoNutri;
        private GroupControl grpCargaBalanca;
        private GroupControl groupControl2;
        private SpinEdit edtPesoLimite;
        private LabelControl lblPesoLimite;
        private LabelControl lblItemPeso;
        private ComboBoxEdit lkpItemPeso;
        private ButtonEdit cbbPlataforma;

        /// <summary>
        /// Code of the item as it was loaded; it stays an empty string until LoadKey runs.
        /// </summary>
        private string _bkpCodigo = "";
        bool _permitirEstoqueInicial = false;
        private System.ComponentModel.IContainer components = null;

        public FormManItensFoods()
        {
            InitializeComponent();

            // Empty entities give every binding below a real object to resolve its property path
            // against before any record is loaded.
            this.bsItens.DataSource = new Itens();
            this.bsEnquadramentoItens.DataSource = new EnquadramentoItens();
            this.bsItetabfor.DataSource = new Itetabfor();
            this.bsDadosTribPCDesc.DataSource = new TtributacaoPiscofins();
            this.bsEstoque.DataSource = new Estoque();

            //CAMPOS
            this.edtCodigo.DataBindings.Add("EditValue", bsItens, "Codigo");
            this.edtBarra.DataBindings.Add("EditValue", bsItens, "Barra");
            this.chkInativo.DataBindings.Add("Checked", bsItens, "Inativo");
            this.chkPdvExportar.DataBindings.Add("EditValue", bsItens, "PdvExportar");
            this.lkpOrigemProduto.DataBindings.Add("EditValue", bsItens, "OrigemProduto");
            this.cbbComposicaoBarra.DataBindings.Add("EditValue", bsItens, "ComposicaoBarra");
            this.edtDescricao.DataBindings.Add("EditValue", bsItens, "Descricao");
            // DataSourceUpdateMode.Never makes this binding display-only. It shows the handle of
            // the item's unit, but picking another unit does not write back into Itens through
            // this binding. The same applies to every related-entity binding with Never below.
            this.lkpUnidades.DataBindings.Add("EditValue", bsItens, "UniHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtReduzida.DataBindings.Add("EditValue", bsItens, "DescReduzida");
            // Group, supplier and account combos bind to combined display properties such as
            // Handle_Nome or Reduzido_Descricao of the related entity, not to a key.
            this.lkpGrupos1.DataBindings.Add("EditValue", bsItens, "Gr1Handle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpGrupos2.DataBindings.Add("EditValue", bsItens, "Gr2Handle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpGrupos3.DataBindings.Add("EditValue", bsItens, "Gr3Handle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpFornecedor.DataBindings.Add("EditValue", bsItens, "PesHandle.Codigo_Nome_Documento", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtMargem.DataBindings.Add("EditValue", bsItens, "Margem");
            this.edtCustoValor.DataBindings.Add("EditValue", bsItens, "CustoValor");
            this.edtVendaValor.DataBindings.Add("EditValue", bsItens, "VendaValor");
            this.lkpClasFiscal.DataBindings.Add("EditValue", bsItens, "ClasFiscal");
            this.lkpCodigoCest.DataBindings.Add("EditValue", bsItens, "CodigoCest");
            this.edtDescLonga.DataBindings.Add("EditValue", bsItens, "DescLonga");
            this.edtCodigoGtin.DataBindings.Add("EditValue", bsItens, "CodigoGtin");
            this.edtCodigoGtinTributavel.DataBindings.Add("EditValue", bsItens, "CodigoGtinTributavel");
            this.chkImprimirFoods.DataBindings.Add("Checked", bsItens, "ImprimirFoods");

            // The accounting combos read from bsEnquadramentoItens, not bsItens, so they change
            // only when LoadKey replaces that source.
            this.lkpCtaContabil.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaHandle.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCtaFin.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaHandleFin.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpHistorico.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "HisHandle.Historico_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCentroCusto.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgCcHandle.Codigo_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCtaFinAV.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaFinAv.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCtaCtbAV.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaAv.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCtaFinAP.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaFinAp.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpCtaCtbAP.DataBindings.Add("EditValue", bsEnquadramentoItens,
                "LgPctaAp.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The quotation supplier, value and user are shown only, never written back. The
            // quotation date is not bound at all and is copied by hand in LoadKey.
            this.edtCotacaoFornecedor.DataBindings.Add("EditValue", bsItens, "CotacaoFornecedor", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtCotacaoValor.DataBindings.Add("EditValue", bsItens, "CotacaoValor", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtCotacaoUsuario.DataBindings.Add("EditValue", bsItens, "CotacaoUsuario", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The image path is bound to Foto, the same value LoadKey uses to load the picture
            // from disk.
            edtCaminhoImagem.DataBindings.Add("EditValue", bsItens, "Foto");
            // SelectedIndex is bound, so BalancaFoodsTipoVenda stores a position in the combo's
            // item list. A stored 1 selects the second item, and reordering the items changes what
            // saved values mean.
            cbbBalancaFoodsTipoVenda.DataBindings.Add("SelectedIndex", bsItens, "BalancaFoodsTipoVenda");
            edtBalancaFoodsCodDep.DataBindings.Add("EditValue", bsItens, "BalancaFoodsCodDep");
            chkBalancaFoodsImpDtEmb.DataBindings.Add("Checked", bsItens, "BalancaFoodsImpDtEmb");
            chkBalancaFoodsImpDtVal.DataBindings.Add("Checked", bsItens, "BalancaFoodsImpDtVal");
            edtDiasValidade.DataBindings.Add("EditValue", bsItens, "BalancaFoodsDiasVal");
            edtBalancaCodInfoExtra.DataBindings.Add("EditValue", bsItens, "BalancaCodInfoExtra");
            edtBalancaCodImagem.DataBindings.Add("EditValue", bsItens, "BalancaCodImagem");
            edtBalancaCodInfoNutri.DataBindings.Add("EditValue", bsItens, "BalancaCodInfNutricional");
            lkpItemPeso.DataBindings.Add("EditValue", bsItens, "IteHandle.Handle", true, DataSourceUpdateMode.Never);
            edtPesoLimite.DataBindings.Add("EditValue", bsItens, "PesoLimite");
            edtValorWhatsApp.DataBindings.Add("EditValue", bsItens, "ValorWhatsApp");
            this.cbbPlataforma.DataBindings.Add("EditValue", bsItens, "Plataforma");

            // The origin lookup shows Descricao and holds Valor from the ORIGEM_ICMS list. The
            // unit lookup holds Handle, which matches the UniHandle.Handle binding above.
            lkpOrigemProduto.SetDataSource(new SpedBLL().getEfdLista("ORIGEM_ICMS"), "Descricao", "Valor");
            lkpUnidades.SetDataSource(new EntityManagerBLL().List<Unidades>(),
                "Descricao", "Handle");

            // Code, barcode, description, barcode composition and fiscal classification must be
            // non-empty. Origin and groups 1 and 2 need a selection. Group 3, unit and supplier
            // have no rule here.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtBarra, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpOrigemProduto, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbComposicaoBarra, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpGrupos1, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpGrupos2, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpClasFiscal, ValidationRuleNotEmpty);


            // Runs last, after all bindings and validation rules are in place.
            setValoresPadroes();
        }

        /// <summary>
        /// Fills the form from a stored item. The key must be a boxed int, because the unbox cast
        /// throws InvalidCastException for any other type, such as a long or a string.
        /// </summary>
        protected override void LoadKey(object value)
        {
            // Loads the item through LoadAbortarRegistroNaoExiste, using the unboxed key.
            Itens loaded = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Itens>((int)value);

            // A fresh, empty instance is bound every time, so bsDadosTribPCDesc never holds data
            // from a stored record.
            TtributacaoPiscofins pc = new TtributacaoPiscofins() { };
            // Each related list is fetched with its own ItensBLL instance, all keyed by the loaded
            // item.
            IList<Itetabfor> itetabfor = new ItensBLL().ListItetabforPorIten(loaded);
            IList<EnquadramentoItens> enquadramentoItens = new ItensBLL().ListEnquadramentoItem(loaded);
            IList<Estoque> estoque = new ItensBLL().ListEstoqueItem(loaded);
            _pessoasProdutos = new ItensBLL().ListFornecedoresPorItem(loaded);

            // Binding the loaded entity here updates every editor bound to bsItens at once.
            this.bsItens.DataSource = loaded;
            // Gr1Handle is dereferenced directly, so an item without a first group throws a
            // NullReferenceException at this point.
            _tipoItem = loaded.Gr1Handle.Tipo;

            // Only a null list triggers the defaults; an empty list skips this block. All four
            // parameter strings must be non-empty, or no EnquadramentoItens is created.
            if (enquadramentoItens == null
                && !string.IsNullOrEmpty(_paramContaCtbPadrao) && !string.IsNullOrEmpty(_paramContaFinPadrao)
                && !string.IsNullOrEmpty(_paramCentroCustoPadrao) && !string.IsNullOrEmpty(_paramHistoricoPadrao))
            {
                // Binding a blank instance first means that, if the re-query below still returns
                // null, the combos show nothing instead of the previous record's values.
                this.bsEnquadramentoItens.DataSource = new EnquadramentoItens();
                // Each default parameter string is resolved to its entity through a static
                // ItensBLL lookup before the record is saved.
                LgPlanoctas pctaHandle = ItensBLL.GetContaContabilPorHandle(_paramContaCtbPadrao);
                LgPlanoctas pctaHandleFin = ItensBLL.GetContaFinPorHandle(_paramContaFinPadrao);
                LgCentcust ccHandle = ItensBLL.GetCentroCustoPorHandle(_paramCentroCustoPadrao);
                Historicos hisHandle = ItensBLL.GetHistoricoPorHandle(_paramHistoricoPadrao);
                SaveEnquadramento(loaded, pctaHandle, pctaHandleFin, ccHandle, hisHandle);
                // Re-querying after the save makes the bound combos show the rows as stored, not
                // the objects built in memory.
                enquadramentoItens = new ItensBLL().ListEnquadramentoItem(loaded);
            }
            // When a query returns null, the matching binding source keeps its current data
            // source. On a first load that is the constructor's placeholder; on a later load it is
            // whatever the previous LoadKey left.
            if (enquadramentoItens != null) this.bsEnquadramentoItens.DataSource = enquadramentoItens;
            if (pc != null) this.bsDadosTribPCDesc.DataSource = pc;
            if (itetabfor != null) this.bsItetabfor.DataSource = itetabfor;
            if (estoque != null) this.bsEstoque.DataSource = estoque;
            if (_pessoasProdutos != null) this.bsPessoasProdutos.DataSource = _pessoasProdutos;

            // The quotation date has no data binding, so it is copied into its editor on each
            // load.
            edtCotacaoData.EditValue = loaded.CotacaoData;
            // An empty or null Foto leaves the picture box untouched. A path that does not exist
            // only shows a message, and loading continues.
            if (!string.IsNullOrEmpty(loaded.Foto))
            {
                if (File.Exists(loaded.Foto))
                {
                    // Image.FromFile keeps the file locked until the image is disposed. The using
                    // block releases it once ScaleImage has run, and only ScaleImage's result is
                    // kept in pcbImagem.
                    using (var image = Image.FromFile(loaded.Foto))
                    {
                        pcbImagem.Image = FuncoesBLL.ScaleImage(image, 600, 800);
                    }
                }
                else
                {
                    // The missing path is formatted into the resource message so the user sees
                    // which file was not found.
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CaminhoFotoNaoFoiEncontrado, loaded.Foto));
                }
            }

            // Runs after bsItens holds the loaded item, so the NCM taxation fields are refreshed
            // for this record.
            this.AtualizarCamposTributacaoNCM();

            // Recorded after loading, so _bkpCodigo holds the stored code even if the user later
            // edits edtCodigo.
            _bkpCodigo = loaded.Codigo;
        }
    }
}
