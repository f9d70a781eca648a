/*
 * Holds the instance state of a partial WinForms form class derived from FormMan. It keeps one
 * NotaTransporte record with lists of related entity records, integer handles, string and integer
 * parameter values, and the DevExpress editors, grids, tab pages and binding sources that make up
 * its layout. None of these declarations has an initialiser, so until something assigns them,
 * reference fields and properties are null, int and decimal members are 0, and the nullable
 * DateTime property is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.EDoc;
using Zalneren.DAL;
using Ionic.Zip;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Child-record collections, each typed as IList so any list implementation can be stored.
        /// They start null, so calling a member on one before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private IList<ItensNota> _itensNota;
        /// <summary>
        /// A single ItensNota record, unlike the _itensNota list declared just above, whose name is
        /// easy to confuse with this one.
        /// </summary>
        private ItensNota _itemNota;
        private IList<NotasComplemento> _notaCompl;
        private IList<NotaIcms> _notaIcms;
        /// <summary>
        /// Has the same element type as _notaIcms, so two separate NotaIcms lists can be held at
        /// once without one replacing the other.
        /// </summary>
        private IList<NotaIcms> _notaIcmsBD;
        private IList<NotaParc> _notaParc;
        /// <summary>
        /// A single record, while the NotaTransporte-prefixed fields that follow are lists of
        /// related types.
        /// </summary>
        private NotaTransporte _notaTransporte;
        private IList<NotaTransporteCarga> _notaTransporteCarga;
        private IList<NotaTransporteComponente> _notaTransporteComponente;
        private IList<NotaTransporteDocNf> _notaTransporteDocNf;
        private IList<NotaTransporteDocNfe> _notaTransporteDocNfe;
        private IList<NotaTransporteDocOutros> _notaTransporteDocOutros;
        private IList<NotaTransporteSeguro> _notaTransporteSeguro;
        private IList<NotaTransporteMotorista> _notaTransporteMotorista;
        private IList<NotaTransporteProdperigoso> _notaTransporteProdperigoso;
        private IList<NotaTransporteVeiculo> _notaTransporteVeiculos;
        /// <summary>
        /// Handles are stored as plain int rather than int?, so before assignment they read 0, and
        /// that cannot be told apart from a handle that was deliberately set to 0.
        /// </summary>
        private int _HandleFilial;
        private int _HandleCondicao;
        private int _HandlePessoa;
        private int _HandlePessoaEmitente;
        private int _HandlePessoaRemetente;
        private int _HandlePessoaDestinatario;
        private int _HandlePessoaExpedidor;
        private int _HandlePessoaRecebedor;
        private int _HandleTipoNota;
        private int _HandleItemNota;
        private string _TipoTomador;
        /// <summary>
        /// Because it is a decimal, sums kept here avoid binary floating-point rounding. It starts
        /// at 0.
        /// </summary>
        private decimal _Total;
        /// <summary>
        /// Parameter values are all held as strings, including paramCTeDiasPrevEntrega, so any
        /// numeric use needs a parse step first. Each one is null until assigned.
        /// </summary>
        private string paramModalidadeFrete;
        private string paramValidaNotaEntrada;
        private string paramCTeTipoNotaPadrao;
        private string paramCTeItemPadrao;
        private string paramCTeDiasPrevEntrega;
        private string paramCTeRntrcPadrao;
        /// <summary>
        /// The parc-prefixed fields mix string and int types. The int fields start at 0 and the
        /// string fields at null.
        /// </summary>
        private string parcDocumento;
        private int parcTipoDocumento;
        private int parcAcrescimo;
        private int parcBanco;
        private string parcPortador;
        /// <summary>
        /// Declared apart from the other NotaTransporte lists but in the same IList form, and
        /// likewise null until assigned.
        /// </summary>
        private IList<NotaTransporteDocAnt> _notaTransporteDocAnt;
        /// <summary>
        /// Each BindingSource is a WinForms component that sits between a data source and the
        /// controls bound to it. It tracks the current item and raises change notifications, so
        /// bound grids and editors follow its position.
        /// </summary>
        private BindingSource bsNotas;
        private XtraTabControl pgcPrincipal;
        private XtraTabPage tabNota;
        private XtraTabPage tabOutros;
        private BindingSource bsComplemento;
        private BindingSource bsIcms;
        private BindingSource bsParcelas;
        private GroupBox gpbObservacoes;
        private MemoEdit edtObservacao;
        private TextEdit edtObs4;
        private TextEdit edtObs3;
        private TextEdit edtObs2;
        private TextEdit edtObs1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GroupBox gpbParcelas;
        /// <summary>
        /// This grid and its view are public, as are every GridControl, every grdvw-prefixed
        /// GridView and every Incluir, Alterar and Excluir SimpleButton below, so code outside this
        /// class can reach them directly. The gridView1, gridView2 and gridView5 views and the
        /// btnLocal buttons stay private.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
        private GridColumn gridColumn14;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private PanelControl pnlNota;
        private GroupBox gpbNota;
        private LabelControl lblPesConta;
        /// <summary>
        /// Some lkp-prefixed fields are ComboBoxEdit and others LookUpEdit, as with lkpPessoa here
        /// and lkpCentroCusto next. The prefix therefore does not tell which DevExpress editor a
        /// field holds.
        /// </summary>
        private ComboBoxEdit lkpPessoa;
        private LookUpEdit lkpCentroCusto;
        private LabelControl lblCentroCusto;
        private LookUpEdit lkpCondicao;
        private LabelControl lblCondicao;
        private LabelControl lblTabela;
        private ComboBoxEdit lkpTabela;
        private LabelControl lblPreco;
        private ComboBoxEdit cbbPreco;
        private DateEdit edtData;
        private LabelControl lblData;
        private LabelControl lblNumero;
        private TextEdit edtNumero;
        private LabelControl lblTipoNota;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        private ComboBoxEdit lkpPesConta;
        private ComboBoxEdit lkpTipoNota;
        private LookUpEdit lkpTpCTe;
        private LabelControl lblTpServ;
        private LookUpEdit lkpTpServ;
        private LabelControl lblModal;
        private LookUpEdit lkpModal;
        private LabelControl lblTpCTe;
        private BindingSource bsTransp;
        private LookUpEdit lkpForPag;
        private LabelControl lblForPag;
        private TextEdit edtRntrc;
        private LabelControl lblRntrc;
        private ComboBoxEdit lkpPesRemetente;
        private LabelControl lblPesEmitente;
        private ComboBoxEdit lkpPesEmitente;
        private LabelControl lblPesDestinatario;
        private ComboBoxEdit lkpPesDestinatario;
        private LabelControl lblPesRemetente;
        private LookUpEdit lkpToma;
        /// <summary>
        /// The time and the date sit in two separate editors, TimeEdit and DateEdit, so each holds
        /// its own value.
        /// </summary>
        private TimeEdit edtHrEmissao;
        private LabelControl lblHrEmissao;
        private DateEdit edtDtEmissao;
        private LabelControl lblDtEmissao;
        private DateEdit edtDPrev;
        private LabelControl lblDPrev;
        private LabelControl lblCiot;
        private TextEdit edtCiot;
        private CheckEdit chkLota;
        /// <summary>
        /// Some fields spell out the full DevExpress namespace while others use the short name,
        /// such as GroupControl and PanelControl. Through the using directives, both forms refer to
        /// the same types.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpbCarga;
        private DevExpress.XtraEditors.PanelControl pnlCarga;
        public DevExpress.XtraGrid.GridControl grdCarga;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwCarga;
        private GridColumn gridColumnCUnid;
        private GridColumn gridColumnTpMed;
        private GridColumn gridColumnQCarga;
        private GridColumn gridColumnHandleCarga;
        private DevExpress.XtraEditors.PanelControl pnlManutCarga;
        /// <summary>
        /// Each child grid in the form has its own trio of buttons named Incluir, Alterar and
        /// Excluir, declared together after the grid's columns.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnExcluirCarga;
        public DevExpress.XtraEditors.SimpleButton btnAlterarCarga;
        public DevExpress.XtraEditors.SimpleButton btnIncluirCarga;
        private DevExpress.XtraEditors.GroupControl gpbComponente;
        private DevExpress.XtraEditors.PanelControl pnlComponente;
        public DevExpress.XtraGrid.GridControl grdComponente;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwComponente;
        private GridColumn gridColumnXNome;
        private GridColumn gridColumnVComp;
        private GridColumn gridColumnHandleComponente;
        private DevExpress.XtraEditors.PanelControl pnlManutComponente;
        public DevExpress.XtraEditors.SimpleButton btnExcluirComponente;
        public DevExpress.XtraEditors.SimpleButton btnAlterarComponente;
        public DevExpress.XtraEditors.SimpleButton btnIncluirComponente;
        private DevExpress.XtraEditors.GroupControl gbpDocumentos;
        private XtraTabControl pgcDoctos;
        private XtraTabPage tabDocNF;
        private XtraTabPage tabDocNFe;
        private XtraTabPage tabDocOutros;
        private BindingSource bsCarga;
        private DevExpress.XtraEditors.GroupControl gpbDocNF;
        private DevExpress.XtraEditors.PanelControl pnlDocNF;
        public DevExpress.XtraGrid.GridControl grdDocNF;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocNF;
        private GridColumn gridColumnNDoc;
        private GridColumn gridColumnSerie;
        private GridColumn gridColumnDEmi;
        private GridColumn gridColumnVicms;
        private GridColumn gridColumnVst;
        private GridColumn gridColumnVnf;
        private GridColumn gridColumnHandleDocNF;
        private DevExpress.XtraEditors.PanelControl pnlManutDocNF;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocNF;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocNF;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocNF;
        private DevExpress.XtraEditors.GroupControl gpbDocNFe;
        private DevExpress.XtraEditors.PanelControl pnlDocNFe;
        public DevExpress.XtraGrid.GridControl grdDocNFe;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocNFe;
        private GridColumn gridColumnChave;
        private GridColumn gridColumnPin;
        private GridColumn gridColumnDPrev;
        private GridColumn gridColumnHandleDocNFe;
        private DevExpress.XtraEditors.PanelControl pnlManutDocNFe;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocNFe;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocNFe;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocNFe;
        private DevExpress.XtraEditors.GroupControl gpbDocOutros;
        private DevExpress.XtraEditors.PanelControl pnlDocOutros;
        public DevExpress.XtraGrid.GridControl grdDocOutros;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocOutros;
        private GridColumn gridColumnTpDoc;
        private GridColumn gridColumnNDocOutros;
        private GridColumn gridColumnDEmiOutros;
        private GridColumn gridColumnDescOutros;
        private GridColumn gridColumnVDocFisc;
        private GridColumn gridColumnHandleDocOutros;
        private DevExpress.XtraEditors.PanelControl pnlManutDocOutros;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocOutros;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocOutros;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocOutros;
        private BindingSource bsComponente;
        private BindingSource bsDocNF;
        private BindingSource bsDocNFe;
        private BindingSource bsDocOutros;
        private ComboBoxEdit lkpCidHandleFim;
        private ComboBoxEdit lkpCidHandleIni;
        private ComboBoxEdit lkpCidHandleEnv;
        private LabelControl lblPesRecebedor;
        private ComboBoxEdit lkpPesRecebedor;
        private LabelControl lblPesExpedidor;
        private ComboBoxEdit lkpPesExpedidor;
        private LabelControl lblPessoa;
        private LabelControl lblToma;
        private TextEdit edtSerie;
        private LabelControl lblSerie;
        private PanelControl panelControl1;
        private LabelControl lblValorCarga;
        /// <summary>
        /// SpinEdit is the DevExpress numeric editor, and its Value is a decimal, matching the
        /// decimal fields this class keeps.
        /// </summary>
        private SpinEdit edtVCarga;
        private TextEdit edtXOutCat;
        private LabelControl lblXOutCat;
        private TextEdit edtProPred;
        private LabelControl lblProPred;
        private CheckEdit chkRetira;
        private LabelControl lblXDetRetira;
        private MemoEdit edtXDetRetira;
        private DevExpress.XtraEditors.GroupControl gpbServicoImpostos;
        private GroupBox groupBox1;
        private ComboBoxEdit lkpItemCentroCusto;
        private ComboBoxEdit lkpItemContaContabilRec;
        private ComboBoxEdit lkpItemContaFinanceiraRec;
        private ComboBoxEdit lkpItemContaContabil;
        private ComboBoxEdit lkpItemContaFinanceira;
        private LabelControl lblContaContabilRec;
        private LabelControl lblContaFinanceiraRec;
        private LabelControl labelControl25;
        private LabelControl lblContaContabil;
        private LabelControl lblContaFinanceira;
        private SpinEdit edtIcmsValor;
        private LabelControl lblIcmsPerc;
        private SpinEdit edtIcmsAliq;
        private SpinEdit edtIcmsBase;
        private LabelControl lblIcmsBase;
        private TextEdit edtTribCfopDesc;
        private TextEdit edtTribCfop;
        private LabelControl lblCfop;
        private LabelControl lblIcmsCst;
        private TextEdit edtIcmsCst;
        private SpinEdit edtItemValor;
        private LabelControl lblValor;
        private TextEdit edtItemDescricao;
        private LabelControl lblIteDescricao;
        private LabelControl lblItem;
        private ComboBoxEdit lkpItemServico;
        private SpinEdit edtIcmsRetido;
        private SpinEdit edtIcmsBaseSubst;
        private LabelControl lblSubstTrib;
        private SpinEdit edtIcmsReducao;
        private LabelControl lblIcmsReducao;
        private SpinEdit edtItemQuantidade;
        private LabelControl lblQuantidade;
        private SpinEdit edtTotalNota;
        private LabelControl lblTotalNota;
        private GroupControl gpbSeguro;
        private PanelControl pnlSeguro;
        public DevExpress.XtraGrid.GridControl grdSeguro;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwSeguro;
        private PanelControl pnlManutSeguro;
        public DevExpress.XtraEditors.SimpleButton btnExcluirSeguro;
        public DevExpress.XtraEditors.SimpleButton btnAlterarSeguro;
        public DevExpress.XtraEditors.SimpleButton btnIncluirSeguro;
        private BindingSource bsSeguro;
        private GridColumn gridColumnHandle;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private LabelControl labelControl27;
        private LabelControl labelControl4;
        private LabelControl labelControl26;
        private SpinEdit edtIcmsSubstAliq;
        private GroupControl grpMotoristas;
        private PanelControl panelControl8;
        public DevExpress.XtraGrid.GridControl grdMotorista;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMotorista;
        private PanelControl panelControl9;
        public DevExpress.XtraEditors.SimpleButton btnExcluirMotorista;
        public DevExpress.XtraEditors.SimpleButton btnAlterarMotorista;
        public DevExpress.XtraEditors.SimpleButton btnIncluirMotorista;
        private GroupControl grpVeiculos;
        private BindingSource bsMotorista;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraGrid.GridControl grdVeiculo;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwVeiculo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraEditors.SimpleButton btnExcluirVeiculo;
        public DevExpress.XtraEditors.SimpleButton btnAlterarVeiculo;
        public DevExpress.XtraEditors.SimpleButton btnIncluirVeiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private BindingSource bsVeiculo;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private SpinEdit edtValorTotalPrest;
        private LabelControl lblVTPrest;
        private GridColumn gridColumn27;
        private XtraTabPage tabCte;
        private XtraTabControl pgcCte;
        private XtraTabPage tabCargas;
        private XtraTabPage tabComponentes;
        private XtraTabPage tabDocumentos;
        private XtraTabPage tabSeguros;
        private XtraTabPage tabVeiculos;
        private XtraTabPage tabMotoristas;
        private XtraTabPage tabProdPerigoso;
        private BindingSource bsProdPerigoso;
        private GroupControl grpProdPerigoso;
        private PanelControl panelControl4;
        public DevExpress.XtraGrid.GridControl grdProdPerigoso;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwProdPerigoso;
        private PanelControl panelControl5;
        public DevExpress.XtraEditors.SimpleButton btnExcluirProdPerigoso;
        public DevExpress.XtraEditors.SimpleButton btnAlterarProdPerigoso;
        public DevExpress.XtraEditors.SimpleButton btnIncluirProdPerigoso;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private XtraTabPage tabDocAnteriores;
        private PanelControl pnlDocAnteriores;
        public DevExpress.XtraGrid.GridControl grdDocAnteriores;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocAnteriores;
        private PanelControl panelControl6;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocAnt;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocAnt;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocAnt;
        private BindingSource bsNotaTransporteDocAnt;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private ButtonEdit edtPesEnderecoCompleto;
        private LabelControl lblPesCidade;
        private TextEdit edtPesCidade;
        private LabelControl lblPesEndereco;
        private SimpleButton btnLocalDestino;
        private ComboBoxEdit lkpLocalReceb;
        private ComboBoxEdit lkpLocalExped;
        private TextEdit edtPesUF;
        private LabelControl lblPesUF;
        private SimpleButton btnLocalOrigem;
        private DevExpress.XtraEditors.SimpleButton btnLocalEmissao;
        private SimpleButton btnLocalReceb;
        private SimpleButton btnLocalExped;
        private GroupBox gpbPartilhaICMS;
        private LabelControl lblTotalPartilhaValorUfDestino;
        private LabelControl lblTotalPartilhaValorUfOrigem;
        private SpinEdit edtTotalPartilhaUfDestino;
        private LabelControl lblTotalPartilhaValorFcpUfDestino;
        private SpinEdit edtTotalPartilhaValorFcpUfDestino;
        private SpinEdit edtTotalPartilhaValorUfOrigem;
        private SpinEdit edtTotalPartilhaValorUfDestino;
        private LabelControl lblPartilhaUfDestino;
        private LabelControl lblTotalPartilhaUfDestino;
        private LabelControl lblPartilhaUfOrigem;
        private DevExpress.XtraTab.XtraTabPage tabCteOutros;
        private DevExpress.XtraEditors.GroupControl grpCTeAnulacao;
        private DevExpress.XtraEditors.DateEdit edtDEmiDeclaracaoTomador;
        private DevExpress.XtraEditors.LabelControl lblDEmiDeclaracaoTomador;
        private DevExpress.XtraEditors.TextEdit edtChaveCteAnulacao;
        private DevExpress.XtraEditors.LabelControl lblChaveCteAnulacao;
        private DevExpress.XtraEditors.GroupControl grpCTeComplemento;
        private DevExpress.XtraEditors.TextEdit edtChaveCteComplemento;
        private DevExpress.XtraEditors.LabelControl lblChaveCteComplemento;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkIndGlobalizado;
        /// <summary>
        /// Despite its underscore prefix, this is a public auto-property with a public setter, so
        /// any code holding the form can read or change it. As an int, it reads 0 until set.
        /// </summary>
        public int _handleFilialPadrao { get; set; }
        /// <summary>
        /// Private auto-properties holding lists of p_Gera_Parcelas and f_CalculaImposto. As
        /// reference types, they are null until assigned.
        /// </summary>
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }
        private IList<f_CalculaImposto> listaImpostos { get; set; }
        /// <summary>
        /// A decimal, so it starts at 0 and keeps exact decimal sums.
        /// </summary>
        private decimal somaComponentes { get; set; }
        /// <summary>
        /// Being DateTime?, it can hold null to mean that no date is stored, which no real DateTime
        /// value can be confused with.
        /// </summary>
        private DateTime? bkpDataEmissao { get; set; }
        /// <summary>
        /// Unlike bkpDataEmissao, this is not nullable, so it reads 0 before assignment and a
        /// stored 0 looks the same.
        /// </summary>
        private decimal bkpItemValor { get; set; }
    }
}
