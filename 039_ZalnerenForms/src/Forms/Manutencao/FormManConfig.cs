/*
 * Declares the controls and BindingSource components of FormManConfig, a partial DevExpress form
 * deriving from FormMan. The controls are a tab control with five tab pages, captioned
 * GroupControl containers, and check, combo, text, spin, radio and date editors. No field is
 * initialized in these declarations, so each holds null until code assigns it. Many settings come
 * as a ComboBoxEdit, a TextEdit with a similar name, and often a BindingSource. Changing one of
 * these usually means finding its partners, and their names do not always match. Most fields are
 * private; the TextEdits ending in Desc are protected, and one button is public.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        #region Componentes
        /// <summary>
        /// A BindingSource sits between bound controls and a data source. Editors bound through it
        /// read the properties of its Current item. Edits reach that object when the binding pushes
        /// them, for example on validation or EndEdit. Until a DataSource is set, bound editors
        /// have nothing to show.
        /// </summary>
        private System.Windows.Forms.BindingSource bsConfig;
        #endregion

        /// <summary>
        /// An XtraTabPage appears only after it is added to a tab control's TabPages collection.
        /// Declaring the five page fields below does not attach them to pgcPrincipal or give them
        /// an order.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl pgcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabGeral;
        private DevExpress.XtraTab.XtraTabPage tabFaturamento;
        private DevExpress.XtraTab.XtraTabPage tabEstoque;
        private DevExpress.XtraTab.XtraTabPage tabPlanoContas;
        private DevExpress.XtraTab.XtraTabPage tabHistoricos;
        /// <summary>
        /// A CheckEdit reports its state through Checked and EditValue. EditValue is a bool by
        /// default, and that is what a data binding on EditValue writes back.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkHabilitarDadosFiliais;
        /// <summary>
        /// A ComboBoxEdit keeps a plain list in Properties.Items. Its EditValue is the chosen item
        /// or the typed text, with no separate key and display member. Code reading it gets
        /// whatever object was put in the list, or null when nothing is set.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private DevExpress.XtraEditors.GroupControl grpCadPessoas;
        private DevExpress.XtraEditors.GroupControl grpTipoPessoa;
        private DevExpress.XtraEditors.CheckEdit chkPesCadastroSimples;
        private DevExpress.XtraEditors.CheckEdit chkPesComFilial;
        private DevExpress.XtraEditors.CheckEdit chkPesComDigito;
        private DevExpress.XtraEditors.CheckEdit chkPesCodAutomatico;
        private DevExpress.XtraEditors.CheckEdit chkPesAtivo;
        private DevExpress.XtraEditors.TextEdit edtEmpresa;
        private DevExpress.XtraEditors.TextEdit edtCodigoAtual;
        private DevExpress.XtraEditors.LabelControl lblCodigoAtual;
        /// <summary>
        /// A RadioGroup's EditValue is the Value of the selected item. It is null when no item is
        /// selected, so readers of rdgTipo and the other RadioGroups must allow for null.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCategoria;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        private DevExpress.XtraEditors.CheckEdit chkPesFornecedor;
        private DevExpress.XtraEditors.CheckEdit chkPesCliente;
        private DevExpress.XtraEditors.TextEdit edtCodTamanho;
        private DevExpress.XtraEditors.LabelControl lblTamanho;
        private DevExpress.XtraEditors.GroupControl grpArredondamento;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblQtdeMatPrima;
        /// <summary>
        /// A SpinEdit's EditValue is a decimal. Properties.MinValue and MaxValue bound it, and
        /// leaving both at zero means no limit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtArredondQtdeMatPrima;
        private DevExpress.XtraEditors.SpinEdit edtArredondQtde;
        private DevExpress.XtraEditors.SpinEdit edtArredondValor;
        private DevExpress.XtraEditors.GroupControl grpPreco;
        private DevExpress.XtraEditors.RadioGroup rdgFatPreco;
        private DevExpress.XtraEditors.GroupControl grpTransporte;
        private DevExpress.XtraEditors.LabelControl lblEspecie;
        private DevExpress.XtraEditors.GroupControl grpAlteraMaiorPreco;
        private DevExpress.XtraEditors.RadioGroup rdgFatAlteraMaiorPreco;
        private DevExpress.XtraEditors.GroupControl grpAlteraMenorPreco;
        private DevExpress.XtraEditors.RadioGroup rdgFatAlteraMenorPreco;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.TextEdit edtTransMarca;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit edtTransEspecie;
        private DevExpress.XtraEditors.GroupControl grpQtdeIniItens;
        private DevExpress.XtraEditors.SpinEdit edtQtdIniItensNota;
        private DevExpress.XtraEditors.LabelControl lblQtdeIteNota;
        private DevExpress.XtraEditors.SpinEdit edtQtdIniItensPedido;
        private DevExpress.XtraEditors.LabelControl lblQtdItePed;
        private DevExpress.XtraEditors.GroupControl grpDesconto;
        private DevExpress.XtraEditors.RadioGroup rdgDescPermissao;
        /// <summary>
        /// edtDescFinal and edtDescInicial are independent SpinEdits. Any required relation between
        /// their values, such as initial not above final, has to be checked where the values are
        /// read.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtDescFinal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit edtDescInicial;
        private DevExpress.XtraEditors.LabelControl lblDescPedVenda;
        private DevExpress.XtraEditors.GroupControl grpMensagemFaturamento;
        private DevExpress.XtraEditors.LabelControl lblFatMsg3;
        private DevExpress.XtraEditors.LabelControl lblFatMsg2;
        private DevExpress.XtraEditors.TextEdit edtFatMsg3;
        private DevExpress.XtraEditors.TextEdit edtFatMsg2;
        private DevExpress.XtraEditors.TextEdit edtFatMsg1;
        private DevExpress.XtraEditors.LabelControl lblFatMsg1;

        private DevExpress.XtraEditors.GroupControl grpOrdemAutomatica;
        private DevExpress.XtraEditors.CheckEdit chkAutomatizarOrdem;

        private DevExpress.XtraEditors.GroupControl grpTipoMov;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaSaida;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaEntrada;
        /// <summary>
        /// This combo uses the cbo prefix, while the other ComboBoxEdit fields use lkp. Searching
        /// by prefix alone will miss it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoSubstTrib;
        private DevExpress.XtraEditors.LabelControl lblTipoSubstTrib;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Protected, so FormManConfig and any class deriving from it can use these two TextEdits
        /// directly. Renaming or retyping them breaks those derived uses at compile time.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtBancoDesc;
        protected DevExpress.XtraEditors.TextEdit edtCategoriaDesc;
        #region Bindings
        /// <summary>
        /// The Bindings regions only group declarations in the editor. A region has no effect on
        /// what is compiled or on how these BindingSources relate to the editors.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCategoria;
        private System.Windows.Forms.BindingSource bsBanco;
        private System.Windows.Forms.BindingSource bsPortadores;
        private System.Windows.Forms.BindingSource bsMoedas;
        private System.Windows.Forms.BindingSource bsTipoDoc;
        private System.Windows.Forms.BindingSource bsAcrescimo;
        private System.Windows.Forms.BindingSource bsFinBanco;
        #endregion



        private DevExpress.XtraEditors.GroupControl grpItens;
        private DevExpress.XtraEditors.LabelControl lblPreco2;
        private DevExpress.XtraEditors.TextEdit edtItemPreco2;
        private DevExpress.XtraEditors.TextEdit edtItemPreco1;
        private DevExpress.XtraEditors.LabelControl lblPreco1;
        /// <summary>
        /// rdgIteCodDesc is a RadioGroup. Its EditValue carries the selected item's Value, not an
        /// index, unless the items were given index values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgIteCodDesc;
        private DevExpress.XtraEditors.LabelControl lblDigito;
        private DevExpress.XtraEditors.TextEdit edtIteDigitoTam;
        private DevExpress.XtraEditors.CheckEdit chkIteDigitoVerificador;
        private DevExpress.XtraEditors.CheckEdit chkIteCodAuto;
        private DevExpress.XtraEditors.LabelControl lblPreco3;
        private DevExpress.XtraEditors.TextEdit edtItemPreco3;
        private DevExpress.XtraEditors.GroupControl grpGrupos;
        private DevExpress.XtraEditors.LabelControl lblGrupo6;
        private DevExpress.XtraEditors.LabelControl lblGrupo5;
        private DevExpress.XtraEditors.LabelControl lblGrupo4;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo6;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo5;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo4;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo3;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo2;
        private DevExpress.XtraEditors.TextEdit edtIteGrupo1;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.GroupControl grpEst;
        private DevExpress.XtraEditors.LabelControl lblCodEmbalagem;
        private DevExpress.XtraEditors.CheckEdit chkSomarVolume;
        private DevExpress.XtraEditors.CheckEdit chkConsiderarSaldoEfet;
        private DevExpress.XtraEditors.TextEdit edtCodMatPrima;
        private DevExpress.XtraEditors.LabelControl lblCodMateriaPrima;
        private DevExpress.XtraEditors.TextEdit edtCodEmbalagem;
        private DevExpress.XtraEditors.LabelControl lblLimiteCompra;
        private DevExpress.XtraEditors.GroupControl grpTamanhoCodGrupo;
        private DevExpress.XtraEditors.GroupControl grpEstoqueNegativo;
        private DevExpress.XtraEditors.GroupControl grpModUltimoCusto;
        private DevExpress.XtraEditors.RadioGroup rdgEstModUltimoCusto;
        private DevExpress.XtraEditors.GroupControl grpEstPedidoVenda;
        private DevExpress.XtraEditors.RadioGroup rdgEstPedVenda;
        private DevExpress.XtraEditors.GroupControl grpEstFaturamento;
        private DevExpress.XtraEditors.RadioGroup rdgEstFaturamento;
        private DevExpress.XtraEditors.GroupControl grpEstMovimentacao;
        private DevExpress.XtraEditors.RadioGroup rdgEstMovimentacao;
        private DevExpress.XtraEditors.CheckEdit chkEstMostrarLotes;
        private DevExpress.XtraEditors.CheckEdit chkEstMostrarInativo;
        private DevExpress.XtraEditors.SpinEdit edtLimiteCompra;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Several codes repeat the same three fields: a CheckEdit named chkAuto..., a TextEdit and
        /// a LabelControl. Examples are Modelo, TGrupo2, TGrupo1, Cor, Tamanho and TGrupo6. The
        /// tamanho editor is edtCodGrupoTamanho, not edtTamanho, so match the trios by their
        /// declarations, not by pattern.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAutoModelo;
        private DevExpress.XtraEditors.TextEdit edtModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.CheckEdit chkAutoGrupo2;
        private DevExpress.XtraEditors.TextEdit edtTGrupo2;
        private DevExpress.XtraEditors.LabelControl lblTGrupo2;
        private DevExpress.XtraEditors.CheckEdit chkAutoGrupo1;
        private DevExpress.XtraEditors.TextEdit edtTGrupo1;
        private DevExpress.XtraEditors.LabelControl lblTGrupo1;
        private DevExpress.XtraEditors.CheckEdit chkAutoCor;
        private DevExpress.XtraEditors.TextEdit edtCor;
        private DevExpress.XtraEditors.LabelControl lblCor;
        private DevExpress.XtraEditors.CheckEdit chkAutoTamanho;
        private DevExpress.XtraEditors.TextEdit edtCodGrupoTamanho;
        private DevExpress.XtraEditors.LabelControl lblCodGrupoTamanho;
        private DevExpress.XtraEditors.CheckEdit chkAutoGrupo6;
        private DevExpress.XtraEditors.TextEdit edtTGrupo6;
        private DevExpress.XtraEditors.LabelControl lblTGrupo6;
        #region Bindings
        /// <summary>
        /// Only the declarations are here. Which editor each of these BindingSources feeds depends
        /// on the bindings set up elsewhere in the class.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPlanoContabil;
        private System.Windows.Forms.BindingSource bsPlanoFin;
        #endregion
        private DevExpress.XtraEditors.GroupControl grpCtaCtbRec;

        /// <summary>
        /// The protected TextEdits here and the combos below do not share suffixes. For example,
        /// lkpCtaCtbRecAcrescimo pairs by name with edtCtaCtbRecDescAcres and bsCtaCtbRecAcres.
        /// Check all three spellings before renaming or rebinding one of them.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbRecDesconto;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbRecDescAcres;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbRecDescMulta;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbRecDescJuro;


        private DevExpress.XtraEditors.LabelControl lblCtaCtbRecDesconto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbRecDesconto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbRecAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblCtaCtbRecAcrescimo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbRecMulta;
        private DevExpress.XtraEditors.LabelControl lblCtaCtbRecMulta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbRecJuro;
        private DevExpress.XtraEditors.LabelControl lblCtaCtbRecJuro;
        /// <summary>
        /// In this group, lkpCtaFinRecDesc is the ComboBoxEdit and edtCtaFinRecDesconto is the
        /// TextEdit. Here the Desc ending belongs to the combo, the reverse of most other pairs in
        /// the class.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpCtaFinRec;


        protected DevExpress.XtraEditors.TextEdit edtCtaFinRecDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// labelControl4, labelControl5 and labelControl6 carry no hint of the editor they caption.
        /// Only where a control is placed shows which label sits beside which combo.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinRecDesc;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinRecAcres;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinRecAcres;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinRecMulta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinRecMulta;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinRecJuro;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinRecJuro;
        private DevExpress.XtraEditors.LabelControl lblCtaFinRecJuro;
        #region Bindings
        private System.Windows.Forms.BindingSource bsCtaCtbRecJuro;
        private System.Windows.Forms.BindingSource bsCtaCtbRecMulta;
        private System.Windows.Forms.BindingSource bsCtaCtbRecAcres;
        private System.Windows.Forms.BindingSource bsCtaCtbRecDesconto;
        /// <summary>
        /// These four GroupControls sit inside a region labelled Bindings. The region is only a
        /// label, so it does not mean they are data components.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpAbatimentoIrrf;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl grpCtaCtbPag;
        private DevExpress.XtraEditors.GroupControl grpBaixaLote;
        private System.Windows.Forms.BindingSource bsCtaFinRecJuro;
        private System.Windows.Forms.BindingSource bsCtaFinRecMulta;
        private System.Windows.Forms.BindingSource bsCtaFinRecAcres;
        private System.Windows.Forms.BindingSource bsCtaFinRecDesconto;
        #endregion
        /// <summary>
        /// edtTpDocLoteDesc, lkpTpDocLote and bsTpDocBaixaLote use the TpDoc name. bsTpDocBaixaLote
        /// is declared at the end of the next region, not beside them.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtTpDocLoteDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTpDocLote;
        private DevExpress.XtraEditors.LabelControl lblTpDocLote;
        /// <summary>
        /// The Pag fields mirror the Rec fields above but abbreviate differently. For example,
        /// lkpCtaCtbPagAcr pairs with edtCtaCtbPagDescAcres and bsCtaCtbPagAcr, and
        /// lkpCtaFinPagAcres pairs with edtCtaFinPagAcr and bsCtaFinPagAcr.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbPagDesconto;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbPagDescAcres;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbPagDescMulta;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbPagDescJuro;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbPagDesconto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbPagAcr;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbPagMulta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbPagJuro;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// The IRRF fields are ordered differently from the rest: edtAbatIrrfDesc, lkpIrrfAbat and
        /// bsAbatIrrf. The combo alone puts Irrf first.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtAbatIrrfDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIrrfAbat;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinPagDesconto;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinPagAcr;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinPagMulta;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinPagJuro;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinPagDesconto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinPagAcres;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinPagMulta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinPagJuro;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        #region Bindings
        private System.Windows.Forms.BindingSource bsCtaCtbPagJuro;
        private System.Windows.Forms.BindingSource bsCtaCtbPagMulta;
        private System.Windows.Forms.BindingSource bsCtaCtbPagAcr;
        private System.Windows.Forms.BindingSource bsCtaCtbPagDesconto;
        private System.Windows.Forms.BindingSource bsCtaFinPagJuro;
        private System.Windows.Forms.BindingSource bsCtaFinPagMulta;
        private System.Windows.Forms.BindingSource bsCtaFinPagAcr;
        private System.Windows.Forms.BindingSource bsCtaFinPagDesconto;
        private System.Windows.Forms.BindingSource bsAbatIrrf;

        #endregion
        private System.Windows.Forms.BindingSource bsTpDocBaixaLote;
        private DevExpress.XtraEditors.GroupControl grpHistRec;
        /// <summary>
        /// Each Rec item has two TextEdits. A private one is declared here, and a protected one
        /// follows at the end of the class. Their names can differ by a single letter, as with
        /// edtPreHistRecDesconto here and edtPreHisRecDesconto later, so confirm the exact field
        /// before editing code that uses either.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtPreHistRecDesconto;
        private DevExpress.XtraEditors.LabelControl lblPreHistDesc;
        private DevExpress.XtraEditors.TextEdit edtPreHistRecAcr;
        private DevExpress.XtraEditors.LabelControl lblPreHistAcr;
        private DevExpress.XtraEditors.TextEdit edtPreHistRecMulta;
        private DevExpress.XtraEditors.LabelControl lblHisRecPreMulta;
        private DevExpress.XtraEditors.TextEdit edtPreHistRecJuro;
        private DevExpress.XtraEditors.LabelControl lblHisRecPreJuro;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistRecDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistRecAcr;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistRecMulta;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistRecJuro;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit edtPreHistRecRecebimento;
        private DevExpress.XtraEditors.LabelControl lblPreRecHistReceb;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistPagDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistPagAcr;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistPagMulta;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPreHistPagJuro;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        /// <summary>
        /// Some label names in this Pag group carry Rec, such as lblPreHistRecRecebimento next to
        /// edtPreHistPagPgto. Which label captions which editor depends on where the controls are
        /// placed, not on these names.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtPreHistPagPgto;
        private DevExpress.XtraEditors.LabelControl lblPreHistRecRecebimento;
        private DevExpress.XtraEditors.TextEdit edtPreHistPagDesconto;
        private DevExpress.XtraEditors.LabelControl lblPreHistPagDesconto;
        private DevExpress.XtraEditors.TextEdit edtPreHistPagAcr;
        private DevExpress.XtraEditors.LabelControl lblPreHistPagAcr;
        private DevExpress.XtraEditors.TextEdit edtPreHistPagMulta;
        private DevExpress.XtraEditors.LabelControl lblPreHistPagMulta;
        private DevExpress.XtraEditors.TextEdit edtPreHistPagJuro;
        private DevExpress.XtraEditors.LabelControl lblPreHisPagJuro;


        /// <summary>
        /// These protected TextEdits pair with the private edtPreHist... editors above. Code in
        /// derived classes can reach only these protected ones.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtPreHisRecDesconto;
        protected DevExpress.XtraEditors.TextEdit edtPreHistRecAcrDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistRecMultaDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistRecJuroDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistPagDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistPagAcrDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistPagMultaDesc;
        protected DevExpress.XtraEditors.TextEdit edtPreHistPagJuroDesc;
        #region Bindings
        /// <summary>
        /// Eight BindingSources, four for Rec and four for Pag, with the same Juro, Multa, Acr and
        /// Desconto suffixes. In the Hist... fields these suffixes match across the BindingSources
        /// and combos, unlike the Cta groups above.
        /// </summary>
        private System.Windows.Forms.BindingSource bsHistRecJuro;
        private System.Windows.Forms.BindingSource bsHistRecMulta;
        private System.Windows.Forms.BindingSource bsHistRecAcr;
        private System.Windows.Forms.BindingSource bsHistRecDesconto;
        private System.Windows.Forms.BindingSource bsHistPagJuro;
        private System.Windows.Forms.BindingSource bsHistPagMulta;
        private System.Windows.Forms.BindingSource bsHistPagAcr;
        private System.Windows.Forms.BindingSource bsHistPagDesconto;
        #endregion

        private DevExpress.XtraEditors.GroupControl grpPeriodoPermissaoLancto;
        private DevExpress.XtraEditors.LabelControl lblAte;
        /// <summary>
        /// A DateEdit's EditValue is null when the user clears it. edtDataPermissaoLanctoIni and
        /// edtDataPermissaoLanctoFim are separate editors, so an empty value or a start after the
        /// end must be handled where they are read.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtDataPermissaoLanctoIni;
        private DevExpress.XtraEditors.LabelControl lblDe;
        private DevExpress.XtraEditors.DateEdit edtDataPermissaoLanctoFim;
        /// <summary>
        /// Public, so any code holding a reference to the form can subscribe to its Click, call
        /// PerformClick, or change its properties, in addition to code inside the class.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnReiniciarNumeroPedido;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpMoeda;

        protected DevExpress.XtraEditors.TextEdit edtFinAcrescimoDesc;
        protected DevExpress.XtraEditors.TextEdit edtFinTipoDocumentoDesc;
        protected DevExpress.XtraEditors.TextEdit edtFinMoedasDesc;
        protected DevExpress.XtraEditors.TextEdit edtFinPortadoresDesc;
        protected DevExpress.XtraEditors.TextEdit edtFinBancoDesc;
        private DevExpress.XtraEditors.LabelControl lblTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblMoeda;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinBancos;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        /// <summary>
        /// lkpPortadores and lkpBancos are LabelControls, even though the lkp prefix is used for
        /// ComboBoxEdits everywhere else in the class. The matching combos are lkpPortador and
        /// lkpFinBancos.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lkpPortadores;
        private DevExpress.XtraEditors.LabelControl lkpBancos;
        private DevExpress.XtraEditors.LabelControl lblAcrescimos;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// rdgUtilizarDados is a RadioGroup, so its setting is read through EditValue, the selected
        /// item's Value, and is null when nothing is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgUtilizarDados;
        /// <summary>
        /// The financial and accounting plan each have a combo and a protected TextEdit, declared
        /// interleaved. The plan BindingSources, bsPlanoFin and bsPlanoContabil, are declared much
        /// earlier.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpPlanoFin;
        protected DevExpress.XtraEditors.TextEdit edtPlanoFinDesc;
        private DevExpress.XtraEditors.LabelControl lblPlanoFin;
        protected DevExpress.XtraEditors.TextEdit edtPlanoCtbDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPlanoCtb;
        private DevExpress.XtraEditors.LabelControl lblPlanoCtb;
        /// <summary>
        /// This container uses the gc prefix rather than grp. It is still a GroupControl like the
        /// other grp fields.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcCentroCustoJurosMultaAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblCentroCustoPadrao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
    }
}
