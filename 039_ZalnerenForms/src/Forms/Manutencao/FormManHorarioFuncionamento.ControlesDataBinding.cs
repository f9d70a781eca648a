/*
 * Sets up a settings form that edits one SigFiliais record through a single BindingSource. The
 * constructor points that source at a fresh SigFiliais and binds each editor to one of its
 * properties by name: weekday opening flags and hours, colors, order and menu texts, delivery
 * values, payment keys, menu pricing options, email text and several store options. From then on,
 * the editors read from and write to that one object, and no other code here moves data between
 * them. Bindings use EditValue, SelectedIndex or Checked, and the choice decides what gets stored,
 * such as a position, an item's value or a bool. LoadKey is overridden with an empty body, so
 * nothing here loads an existing record by key.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NHibernate;
using Zalneren.Entity;
using Zalneren.Util;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManHorarioFuncionamento : FormMan
    {
        private Zalneren.Entity.Integracoes integracao;
        private List<string> _logExecucao;
        private System.Drawing.Bitmap _imageWhats;
        private System.Drawing.Bitmap _imageCardapio;
        private string _urlCardapio;
        private string _urlWhats;
        /// <summary>
        /// Starts true, so the flag reads as success until some step sets it to false.
        /// </summary>
        private bool deuCertoSyncFilial = true;
        /// <summary>
        /// Starts null, so any code that disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The one binding source for every editor bound in the constructor. Its DataSource is the
        /// SigFiliais created there, so every binding reads and writes that single instance.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPedidoWhats;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPedidoWhats;
        private DevExpress.XtraTab.XtraTabPage tabCardapio;
        private DevExpress.XtraTab.XtraTabPage tabHorario;
        /// <summary>
        /// The CheckEdit, TimeEdit, TextEdit, MemoEdit, ComboBoxEdit, SpinEdit and ColorPickEdit
        /// fields below are the editors wired to bsPedidoWhats in the constructor. Their field
        /// names don't always match the property each one is bound to, so check the DataBindings
        /// lines before renaming either side.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAbreSexta;
        private DevExpress.XtraEditors.CheckEdit chkAbreSegunda;
        private DevExpress.XtraEditors.CheckEdit chkAbreTerca;
        private DevExpress.XtraEditors.CheckEdit chkAbreQuarta;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoDom;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit edtAberturaSeg;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoSab;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkAbreQuinta;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoSex;
        private DevExpress.XtraEditors.TimeEdit edtAberturaDom;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoQui;
        private DevExpress.XtraEditors.CheckEdit chkAbreSabado;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoQua;
        private DevExpress.XtraEditors.CheckEdit chkAbreDomingo;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoTer;
        private DevExpress.XtraEditors.TimeEdit edtAberturaSab;
        private DevExpress.XtraEditors.TimeEdit edtFechamentoSeg;
        private DevExpress.XtraEditors.TimeEdit edtAberturaTer;
        private DevExpress.XtraEditors.TimeEdit edtAberturaQua;
        private DevExpress.XtraEditors.TimeEdit edtAberturaSex;
        private DevExpress.XtraEditors.TimeEdit edtAberturaQui;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoAtendimento;
        private DevExpress.XtraEditors.LabelControl lblTipoAtendimento;
        private DevExpress.XtraEditors.ComboBoxEdit cbbConfigPrecoPizza;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtApiKeyHere;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoFrete;
        private DevExpress.XtraEditors.LabelControl lblTipoFrete;
        private DevExpress.XtraEditors.LabelControl lblValorUnitario;
        private DevExpress.XtraEditors.SpinEdit edtTaxaEntrega;
        private DevExpress.XtraEditors.TextEdit edtPrevisaoRetiraMin;
        private DevExpress.XtraEditors.LabelControl lblTempoRetira;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtMensagemTaxaEntrega;
        private DevExpress.XtraEditors.TextEdit edtPrevisaoEntregaMin;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit edtNumeroWhats;
        private DevExpress.XtraEditors.LabelControl lblNumeroWhats;
        private DevExpress.XtraEditors.ColorPickEdit edtCorTitulo;
        private DevExpress.XtraEditors.ColorPickEdit edtCorFonte;
        private DevExpress.XtraEditors.ColorPickEdit edtCorFundo;
        private DevExpress.XtraEditors.MemoEdit edtTexto02;
        private DevExpress.XtraEditors.MemoEdit edtTexto01;
        private DevExpress.XtraEditors.LabelControl lblPedidoMinimo;
        private DevExpress.XtraEditors.TextEdit edtPedidoMinimo;
        private DevExpress.XtraEditors.ButtonEdit lkpPathArquivoLogotipo;
        private DevExpress.XtraEditors.LabelControl lblLogo;
        private DevExpress.XtraEditors.LabelControl lblTexto02;
        private DevExpress.XtraEditors.LabelControl lblTitulo02;
        private DevExpress.XtraEditors.TextEdit edtTitulo02;
        private DevExpress.XtraEditors.LabelControl lblTexto01;
        private DevExpress.XtraEditors.LabelControl lblTitulo01;
        private DevExpress.XtraEditors.TextEdit edtTitulo01;
        private DevExpress.XtraEditors.LabelControl lblCorTitulo;
        private DevExpress.XtraEditors.LabelControl lblCorFonte;
        private DevExpress.XtraEditors.LabelControl lblCorFundo;
        private DevExpress.XtraEditors.MemoEdit edtTexto02Cardapio;
        private DevExpress.XtraEditors.MemoEdit edtTexto01Cardapio;
        private DevExpress.XtraEditors.LabelControl lblTexto02Cardapio;
        private DevExpress.XtraEditors.LabelControl lblTitulo02Cardapio;
        private DevExpress.XtraEditors.TextEdit edtTitulo02Cardapio;
        private DevExpress.XtraEditors.LabelControl lblTexto01Cardapio;
        private DevExpress.XtraEditors.LabelControl lblTitulo01Cardapio;
        private DevExpress.XtraEditors.TextEdit edtTitulo01Cardapio;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        /// <summary>
        /// Unlike most controls here, this one is protected, so forms derived from this one can
        /// reach it.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit edtTabelaDesc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.MemoEdit edtTextoPedidoSaiuEntrega;
        private DevExpress.XtraEditors.LabelControl lblPedidoSaiuEntrega;
        private DevExpress.XtraEditors.MemoEdit edtTextoPedidoAceito;
        private DevExpress.XtraEditors.LabelControl lblPedidoAceito;
        private DevExpress.XtraEditors.CheckEdit chkPossuiValidacaoEndereco;
        private DevExpress.XtraEditors.ButtonEdit lkpImagemPadraoPizza;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkObrigatorioEnviarPedidoPeloWhatsApp;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaHorarioAgendamento;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtLimiteRetirada;
        private DevExpress.XtraEditors.TextEdit txtIntervalo;
        private DevExpress.XtraTab.XtraTabPage tabPagtoOnLinePedidoWhatsApp;
        private DevExpress.XtraEditors.LabelControl lblChaveSecreta;
        private DevExpress.XtraEditors.TextEdit edtChaveSecreta;
        private DevExpress.XtraEditors.LabelControl lblChavePublica;
        private DevExpress.XtraEditors.TextEdit edtChavePublica;
        private DevExpress.XtraEditors.ComboBoxEdit cbbGatewayPagamento;
        private DevExpress.XtraEditors.LabelControl lblGatewayPagamento;
        private DevExpress.XtraTab.XtraTabPage tabSync;
        private DevExpress.XtraEditors.CheckEdit ckdFidelidadeItem;
        private DevExpress.XtraEditors.CheckEdit ckdFidelidade;
        private DevExpress.XtraEditors.CheckEdit ckdIteTabFor;
        private DevExpress.XtraEditors.CheckEdit ckdTabelaFreteKm;
        private DevExpress.XtraEditors.CheckEdit ckdBairro;
        private DevExpress.XtraEditors.CheckEdit ckdCidade;
        private DevExpress.XtraEditors.CheckEdit ckdPromocaoItem;
        private DevExpress.XtraEditors.CheckEdit ckdItemExcecaoAuto;
        private DevExpress.XtraEditors.CheckEdit ckdGrupos2Excecoes;
        private DevExpress.XtraEditors.CheckEdit ckdGrupoExcecao;
        private DevExpress.XtraEditors.CheckEdit ckdItem;
        private DevExpress.XtraEditors.CheckEdit ckdUnidade;
        private DevExpress.XtraEditors.CheckEdit ckdCondicao;
        private DevExpress.XtraEditors.CheckEdit ckdGrupos3;
        private DevExpress.XtraEditors.CheckEdit ckdGrupos2;
        private DevExpress.XtraEditors.CheckEdit ckdGrupos1;
        private DevExpress.XtraEditors.CheckEdit ckdTabela;
        private DevExpress.XtraEditors.CheckEdit ckdFormula;
        private System.Windows.Forms.Panel pnlSincronizar;
        private DevExpress.XtraEditors.SimpleButton btnSincronizarDados;
        private DevExpress.XtraEditors.CheckEdit ckdEstoque;
        private DevExpress.XtraEditors.CheckEdit ckdPessoasItens;
        private DevExpress.XtraEditors.CheckEdit ckdPessoas;
        private DevExpress.XtraEditors.CheckEdit ckdVendedor;
        private DevExpress.XtraEditors.CheckEdit ckdTipoPedido;
        private DevExpress.XtraEditors.CheckEdit ckdFidelidadeContaCorrente;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabPage tabSowZalneren;
        private DevExpress.XtraEditors.GroupControl grpEmailRemetente;
        private DevExpress.XtraEditors.LabelControl lblLayoutTelaItensSowZalneren;
        private DevExpress.XtraEditors.ComboBoxEdit cbbLayoutTelaItensSowZalneren;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ButtonEdit edtRelatorio;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.MemoEdit edtEmailMensagem;
        private DevExpress.XtraEditors.LabelControl lblEmailEnderecoCopia;
        private DevExpress.XtraEditors.CheckEdit ckdPermiteDigitacaoPreco;
        private DevExpress.XtraTab.XtraTabPage tabVendedorMensagem;
        private DevExpress.XtraTab.XtraTabControl xtabControl;
        private DevExpress.XtraTab.XtraTabPage tabDocumentos;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// This grid, its view and the buttons below are public, so code outside the form can reach
        /// them directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlVendedorMensagem;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewMensagem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SimpleButton btnExcluir;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        private System.Windows.Forms.BindingSource bsVendedorMensagem;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.SimpleButton btnCarregarRegistros;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraGrid.Columns.GridColumn Plataforma;
        private DevExpress.XtraEditors.CheckEdit ckdQuantidadeInteira;
        private DevExpress.XtraEditors.TextEdit txtDiasPrevisaoEntrega;
        private DevExpress.XtraEditors.LabelControl lblDiasPrevisoEntrega;
        private DevExpress.XtraEditors.CheckEdit ckdCupomDesconto;
        private DevExpress.XtraTab.XtraTabPage tabGerarQrCode;
        private DevExpress.XtraEditors.SimpleButton btnGerarQrCodeCardapio;
        private DevExpress.XtraEditors.SimpleButton btnDowloadQrWhats;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkCardapio;
        private System.Windows.Forms.Label lblWhats;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkWhats;
        private System.Windows.Forms.Label labelCardapio;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private DevExpress.XtraEditors.GroupControl gcParametroTeltevoVenda;
        private DevExpress.XtraEditors.TextEdit edtQuantidadeAparelhosLiberados;
        private DevExpress.XtraEditors.LabelControl lblQtdAparelhosLiberadosTeltevoVenda;
        private DevExpress.XtraEditors.GroupControl grpEstMovimentacao;
        private DevExpress.XtraEditors.RadioGroup rdgEstMovimentacao;
        private DevExpress.XtraEditors.CheckEdit ckdPermiteDescontoSowZalneren;
        private DevExpress.XtraEditors.CheckEdit ckdConsideraFretePedidoMinimo;
        private DevExpress.XtraEditors.GroupControl grpDuplicarPedido;
        private DevExpress.XtraEditors.RadioGroup rgDuplicarPedido;

        /// <summary>
        /// Creates the bound entity and attaches every binding, in that order. Bindings added
        /// before the DataSource is set would have nothing to resolve their property names against.
        /// </summary>
        public FormManHorarioFuncionamento()
        {
            // The binding lines dereference the control fields, which have no initializers here,
            // so this call must come before them.
            InitializeComponent();
            // Given a single object rather than a list, BindingSource wraps it so that Current is
            // this instance. If DataSource is later swapped for a loaded SigFiliais, all the
            // bindings below move to it at once, and the form doesn't need to re-add them.
            bsPedidoWhats.DataSource = new SigFiliais();

            #region DataBinding


            //abertura e FEchamento de horarios
            chkAbreSegunda.DataBindings.Add("EditValue", bsPedidoWhats, "AbreSegunda");
            // Each Abre* flag sits beside a pair of Horario* opening and closing times below. The
            // data member strings are matched to SigFiliais property names when the binding is
            // activated, and a name with no matching property makes WinForms throw there.
            chkAbreTerca.DataBindings.Add("EditValue", bsPedidoWhats, "AbreTerca");
            chkAbreQuarta.DataBindings.Add("EditValue", bsPedidoWhats, "AbreQuarta");
            chkAbreQuinta.DataBindings.Add("EditValue", bsPedidoWhats, "AbreQuinta");
            chkAbreSexta.DataBindings.Add("EditValue", bsPedidoWhats, "AbreSexta");
            chkAbreSabado.DataBindings.Add("EditValue", bsPedidoWhats, "AbreSabado");
            chkAbreDomingo.DataBindings.Add("EditValue", bsPedidoWhats, "AbreDomingo");

            // These TimeEdit bindings use the default DataSourceUpdateMode of OnValidation. A time
            // typed into an editor reaches the entity only after that editor validates, usually on
            // losing focus.
            edtAberturaSeg.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaSeg");
            edtFechamentoSeg.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoSeg");
            edtAberturaTer.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaTer");
            edtFechamentoTer.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoTer");
            edtAberturaQua.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaQua");
            edtFechamentoQua.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoQua");
            edtAberturaQui.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaQui");
            edtFechamentoQui.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoQui");
            edtAberturaSex.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaSex");
            edtFechamentoSex.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoSex");
            edtAberturaSab.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaSab");
            edtFechamentoSab.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoSab");
            edtAberturaDom.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioAberturaDom");
            edtFechamentoDom.DataBindings.Add("EditValue", bsPedidoWhats, "HorarioFechamentoDom");

            //Cores
            edtCorFundo.DataBindings.Add("EditValue", bsPedidoWhats, "BackgroudColor");
            // The color bindings use EditValue, so the property types must accept what
            // ColorPickEdit produces. The string on the line above is spelled "BackgroudColor" and
            // has to match the property exactly as written.
            edtCorFonte.DataBindings.Add("EditValue", bsPedidoWhats, "FontColor");
            edtCorTitulo.DataBindings.Add("EditValue", bsPedidoWhats, "TitleColor");

            //Textos pedido Pelo Zap
            edtTitulo01.DataBindings.Add("EditValue", bsPedidoWhats, "Titulo01");
            // Titles and texts shown for orders placed by WhatsApp. The TextEdit and MemoEdit
            // values pass straight through to string properties.
            edtTexto01.DataBindings.Add("EditValue", bsPedidoWhats, "Texto01");
            edtTitulo02.DataBindings.Add("EditValue", bsPedidoWhats, "Titulo02");
            edtTexto02.DataBindings.Add("EditValue", bsPedidoWhats, "Texto02");
            lkpPathArquivoLogotipo.DataBindings.Add("EditValue", bsPedidoWhats, "Logo");
            // ValorPedidoMinimo is edited in a plain TextEdit. Whatever is typed must convert to
            // the property's type, or the value won't be written back.
            edtPedidoMinimo.DataBindings.Add("EditValue", bsPedidoWhats, "ValorPedidoMinimo");
            edtNumeroWhats.DataBindings.Add("EditValue", bsPedidoWhats, "NumeroWhatsAppPedido");
            edtPrevisaoEntregaMin.DataBindings.Add("EditValue", bsPedidoWhats, "PrevisaoEntregaMin");
            edtMensagemTaxaEntrega.DataBindings.Add("EditValue", bsPedidoWhats, "MensagemTaxaEntrega");
            // The SpinEdit returns a numeric EditValue, so TaxaEntrega receives a number rather
            // than text.
            edtTaxaEntrega.DataBindings.Add("EditValue", bsPedidoWhats, "TaxaEntrega");
            edtPrevisaoRetiraMin.DataBindings.Add("EditValue", bsPedidoWhats, "PrevisaoRetiraMin");
            // SelectedIndex stores the item's zero-based position, not its text. Picking the third
            // item writes 2 to TipoFrete, and having nothing selected gives -1. Inserting or
            // reordering items in this combo or in cbbTipoAtendimento changes what the saved
            // numbers mean.
            cbbTipoFrete.DataBindings.Add("SelectedIndex", bsPedidoWhats, "TipoFrete");
            cbbTipoAtendimento.DataBindings.Add("SelectedIndex", bsPedidoWhats, "TipoAtendimento");
            edtTextoPedidoAceito.DataBindings.Add("EditValue", bsPedidoWhats, "TextoPedidoAceito");
            edtTextoPedidoSaiuEntrega.DataBindings.Add("EditValue", bsPedidoWhats, "TextoSaiuEntrega");
            // The scheduling flag, the interval and the pickup limit are three separate
            // properties. Nothing in this binding code ties the two text values to the flag.
            ckUtilizaHorarioAgendamento.DataBindings.Add("EditValue", bsPedidoWhats, "UtilizaHorarioAgendamento");
            txtIntervalo.DataBindings.Add("EditValue", bsPedidoWhats, "IntervaloAgendamento");
            txtLimiteRetirada.DataBindings.Add("EditValue", bsPedidoWhats, "LimiteRetirada");
            // When checked, this flag is bound to ConsideraFretePedidoMinimo, which is kept beside
            // ValorPedidoMinimo and TaxaEntrega.
            ckdConsideraFretePedidoMinimo.DataBindings.Add("EditValue", bsPedidoWhats, "ConsideraFretePedidoMinimo");

            //textos cardapio
            edtTitulo01Cardapio.DataBindings.Add("EditValue", bsPedidoWhats, "Titulo01Cardapio");
            // Menu titles and texts bound the same way as the WhatsApp order texts above, but to
            // the *Cardapio properties.
            edtTexto01Cardapio.DataBindings.Add("EditValue", bsPedidoWhats, "Texto01Cardapio");
            edtTitulo02Cardapio.DataBindings.Add("EditValue", bsPedidoWhats, "Titulo02Cardapio");
            edtTexto02Cardapio.DataBindings.Add("EditValue", bsPedidoWhats, "Texto02Cardapio");


            //Pagamentos
            edtApiKeyHere.DataBindings.Add("EditValue", bsPedidoWhats, "ApiKeyHere");

            //tamanho de pizza
            cbbConfigPrecoPizza.DataBindings.Add("EditValue", bsPedidoWhats, "ConfigPrecoPizza");
            // These two combos bind EditValue rather than SelectedIndex, so the chosen item's
            // value is stored instead of its position. Renaming an item's wording changes what is
            // saved, but reordering items does not.
            cbbPreco.DataBindings.Add("EditValue", bsPedidoWhats, "PrecoCardapio");
            // The CheckEdit EditValue bindings depend on how the editor maps checked and unchecked
            // states. The bound properties must accept those values.
            chkPossuiValidacaoEndereco.DataBindings.Add("EditValue", bsPedidoWhats, "PossuiValidacaoEndereco");
            chkObrigatorioEnviarPedidoPeloWhatsApp.DataBindings.Add("EditValue", bsPedidoWhats, "ObrigatorioEnviarPedidoPeloWhatsApp");
            // The ButtonEdit's EditValue, its text, is stored in ImagemPadraoPizza, just as
            // lkpPathArquivoLogotipo stores its text in Logo.
            lkpImagemPadraoPizza.DataBindings.Add("EditValue", bsPedidoWhats, "ImagemPadraoPizza");

            //Email Pedido Pelo WhatsApp
            edtEmailMensagem.DataBindings.Add("EditValue", bsPedidoWhats, "MensagemPedidoEmail");

            //Sow
            cbbLayoutTelaItensSowZalneren.DataBindings.Add("SelectedIndex", bsPedidoWhats, "LayoutTelaItensSowZalneren");
            //Layout Documento Vendedor
            edtRelatorio.DataBindings.Add("EditValue", bsPedidoWhats, "PathRelatorio");
            // Checked is a bool property, so PermiteDigitacaoPreco and QuantidadeInteira get plain
            // true or false. The CheckEdits bound through EditValue get whatever values the editor
            // assigns to its states.
            ckdPermiteDigitacaoPreco.DataBindings.Add("Checked", bsPedidoWhats, "PermiteDigitacaoPreco");
            ckdQuantidadeInteira.DataBindings.Add("Checked", bsPedidoWhats, "QuantidadeInteira");
            // A TextEdit bound to DiasPrevisaoEntrega. The typed text must convert to the
            // property's type before it is written back.
            txtDiasPrevisaoEntrega.DataBindings.Add("EditValue", bsPedidoWhats, "DiasPrevisaoEntrega");
            // QtdAparelhosLiberadosTeltevoVendas is bound to a TextEdit, so the text entered must
            // convert to the property's type.
            edtQuantidadeAparelhosLiberados.DataBindings.Add("EditValue", bsPedidoWhats, "QtdAparelhosLiberadosTeltevoVendas");
            // A RadioGroup's EditValue is the Value of the selected item.
            // EstoqueNegativoSowZalneren holds whatever values the designer assigned to the items,
            // so those values must stay in step with the entity's type and its saved data.
            rdgEstMovimentacao.DataBindings.Add("EditValue", bsPedidoWhats, "EstoqueNegativoSowZalneren");
            // Bound through Checked like the two flags above, so PermiteDescontoSowZalneren
            // receives a bool.
            ckdPermiteDescontoSowZalneren.DataBindings.Add("Checked", bsPedidoWhats, "PermiteDescontoSowZalneren");
            // Like the group above, DuplicarPedidoSowZalneren receives the Value of the selected
            // radio item, not its caption or position.
            rgDuplicarPedido.DataBindings.Add("EditValue", bsPedidoWhats, "DuplicarPedidoSowZalneren");

            #endregion

        }

        /// <summary>
        /// The body is empty, so the key value passed in is ignored. bsPedidoWhats keeps the blank
        /// SigFiliais from the constructor unless other code replaces its DataSource.
        /// </summary>
        protected override void LoadKey(object value)
        {
        }
    }
}
