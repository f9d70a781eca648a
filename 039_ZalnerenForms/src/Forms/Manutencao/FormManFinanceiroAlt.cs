/*
 * A maintenance form for one financial record (Recpag) and its cheque (RpCheque), built on the
 * FormMan base. The constructor binds each editor to one of two BindingSources, bsRecPag for the
 * record and bsRPCheque for the cheque, and fills them with empty objects. When LoadKey gets a
 * handle, it loads the record, its cheque and its movements, and swaps those into the binding
 * sources, which refreshes every bound control at once. It also copies the record and its
 * movements into temporary objects that feed the movements grid, and it fills the audit and tax
 * labels by hand. LoadKey uses the temporary objects created in the constructor, so the
 * constructor has to run first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using log4net;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Componentes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroAlt : FormMan
    {

        #region Fields
        /// <summary>
        /// Handle of the loaded record's person. It is 0 when the record has no PesHandle, and it
        /// is set only at the end of LoadKey.
        /// </summary>
        private int _handlePessoa = 0;
        /// <summary>
        /// Handle of the loaded record's history entry. It is 0 when HisHandle is null, and like
        /// _handlePessoa it is set at the end of LoadKey.
        /// </summary>
        private int _handleHistorico = 0;
        /// <summary>
        /// Movements listed for the loaded record by FinanceiroBLL. It stays null until LoadKey
        /// runs, and LoadKey copies it into the temporary lists only when the call returns a
        /// non-null list.
        /// </summary>
        private IList<Movimentos> _movimentos;
        /// <summary>
        /// Temporary header that setFinanceiroParaTemporarias fills from the loaded record. It is
        /// created in the constructor so that LoadKey can pass it on without a null check.
        /// </summary>
        private TempFinanceiro _tempFin;
        /// <summary>
        /// Temporary movement rows filled in LoadKey. The same list then becomes the DataSource of
        /// bsTempMovtos, so the grid shows this list's contents.
        /// </summary>
        private IList<TempFinanceiroMovto> _tempMovtos;
        /// <summary>
        /// Created empty in the constructor. LoadKey neither fills nor binds it.
        /// </summary>
        private IList<TempFinanceiroMovtoRateio> _tempRateiosDoMovto;
        /// <summary>
        /// Snapshot of the record's Valor taken when it is loaded. Because decimal is a value type,
        /// later edits don't change it: if the record loads with 150.00 and the user types 200.00
        /// into edtValor, the entity holds 200.00 and _valor still holds 150.00.
        /// </summary>
        private decimal _valor = 0;

        #endregion Fields

        /// <summary>
        /// Binds every editor once. Afterwards only the DataSource of each BindingSource changes,
        /// so the bindings carry over to whatever record LoadKey supplies.
        /// </summary>
        public FormManFinanceiroAlt()
        {
            InitializeComponent();


            // These empty entities give the bindings below a typed object to resolve their
            // property paths against before any record is loaded. bsRPCheque keeps its empty
            // RpCheque whenever the loaded record has no cheque.
            bsRecPag.DataSource = new Recpag();
            bsRPCheque.DataSource = new RpCheque();
            _tempFin = new TempFinanceiro();
            _tempMovtos = new List<TempFinanceiroMovto>();
            _tempRateiosDoMovto = new List<TempFinanceiroMovtoRateio>();

            // Plain bindings use the default update mode, so edits in these controls are written
            // back to the Recpag held by bsRecPag.
            edtHandle.DataBindings.Add("EditValue", bsRecPag, "Handle");
            edtDigito.DataBindings.Add("EditValue", bsRecPag, "Digito");
            edtDocumento.DataBindings.Add("EditValue", bsRecPag, "Documento");
            rdgConta.DataBindings.Add("EditValue", bsRecPag, "Conta");
            edtDocparc.DataBindings.Add("EditValue", bsRecPag, "Docparc");
            edtQuantParc.DataBindings.Add("EditValue", bsRecPag, "QuantParc");
            // Lookup controls bind to a display property of a related entity, such as
            // FilHandle.HandleNome, and use DataSourceUpdateMode.Never. They only show that text
            // and never write it back to the record.
            lkpFilial.DataBindings.Add("EditValue", bsRecPag, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpTipoDoc.DataBindings.Add("EditValue", bsRecPag, "TpdocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsRecPag, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesConta.DataBindings.Add("EditValue", bsRecPag, "LgPctaHandlePessoa.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsRecPag, "Data");
            edtDataLanc.DataBindings.Add("EditValue", bsRecPag, "DataLanc");
            edtDataEmissao.DataBindings.Add("EditValue", bsRecPag, "DataEmissao");
            edtDataVencimento.DataBindings.Add("EditValue", bsRecPag, "DtVenc");
            edtDtVencprev.DataBindings.Add("EditValue", bsRecPag, "DtVencprev");
            lkpBanco.DataBindings.Add("EditValue", bsRecPag, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsRecPag, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpAcrescimo.DataBindings.Add("EditValue", bsRecPag, "AcrHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // Cheque fields bind to bsRPCheque rather than bsRecPag. They show the loaded cheque
            // only if LoadKey finds one, and otherwise they show the empty placeholder.
            edtChBanco.DataBindings.Add("EditValue", bsRPCheque, "Banco");
            edtChAgencia.DataBindings.Add("EditValue", bsRPCheque, "Agencia");
            edtChConta.DataBindings.Add("EditValue", bsRPCheque, "Conta");
            edtChequeNr.DataBindings.Add("EditValue", bsRPCheque, "Cheque");
            edtChEmit.DataBindings.Add("EditValue", bsRPCheque, "Emitente");
            edtChEmitDocumento.DataBindings.Add("EditValue", bsRPCheque, "EmitenteCpfCnpj");
            edtChFone.DataBindings.Add("EditValue", bsRPCheque, "EmitenteFone");
            rdgSituacao.DataBindings.Add("EditValue", bsRPCheque, "Situacao");

            edtChSituacaoData.DataBindings.Add("EditValue", bsRPCheque, "SituacaoData");
            // Amount editors are two-way bound to the record. edtValorDesc is left out here, and
            // LoadKey sets its value directly.
            edtValor.DataBindings.Add("EditValue", bsRecPag, "Valor");
            edtValorInss.DataBindings.Add("EditValue", bsRecPag, "ValorInss");
            edtValorIssqn.DataBindings.Add("EditValue", bsRecPag, "ValorIssqn");
            edtValorMora.DataBindings.Add("EditValue", bsRecPag, "ValorMora");
            edtPorcMulta.DataBindings.Add("EditValue", bsRecPag, "PorcMulta");
            edtDiasMulta.DataBindings.Add("EditValue", bsRecPag, "DiasMulta");
            edtPorcMora.DataBindings.Add("EditValue", bsRecPag, "PorcMora");
            edtNotaNumero.DataBindings.Add("EditValue", bsRecPag, "NotaNumero");
            edtNotaTotal.DataBindings.Add("EditValue", bsRecPag, "NotaTotal");
            edtNotaSerie.DataBindings.Add("EditValue", bsRecPag, "NotaSerie");
            edtNtaHandle.DataBindings.Add("EditValue", bsRecPag, "NtaHandle");
            lkpHistorico.DataBindings.Add("EditValue", bsRecPag, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsRecPag, "HisComplemento");
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsRecPag, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never);
            edtObservacao.DataBindings.Add("EditValue", bsRecPag, "Observacao");

            //Sacador/Avalista
            edtCnpjCpfSacorAvalista.DataBindings.Add("EditValue", bsRecPag, "CpfCnpjSacadorAvalista");
            // Sacador/avalista fields are two-way bound like the other plain fields, so typed
            // values go straight to the record's CpfCnpjSacadorAvalista and NomeSacadorAvalista.
            edtNomeSacorAvalista.DataBindings.Add("EditValue", bsRecPag, "NomeSacadorAvalista");
        }


        /// <summary>
        /// Loads the record whose handle arrives in value. The value is unboxed with a direct cast,
        /// so it must be a boxed int. The cheque and the movements are fetched from the loaded
        /// entity before any binding source is touched.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var financeiro = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Recpag>((int)value);

            // A record without a cheque yields null here, which the check before binding handles.
            var cheque = new FinanceiroBLL().ListChequePorFinanceiro(financeiro);
            _movimentos = new FinanceiroBLL().ListMovimentosPorFinanceiro(financeiro);
            // The snapshot is taken before the record is bound, so it holds the stored amount
            // rather than anything edited in the form.
            _valor = financeiro.Valor;

            // Replacing the DataSource rebinds every control that targets bsRecPag at once,
            // including the lookups that read related entities.
            bsRecPag.DataSource = financeiro;
            // edtValorDesc has no binding in the constructor, so it is filled by hand. A null
            // ValorDesc shows as 0.
            edtValorDesc.EditValue = financeiro.ValorDesc ?? 0;

            // When no cheque exists, the placeholder RpCheque from the constructor stays bound and
            // the cheque fields show its values.
            if (cheque != null)
                bsRPCheque.DataSource = cheque;

            // The temporary copies and the grid binding happen only when movements came back.
            // Otherwise bsTempMovtos keeps whatever DataSource it already had.
            if (_movimentos != null)
            {
                // Passes the record, its movements and the two temporary holders created in the
                // constructor. bsTempMovtos is pointed at _tempMovtos only after this call.
                FinanceiroBLL.setFinanceiroParaTemporarias(financeiro, _movimentos, _tempFin, _tempMovtos);
                bsTempMovtos.DataSource = _tempMovtos;
            }

            // HabilitarCheque gets the record's document type and is skipped when the record has
            // none.
            if (financeiro.TpdocHandle != null) HabilitarCheque(financeiro.TpdocHandle);

            //Sacador/Avalista
            if (financeiro.CpfCnpjSacadorAvalista != null) {
                // The call runs whenever CpfCnpjSacadorAvalista is not null and receives the
                // document type, not the CPF/CNPJ. A record whose TpdocHandle is null but whose
                // CPF/CNPJ is set still reaches this call, with a null argument.
                HabilitarSacadorAvalista(financeiro.TpdocHandle);
            }


            // Inclusion audit labels are filled without null checks on IData or IHora. Alteration
            // labels come next and stay empty when the record has never been altered.
            lblI_Usu.Text = financeiro.IUsu;
            lblI_Data.Text = DateTimeUtil.DateTimeToStr(financeiro.IData);
            lblI_Hora.Text = DateTimeUtil.TimeToStr(financeiro.IHora);

            lblA_Usu.Text = financeiro.AUsu;
            // AData and AHora are checked for null, so a record with no alteration shows blank
            // date and time instead of formatting a missing value.
            lblA_Data.Text = financeiro.AData != null ? DateTimeUtil.DateTimeToStr(financeiro.AData) : "";
            lblA_Hora.Text = financeiro.AHora != null ? DateTimeUtil.TimeToStr(financeiro.AHora) : "";

            // The "N2" format uses the current culture with two decimals. Under en-US, 1234.5
            // shows as "1,234.50", and under pt-BR the same value shows as "1.234,50".
            lblVlrINSS_2.Text = financeiro.ValorInss.ToString("N2");
            lblValorIRRF_2.Text = financeiro.ValorIrrf.ToString("N2");

            // Keeps the handles of the related history entry and person so other code can use them
            // without going back through the bound entity. Each one falls back to 0 when the
            // relation is null.
            _handleHistorico = financeiro.HisHandle != null ? financeiro.HisHandle.Handle : 0;
            _handlePessoa = financeiro.PesHandle != null ? financeiro.PesHandle.Handle : 0;
        }

        #region Components

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDocumento;
        private DevExpress.XtraTab.XtraTabPage tabEnquadramento;
        private DevExpress.XtraTab.XtraTabPage tabObservacao;
        #region DOCUMENTO
        private DevExpress.XtraEditors.PanelControl pnlDocumento;
        private DevExpress.XtraEditors.TextEdit edtQuantParc;
        private DevExpress.XtraEditors.TextEdit edtDocparc;
        private DevExpress.XtraEditors.LabelControl lblParcela;
        private DevExpress.XtraEditors.LabelControl lblConta;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit edtDigito;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.RadioGroup rdgConta;
        /// <summary>
        /// Binding source for the Recpag being edited. It starts with an empty Recpag, and LoadKey
        /// replaces it with the loaded record.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecPag;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.DateEdit edtDtVencprev;
        private DevExpress.XtraEditors.LabelControl lblDtVencprev;
        private DevExpress.XtraEditors.DateEdit edtDataVencimento;
        private DevExpress.XtraEditors.LabelControl lblDataVencimento;
        private DevExpress.XtraEditors.DateEdit edtDataEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataEmissao;
        private DevExpress.XtraEditors.DateEdit edtDataLanc;
        private DevExpress.XtraEditors.LabelControl lblDataLanc;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblPesConta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPesConta;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblTipoDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lbldias;
        private DevExpress.XtraEditors.LabelControl lblApos;
        private DevExpress.XtraEditors.LabelControl lblMulta;
        private DevExpress.XtraEditors.LabelControl lblValorMora;
        private DevExpress.XtraEditors.LabelControl lblValorIssqn;
        private DevExpress.XtraEditors.LabelControl lblValorDesc;
        private DevExpress.XtraEditors.LabelControl lblValorInss;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblaomes;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit edtNtaHandle;
        private DevExpress.XtraEditors.LabelControl lblNtaHandle;
        private DevExpress.XtraEditors.TextEdit edtNotaSerie;
        private DevExpress.XtraEditors.LabelControl lblNotaSerie;
        private DevExpress.XtraEditors.LabelControl lblNotaTotal;
        private DevExpress.XtraEditors.TextEdit edtNotaNumero;
        private DevExpress.XtraEditors.LabelControl lbNotaNumero;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblVlrINSS_2;
        private DevExpress.XtraEditors.LabelControl lblVlrINSS_1;
        private DevExpress.XtraEditors.LabelControl lblValorIRRF_2;
        private DevExpress.XtraEditors.LabelControl lblValorIRRF_1;
        private DevExpress.XtraEditors.SpinEdit edtPorcMora;
        private DevExpress.XtraEditors.SpinEdit edtValorMora;
        private DevExpress.XtraEditors.SpinEdit edtValorIssqn;
        private DevExpress.XtraEditors.SpinEdit edtValorInss;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.SpinEdit edtNotaTotal;

        #endregion
        #region OBSERVAÇÃO
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        #endregion
        #region ENQUADRAMENTO
        private DevExpress.XtraEditors.PanelControl pnlEnquandramento;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpEnquadramento;
        /// <summary>
        /// The movements grid and its view are public, so code outside this form can reach them.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdTempMovtos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempMovtos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnAlterarMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnIncluirMovimentos;
        private DevExpress.XtraEditors.GroupControl grpTesouraria;
        private DevExpress.XtraEditors.GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdTempRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempRateios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Feeds the movements grid. LoadKey sets it to _tempMovtos only when movements were found.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTempMovtos;
        private DevExpress.XtraTab.XtraTabControl tabDocCheque;
        private DevExpress.XtraTab.XtraTabPage tabDoc;
        private DevExpress.XtraEditors.PanelControl pnlDocto;
        private DevExpress.XtraTab.XtraTabPage tabCheque;
        private DevExpress.XtraEditors.PanelControl pnlCheque;
        private DevExpress.XtraEditors.PanelControl pnlCabecalho;
        private DevExpress.XtraEditors.LabelControl lblChBanco;
        private DevExpress.XtraEditors.TextEdit edtChBanco;
        private DevExpress.XtraEditors.LabelControl lblSituacao;
        private DevExpress.XtraEditors.RadioGroup rdgSituacao;
        private DevExpress.XtraEditors.TextEdit edtChFone;
        private DevExpress.XtraEditors.LabelControl lblChFone;
        private DevExpress.XtraEditors.TextEdit edtChEmitDocumento;
        private DevExpress.XtraEditors.LabelControl lblChEmitDocumento;
        private DevExpress.XtraEditors.TextEdit edtChEmit;
        private DevExpress.XtraEditors.LabelControl lblChEmit;
        private DevExpress.XtraEditors.LabelControl lblChSituacaoData;
        private DevExpress.XtraEditors.TextEdit edtChequeNr;
        private DevExpress.XtraEditors.LabelControl lblChequeNr;
        private DevExpress.XtraEditors.TextEdit edtChConta;
        private DevExpress.XtraEditors.LabelControl lblChConta;
        private DevExpress.XtraEditors.TextEdit edtChAgencia;
        private DevExpress.XtraEditors.LabelControl lblChAgencia;
        private DevExpress.XtraEditors.PanelControl pnlValores;
        /// <summary>
        /// Binding source for the record's cheque. It starts with an empty RpCheque and changes
        /// only if LoadKey finds a cheque.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRPCheque;
        private DevExpress.XtraEditors.DateEdit edtChSituacaoData;
        /// <summary>
        /// Binding source declared for the rateios grid. The constructor and LoadKey never assign
        /// its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTempRateios;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblMovControle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblMovBanco;
        private DevExpress.XtraEditors.LabelControl lblMovValor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblMovDoc;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblMovData;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblMovES;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        #endregion
        private DevExpress.XtraEditors.LabelControl lblA_Usu;
        private DevExpress.XtraEditors.LabelControl lblI_Usu;
        private DevExpress.XtraEditors.LabelControl lblUsuHora;
        private DevExpress.XtraEditors.LabelControl lblUsuData;
        private DevExpress.XtraEditors.LabelControl lblUsu;
        private DevExpress.XtraEditors.LabelControl lblA_Data;
        private DevExpress.XtraEditors.LabelControl lblI_Data;
        private DevExpress.XtraEditors.LabelControl lblI_Hora;
        private DevExpress.XtraEditors.LabelControl lblA_Hora;
        private DevExpress.XtraEditors.LabelControl lblInclusao;
        private DevExpress.XtraEditors.LabelControl lblAlteracao;
        private DevExpress.XtraEditors.SpinEdit edtDiasMulta;
        private DevExpress.XtraEditors.SpinEdit edtPorcMulta;
        /// <summary>
        /// Discount editor. It has no data binding, and its value is set directly in LoadKey from
        /// ValorDesc.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtValorDesc;

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private ContextMenuStrip cmsGridMovtos;
        private ToolStripMenuItem mniGridMovtosSalvarLayout;
        private ToolStripMenuItem mniGridMovtosRestaurarLayout;
        public ContextMenuStrip cmsGridRateios;
        private ToolStripMenuItem mniGridRateiosSalvarLayout;
        private ToolStripMenuItem mniGridRateiosRestaurarLayout;
        public ComboBoxEdit lkpGrupoGerencial;
        private LabelControl lblGrupoGerencial;
        private DevExpress.XtraTab.XtraTabPage TabSacadorAvalista;
        private LabelControl lblSacadorAvalista;
        private TextEdit edtCnpjCpfSacorAvalista;
        private LabelControl lblCnpjCpfSacorAvalista;
        private TextEdit edtNomeSacorAvalista;
        private LabelControl lblNomeSacorAvalista;
        private SimpleButton btnBuscarSacadorAvalista;
        /// <summary>
        /// Container for components that need disposal. It starts as null until it is assigned
        /// elsewhere in the class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
}
