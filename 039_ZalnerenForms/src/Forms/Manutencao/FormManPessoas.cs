/*
 * Declares the instance state of the FormManPessoas form, a partial class deriving from FormMan. A
 * few private fields hold a city and a neighbourhood object, a list of PessoasProdutos, an image
 * path, and boolean and string settings. The rest are the DevExpress tab pages, panels, editors,
 * buttons, grids, grid columns and BindingSource objects that make up the form's layout. No logic
 * runs here, so every field starts at its language default (null for references, false for bools)
 * until other members of the class assign it. Many buttons, panels and grids are public, while all
 * editors and binding sources are private.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using NHibernate.Metadata;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.Model;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        /// <summary>
        /// Neither this field nor _bairroEndereco has an initializer, so both are null until
        /// assigned, and any member reading them must handle that null case first.
        /// </summary>
        private Cidades _cidadeEndereco;
        private Bairros _bairroEndereco;
        /// <summary>
        /// Declared as the IList interface with no initializer, so it is null rather than an empty
        /// list until assigned; calling Count or enumerating it before then throws
        /// NullReferenceException.
        /// </summary>
        private IList<PessoasProdutos> _pessoasProdutos;
        /// <summary>
        /// The explicit false is the same value a bool field gets by default, so removing the
        /// initializer would not change behaviour.
        /// </summary>
        private bool _continuaInclusao = false;
        /// <summary>
        /// A plain string with no initializer, so it starts as null, which is a different state
        /// from an empty string.
        /// </summary>
        private string _caminhoImagem;
        /// <summary>
        /// None of these settings has an initializer, so every bool here reads false until
        /// assigned. _paramPdvExportar is a string rather than a bool despite sitting among them,
        /// and it starts as null.
        /// </summary>
        private bool _incluirContasContabeisPessoa;
        private bool _utilizaModuloPdvOuMobile;
        private bool _paramBuscaPessoaReceita;
        private bool _paramUtilizaModuloCTe;
        private bool _paramMostrarItemPrecoPessoa;
        private bool _paramMostrarCacambaPrecoPessoa;
        private bool _paramNumeroEnderecoObrigatorio;
        private string _paramPdvExportar;
        private bool _paramEhZalneren;
        private XtraTabControl pgcPessoas;
        private XtraTabPage tabCadPes;
        private XtraTabPage tabEndereco;
        private PanelControl pnlCadPes;
        private PanelControl pnlDefPessoas;
        private CheckEdit chkMotorista;
        private CheckEdit chkFuncionario;
        private CheckEdit chkCliente;
        private CheckEdit chkFornecedor;
        private CheckEdit chkMecanico;
        /// <summary>
        /// A DevExpress RadioGroup exposes the chosen option through EditValue and SelectedIndex,
        /// and SelectedIndex is -1 while no option is selected; rdgSimplesNormal below is the same
        /// kind of control.
        /// </summary>
        private RadioGroup rdgTipo;
        private LabelControl lblCodigo;
        private TextEdit edtApelido;
        private LabelControl lblFantasia;
        private TextEdit edtNome;
        private LabelControl lblNome;
        private TextEdit edtCnpjCpf;
        private LabelControl lblCnpjCpf;
        private TextEdit edtIERg;
        private LabelControl lblIeRg;
        private ComboBoxEdit cbbEstadoCivil;
        private LabelControl lblEstadoCivil;
        private LabelControl lblDataNascimento;
        /// <summary>
        /// A DevExpress DateEdit stores its date in EditValue, which can be null while the editor
        /// is empty, so reads of it need a null check before converting to DateTime.
        /// </summary>
        private DateEdit edtDataNascimento;
        /// <summary>
        /// A LookUpEdit lists rows from its Properties.DataSource and puts the ValueMember of the
        /// chosen row into EditValue, which stays null while no row is picked; lkpFilial,
        /// lkpCategoria, lkpCondicao, lkpLogradouro, lkpRamoAtividade and lkpTransportadora are the
        /// same kind of editor.
        /// </summary>
        private LookUpEdit lkpLinhaVenda;
        private LabelControl lblLindVenda;
        private LabelControl lblEmail;
        private LabelControl lblFilial;
        private TextEdit edtEmail;
        private LookUpEdit lkpFilial;
        private PanelControl pnlOpcoesPessoa1;
        private CheckEdit chkBloqueado;
        private CheckEdit chkAtivo;
        private LabelControl lblCategoria;
        private LookUpEdit lkpCategoria;
        private RadioGroup rdgSimplesNormal;
        private LookUpEdit lkpCondicao;
        private TextEdit edtEndereco;
        private TextEdit edtNumeroCompl;
        private LabelControl lblEndNumero;
        private TextEdit edtNumero;
        private LabelControl lblEndComplemento;
        private TextEdit edtComplemento;
        private LabelControl lblProximidade;
        private TextEdit edtProximidade;
        private LabelControl lblCep;
        private LabelControl lblBairro;
        private LabelControl lblCidade;
        private TextEdit edtPesContato;
        private LabelControl lblPesContato;
        private GroupControl gpbTelefone;
        private LabelControl lblTelComercial;
        private TextEdit edtTelResidencial;
        private LabelControl lblTelResidencial;
        private TextEdit edtTelFax;
        private LabelControl lblTelFax;
        private TextEdit edtTelCelular;
        private LabelControl lblTelCelular;
        private TextEdit edtTelComercial;
        /// <summary>
        /// A BindingSource sits between a data object or list and the controls bound to it. It has
        /// no items until its DataSource is set, and its Current item follows its Position.
        /// </summary>
        private BindingSource bsPessoas;
        private ComboBoxEdit cbbSexo;
        private LabelControl lblSexo;
        private TextEdit edtFantasia;
        private GroupControl gpbEnderecos;
        /// <summary>
        /// These address buttons and the address grid are public, unlike the private editors, so
        /// any class holding a reference to the form can reach them directly; narrowing their
        /// access would break such callers.
        /// </summary>
        public PanelControl pnlBotoesEnd;
        public SimpleButton btnExcluirEndereco;
        public SimpleButton btnAlterarEndereco;
        public SimpleButton btnIncluirEndereco;
        /// <summary>
        /// The GridControl is the container and the GridView is the view that renders its rows; the
        /// focused row, the selection and the column layout are read from the view, not from the
        /// control.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlEnderecos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewEnderecos;
        /// <summary>
        /// A GridColumn shows the property named by its FieldName. Numbered names such as
        /// gridColumn6 do not reveal that property, so check the FieldName before reusing or
        /// removing a column.
        /// </summary>
        private GridColumn gridColumn6;
        private GridColumn gridColumnHandle;
        private GridColumn gridColumnEndereco;
        private GridColumn gridColumnComplemento;
        private GridColumn gridColumnNumero;
        private GridColumn gridColumnCep;
        private GridColumn gridColumnCidHandleNome;
        private GridColumn gridColumnUfSigla;
        private BindingSource bsEnderecos;
        private LabelControl lblApelido;
        private XtraTabPage tabEspecialidades;
        public PanelControl panelControl5;
        public SimpleButton btnExcluirEspecialidade;
        public SimpleButton btnAlterarEspecialidade;
        public SimpleButton btnIncluirEspecialidade;
        public DevExpress.XtraGrid.GridControl gridControlEspecialidades;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewEspecialidades;
        private GridColumn gridColumn13;
        private BindingSource bsEspecialidades;
        private XtraTabPage tabCrediario;
        public PanelControl panelControl7;
        public SimpleButton btnExcluirCrediario;
        public SimpleButton btnAlterarCrediario;
        public SimpleButton btnIncluirCrediario;
        public DevExpress.XtraGrid.GridControl gridControlCrediario;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCrediario;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private BindingSource bsCrediario;
        private XtraTabPage tabContas;
        private SimpleButton btnCtasFinanceiras;
        private SimpleButton btnOutra;
        private LabelControl lblCtaFor;
        private LabelControl lblCtaCli;
        private BindingSource bsPessoasLgPctasFor;
        private BindingSource bsPessoasLgPctasCli;
        /// <summary>
        /// Despite the lkp prefix shared with the LookUpEdit fields, this is a ComboBoxEdit, which
        /// offers entries from Properties.Items instead of binding a DataSource with value and
        /// display members. The same holds for lkpVendedor, lkpPortador, lkpTabela, lkpCtaCli,
        /// lkpCtaFor and lkpBairro, so code that treats any of them as a LookUpEdit will not
        /// compile.
        /// </summary>
        private ComboBoxEdit lkpCidade;
        private PanelControl pnlContFone;
        private GroupControl gpbContatos;
        public PanelControl panelControl6;
        public SimpleButton btnExcluirContato;
        public SimpleButton btnAlterarContato;
        public SimpleButton btnIncluirContato;
        public DevExpress.XtraGrid.GridControl gridControlContatos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewContatos;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        /// <summary>
        /// A SplitterControl lets the user drag the boundary between the docked controls next to it
        /// and resize them; splitterControl2 below is a second instance of the same control.
        /// </summary>
        private SplitterControl splitterControl1;
        private GroupControl gpbTelefones;
        public PanelControl panelControl4;
        public SimpleButton btnExcluirTelefone;
        public SimpleButton btnAlterarTelefone;
        public SimpleButton btnIncluirTelefone;
        public DevExpress.XtraGrid.GridControl gridControlTelefones;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTelefones;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn9;
        private GridColumn gridColumn12;
        private SplitterControl splitterControl2;
        private BindingSource bsTelefones;
        private GroupControl gpbEndereco;
        private LabelControl lblLogradouro;
        private LookUpEdit lkpLogradouro;
        private TextEdit edtCep;
        private BindingSource bsContatos;
        private TextEdit edtCadProRural;
        private LabelControl lblCadProRural;
        private GridColumn gridColumnContHandle;
        private GridColumn gridColumnTelHandle;
        private LabelControl lblVendedor;
        private ComboBoxEdit lkpVendedor;
        private ComboBoxEdit lkpPortador;
        private LabelControl lblPortador;
        private LabelControl lblCondicao;
        private LabelControl lblTabela;
        private ComboBoxEdit lkpTabela;
        private XtraTabPage tabConsultaSPC;
        private TextEdit edtNomeSpc;
        private LabelControl labelControl2;
        private TextEdit edtCnpjSpc;
        private LabelControl labelControl1;
        private TextEdit edtRgSpc;
        private LabelControl labelControl3;
        private DateEdit edtDtNascSpc;
        private PanelControl panelControl3;
        private GroupControl groupControl1;
        public DevExpress.XtraGrid.GridControl gridControlPessoasSpc;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvPessoasSpc;
        public PanelControl panelControl8;
        public SimpleButton btnExcluirPessoaSpc;
        public SimpleButton btnAlterarPessoaSpc;
        public SimpleButton btnIncluirPessoaSpc;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private TextEdit edtLiberacao;
        private LabelControl labelControl5;
        /// <summary>
        /// A SpinEdit holds a numeric Value of type decimal, and edtLimiteCredito and
        /// edtPercentualDesconto are the same kind of editor, so numbers read from them need no
        /// text parsing.
        /// </summary>
        private SpinEdit edtLimiteCredMes;
        private BindingSource bsPessoasSpc;
        private TextEdit edtInscSpc;
        private LabelControl labelControl8;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        /// <summary>
        /// A MemoEdit is a multi-line text editor whose content is read through Text or EditValue,
        /// like the single-line TextEdit fields.
        /// </summary>
        private MemoEdit edtObservacao;
        private LabelControl lblObservacao;
        public SimpleButton btnBuscaCnpj;
        private XtraTabPage tabPrecoCacambaPes;
        public DevExpress.XtraGrid.GridControl gridControlPrecoCacamba;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPrecoCacamba;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        public PanelControl panelControl10;
        public SimpleButton btnExcluirPrecoCacamba;
        public SimpleButton btnAlterarPrecoCacamba;
        public SimpleButton btnIncluirPrecoCacamba;
        private BindingSource bsCacambaPrecoPessoa;
        private XtraTabPage tabPessoaVigencia;
        public DevExpress.XtraGrid.GridControl gridControlPessoaVigencia;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPessoaVigencia;
        public PanelControl panelControl11;
        public SimpleButton btnExcluirVigencia;
        public SimpleButton btnAlterarVigencia;
        public SimpleButton btnIncluirVigencia;
        private BindingSource bsPessoaVigencia;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        /// <summary>
        /// The vigencia tab declares a fourth button next to the usual include, alter and delete
        /// trio.
        /// </summary>
        public SimpleButton btnDuplicarVigencia;
        private LabelControl lblAtividade;
        private LookUpEdit lkpRamoAtividade;
        private GroupControl grpPesObs;
        public PanelControl panelControl9;
        public SimpleButton btnExcluirObsPessoa;
        public SimpleButton btnAlterarObsPessoa;
        public SimpleButton btnIncluirObsPes;
        /// <summary>
        /// The observation grid uses the grd and grdvw prefixes instead of the gridControl and
        /// gridView names used by most other grids, but the types are the same GridControl and
        /// GridView pair.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdPessoasObs;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPessoasObs;
        private BindingSource bsPessoasObs;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        public SimpleButton btnLocalizarEndereco;
        /// <summary>
        /// Public like the buttons; a ContextMenuStrip opens only from a control whose
        /// ContextMenuStrip property refers to it, and its entries are ToolStripMenuItem objects
        /// such as the two declared next.
        /// </summary>
        public ContextMenuStrip cmsFotoPessoa;
        private ToolStripMenuItem toolStripSelecionarImagem;
        private ToolStripMenuItem toolStripRemoverImagem;
        public SimpleButton btnUsuarios;
        /// <summary>
        /// The fully qualified DevExpress.XtraEditors.CheckEdit is the same type as the unqualified
        /// CheckEdit fields, because that namespace is already imported; the same applies to the
        /// qualified XtraTabPage, ComboBoxEdit, ButtonEdit, LabelControl and TextEdit declarations
        /// further down.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPdvExportar;
        private DevExpress.XtraTab.XtraTabPage tabProdutos;
        public PanelControl pnlManutProdutoPessoa;
        public SimpleButton btnExcluirProdutoPessoa;
        public SimpleButton btnAlterarProdutoPessoa;
        public SimpleButton btnIncluirProdutoPessoa;
        private BindingSource bsPessoasProdutos;
        public DevExpress.XtraGrid.GridControl grdProdutos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwProdutos;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private CheckEdit chkBloqueiaCndPgto;
        private GroupControl grpAbatimentos;
        public PanelControl panelControl12;
        public SimpleButton btnExcluirAbatimentos;
        public SimpleButton btnAlterarAbatimentos;
        public SimpleButton btnIncluirAbatimentos;
        public DevExpress.XtraGrid.GridControl grdAbatimentos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwAbatimentos;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GroupControl grpPesContas;
        private BindingSource bsAbatimentos;
        private LabelControl lblCartao;
        private ComboBoxEdit cbbCartao;
        private PanelControl pnlOpcoesPessoa2;
        private CheckEdit chkConsumidor;
        private CheckEdit chkContribuinte;
        private TextEdit edtCodigoExterno;
        private LabelControl lblCodigoExterno;
        private ComboBoxEdit lkpCtaCli;
        private ComboBoxEdit lkpCtaFor;
        private GridColumn gridColumnDescricao;
        /// <summary>
        /// Declared as a ComboBoxEdit under its full name, matching lkpCidade, so the city and
        /// neighbourhood pickers share the same item-list behaviour.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpBairro;
        private TextEdit edtCodigo;
        private GridColumn gridColumnSiglaLogradouro;
        private GridColumn gridColumnBairro;
        private XtraTabPage tabPessoaOtica;
        public DevExpress.XtraGrid.GridControl gridControlPessoaOtica;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPessoaOtica;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        public PanelControl panelControl13;
        public SimpleButton btnExcluirPessoaOtica;
        public SimpleButton btnAlterarPessoaOtica;
        public SimpleButton btnIncluirPessoaOtica;
        private BindingSource bsPessoasOtica;
        private GridColumn gridColumn5;
        private SpinEdit edtLimiteCredito;
        private LabelControl lblLimiteCredito;
        private LabelControl lblSuframa;
        private TextEdit edtSuframa;
        public SimpleButton btnPessoaSuporte;
        private GridColumn gridColumn7;
        private LabelControl labelControl17;
        private TextEdit edtKm;
        private CheckEdit chkPermiteDados;
        private LabelControl labelControl6;
        private LabelControl lblTransportadora;
        private LookUpEdit lkpTransportadora;
        private LabelControl labelControl9;
        /// <summary>
        /// Unlike the surrounding DevExpress editors, this is the standard WinForms PictureBox, and
        /// its Image property stays null while no picture is loaded.
        /// </summary>
        private System.Windows.Forms.PictureBox pcbImagem;
        private SpinEdit edtPercentualDesconto;
        private LabelControl lblPercentualDesconto;
        /// <summary>
        /// Although its prefix matches the ComboBoxEdit fields, this is a ButtonEdit: a text box
        /// with side buttons that raise ButtonClick and no item list of its own.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
        private DevExpress.XtraEditors.LabelControl lblChavePix;
        private DevExpress.XtraEditors.TextEdit txtChavePix;
        private XtraTabPage tabSowZalneren;
        /// <summary>
        /// A second MemoEdit, separate from edtObservacao, placed on its own tab page with its own
        /// label.
        /// </summary>
        private MemoEdit edtObservacaoSowZalneren;
        private LabelControl lblObservacaoSowZalneren;
    }
}
