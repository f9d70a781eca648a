/*
 * Search screen for financial documents (receivables and payables) built on a tabbed search base
 * form, whose many controls are created by InitializeComponent in the other part of this partial
 * class. The base form's modeloTela drives the screen's mode: it picks the label passed to the
 * filter dialog and defines the cheque-pre view. Before a maintenance operation, ValidarManutencao
 * loads the document selected in the grid and may block the operation. Insert and Update open
 * either the full or the simplified maintenance form, chosen by a system parameter, and record the
 * affected handle in handleManutencao.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.BLL;
namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinanceiro : FormPesAbas
    {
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
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumnValor;
        private GridColumn gridColumnSaldo;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        private DevExpress.XtraBars.BarButtonItem barBtnHistorico;
        private DevExpress.XtraBars.PopupMenu popmMenu;
        private DevExpress.XtraBars.BarButtonItem barBtnSubsDocto;
        private DevExpress.XtraBars.BarButtonItem barBtnDoctoVinculados;
        private DevExpress.XtraBars.BarButtonItem barBtnComissoes;
        private DevExpress.XtraBars.BarButtonItem barBtnEtiquetas;
        private DevExpress.XtraBars.BarButtonItem barBtnPrevisao;
        private DevExpress.XtraBars.BarButtonItem barBtnObservacao;
        private DevExpress.XtraBars.BarButtonItem barBtnContabilizacao;
        private DevExpress.XtraBars.BarButtonItem barBtnBloquear;
        private DevExpress.XtraBars.BarButtonItem barBtnLiberar;
        private DevExpress.XtraBars.BarManager bmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        public DevExpress.XtraEditors.SimpleButton btnPagtoRecbto;
        public DevExpress.XtraEditors.SimpleButton btnMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnPrepararBaixas;
        private DevExpress.XtraTab.XtraTabPage tabMovimento;
        public DevExpress.XtraEditors.SimpleButton btnDoctosPrepBaixa;
        private DevExpress.XtraBars.BarButtonItem barBtnConsultarNota;
        private GridColumn gridColumn23;
        private DevExpress.XtraBars.BarButtonItem barBtnGerarBoleto;
        /// <summary>
        /// The new modifier hides the base form's member of the same name. Code typed as
        /// FormPesFinanceiro reaches this control, while code typed as the base class still reaches
        /// the inherited one.
        /// </summary>
        private new DevExpress.XtraEditors.GroupControl grpEnquandramento;
        private DevExpress.XtraEditors.PanelControl pnlDocumento;
        /// <summary>
        /// Hides the inherited grpRateios in the same way as grpEnquandramento above, so which
        /// control is reached depends on the static type used.
        /// </summary>
        private new DevExpress.XtraEditors.GroupControl grpRateios;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        public DevExpress.XtraGrid.GridControl grdMovimentos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMovimentos;
        private GridView gridView1;
        public DevExpress.XtraGrid.GridControl grdRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRateios;
        private GridView gridView3;
        private BindingSource bsMovimentos;
        private BindingSource bsRateios;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnMovExcluir;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.LabelControl lblRpDocto;
        private DevExpress.XtraEditors.LabelControl lblRpDigito;
        private DevExpress.XtraEditors.LabelControl lblRpQuantParc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblRpDocParc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblRpData;
        private DevExpress.XtraEditors.LabelControl lblRpDtVenc;
        private DevExpress.XtraEditors.LabelControl lblVenc;
        private DevExpress.XtraEditors.LabelControl lblRpValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblSaldo;
        private DevExpress.XtraEditors.LabelControl lblRpSaldo;
        private DevExpress.XtraEditors.SimpleButton btnMovAbatimento;
        private DevExpress.XtraEditors.SimpleButton btnMovCancelamento;
        private DevExpress.XtraEditors.SimpleButton btnMovAlterarContaFin;
        private DevExpress.XtraEditors.GroupControl grpTesouraria;
        private DevExpress.XtraEditors.LabelControl lblMovES;
        private DevExpress.XtraEditors.LabelControl lblMovValor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblMovDoc;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblMovData;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblMovBanco;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblMovControle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblDoc;
        private GridColumn gridColumn35;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblRpControle;
        private DevExpress.XtraEditors.LabelControl lblMovHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.SimpleButton btnMovEstorno;
        private DevExpress.XtraEditors.LabelControl lblMovCheque;
        private DevExpress.XtraEditors.LabelControl lblMovCheque_;
        private DevExpress.XtraEditors.LabelControl lblMovDoctosBaixados;
        public ContextMenuStrip cmsGridRateios;
        private ToolStripMenuItem mniGridRateiosSalvarLayout;
        private ToolStripMenuItem mniGridRateiosRestaurarLayout;
        private ContextMenuStrip cmsGridMovtos;
        private ToolStripMenuItem mniGridMovtosSalvarLayout;
        private ToolStripMenuItem mniGridMovtosRestaurarLayout;
        private DevExpress.XtraEditors.DropDownButton btnCompensacao;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarManager bmCompensacao;
        private DevExpress.XtraBars.PopupMenu popmCompensacao;
        private DevExpress.XtraBars.BarButtonItem barBtnCompEncontroContas;
        private DevExpress.XtraBars.BarButtonItem barBtnCompAdtoFornecedores;
        private DevExpress.XtraBars.BarButtonItem barBtnCompChequesPre;
        private DevExpress.XtraTab.XtraTabPage tabDoctosVinculados;
        public DevExpress.XtraGrid.GridControl gridDoctosVinculados;
        public DevExpress.XtraGrid.Views.Grid.GridView gdvwDoctosVinculados;
        private GridView gridView4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem barbtnDoctosVinculados;
        private DevExpress.XtraEditors.LabelControl lblDocControle;
        private DevExpress.XtraEditors.LabelControl lblDoctoConta;
        private DevExpress.XtraEditors.LabelControl lblDoctoNF;
        private DevExpress.XtraEditors.LabelControl lblDoctoValor;
        private DevExpress.XtraEditors.TextEdit edtDoctoNF;
        private DevExpress.XtraEditors.TextEdit edtDoctoControle;
        private DevExpress.XtraEditors.TextEdit edtDoctoPessoa;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit edtDocto;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtDoctoParc;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edtDoctoControleNta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit edtDoctoSaldo;
        private DevExpress.XtraEditors.TextEdit edtDoctoConta;
        private DevExpress.XtraEditors.SpinEdit edtDoctoValor;
        private BindingSource bsDoctosVinculados;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn15;
        private DevExpress.XtraBars.BarButtonItem bbiAlterarGrupoGerencial;
        private GridColumn gridColumn16;
        private GridColumn gridColumn52;
        private DevExpress.XtraEditors.SimpleButton btnVoltarDocumento;
        private DevExpress.XtraEditors.PanelControl pnlDoctosVinc;
        private DevExpress.XtraEditors.SimpleButton btnVoltarDocto2;
        private GridColumn gridColumn53;
        private DevExpress.XtraEditors.SimpleButton btnMovAlterarContaCtb;
        private GridColumn gridColumn54;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn55;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarButtonItem bbiEmissoes;
        private GridColumn gridColumn56;
        private DevExpress.XtraEditors.SimpleButton btnAcrescimo;
        private GridColumn gridColumnValorLiquido;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn70;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn gridColumn71;
        private DevExpress.XtraBars.BarButtonItem bbi_ConsultaUsuario;
        private DevExpress.XtraBars.BarButtonItem barBtnConsultarOS;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private DevExpress.XtraBars.BarButtonItem barButtonExcluirBoleto;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
                

        /// <summary>
        /// True only when the screen runs in mode 10. It is computed on each read, so it follows
        /// any later change to modeloTela.
        /// </summary>
        private bool _visaoChequePre
        {
            get { return modeloTela == 10; }
        }
       
        /// <summary>
        /// Starts as an empty string paired with zero, so readers get a non-null tuple even before
        /// anything assigns it.
        /// </summary>
        public Tuple<string, int> _origemFinanceiro = new Tuple<string, int>("", 0);

        /// <summary>
        /// Created empty at construction, so code reading the movement list sees zero items rather
        /// than null until the list is replaced.
        /// </summary>
        private IList<Movimentos> _listMovimentos = new List<Movimentos>();

        /// <summary>
        /// Has no access modifier, so it is private like the other fields. It starts as an empty
        /// list for the same reason as _listMovimentos.
        /// </summary>
        IList<Movimentos> _listaDoctosVinculados = new List<Movimentos>();

        /// <summary>
        /// Designer-managed container for components that need disposal. It stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormPesFinanceiro()
        {
            // Must run first, because the control fields declared above are only instantiated
            // here.
            InitializeComponent();

            // The base search form uses "handle" as the key column to identify the selected
            // record.
            this.Key       = "handle";
            // Both branches of the conditional give the same text, so Chave is "PesFinanceiro"
            // whatever the mode.
            this.Chave     = _visaoChequePre ? "PesFinanceiro" : "PesFinanceiro";
            // ClassForm is the inclusion form type. Insert and Update below build their own forms
            // instead of instantiating this type, and Update only checks that it is non-null.
            this.ClassForm = typeof(FormManFinanceiroInc);

            // Turns off continuous inclusion, so the base form does not reopen a new inclusion
            // after each save.
            this.inclusaoContinua = false;
        }

        /// <summary>
        /// Opens the financial filter dialog for the current mode. The grid is reloaded and true is
        /// returned only when the user confirms with OK. Cancelling leaves the data as it was and
        /// returns false.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaFinanceiro formFiltroPesquisaFinanceiro = new FormFiltroPesquisaFinanceiro())
            {
                // The dialog receives the same mode as this screen, so its filters match the
                // payable, receivable or cheque-pre view.
                formFiltroPesquisaFinanceiro.modeloTela = this.modeloTela;
                // The label follows the mode. A mode of 0 or less gives an empty string, exactly
                // 2001 gives "Pagar", and any other positive value gives "Receber". For example,
                // mode 10 (the cheque-pre view) gives "Receber".
                formFiltroPesquisaFinanceiro.textoTelaFiltro = (this.modeloTela > 0 ? (this.modeloTela == 2001 ? "Pagar" : "Receber") : "");
                // The dialog is modal. DialogResult is read only after it closes, and the using
                // block disposes the dialog on every path.
                formFiltroPesquisaFinanceiro.ShowDialog();

                if (formFiltroPesquisaFinanceiro.DialogResult == DialogResult.OK)
                {
                    this.LoadData();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Decides whether a maintenance operation may go ahead on the grid's selected document. It
        /// returns false after showing a message for each blocking rule. It returns true when there
        /// is no selected document or when every check passes.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            // A result of zero or less means no document is selected. That case skips all checks
            // and allows the operation.
            int handleRecPag = this.getHandlePosicionadoNoGridRecPag();

            if (handleRecPag > 0)
            {
                // Fetches a fresh copy of the document, so the checks use stored values rather
                // than what the grid shows.
                Recpag entityRecPag = new FinanceiroBLL().LoadFinanceiro(handleRecPag);

                // Only documents whose origin is exactly "Financeiro" can be maintained here.
                // Documents created by other modules are rejected, and the message names their
                // origin.
                if (entityRecPag.Origem != "Financeiro")
                {
                    ControlMessage.ShowMessage("Operação não permitida porque o documento " + entityRecPag.Handle + " é de origem = " + entityRecPag.Origem + ".");
                    return false;
                }
                else
                {
                    // A positive RPHandleOrigem means another document generated this one. The
                    // user is sent to that source document instead.
                    if (entityRecPag.RPHandleOrigem > 0)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque o documento " + entityRecPag.Handle + " foi gerado pelo documento " + entityRecPag.RPHandleOrigem + ".\nA manutenção deve ser feita no documento de origem.");
                        return false;
                    }
                    else
                    {
                        string motivoNaoPermitido;

                        // Runs for every operation, not only deletion. Any non-empty string
                        // returned is treated as the blocking reason and shown as is.
                        string retorno = FinanceiroBLL.getValidarExclusaoFinanceiro(entityRecPag.Handle, out motivoNaoPermitido);

                        if (retorno != string.Empty)
                        {
                            ControlMessage.ShowMessage(retorno);
                            return false;
                        }

                        // The substitution warning applies only to deletion, because deleting the
                        // document undoes the whole linked substitution.
                        if (op == OperationForm.Delete)
                        {
                            RpSubstituicao entityRpSubstituicao = new FinanceiroBLL().getRpSubstituicaoPorRecPag(entityRecPag);

                            if (entityRpSubstituicao != null)
                            {
                                // Declining the confirmation cancels the deletion. Accepting it
                                // falls through to the final return true.
                                if (!ControlMessage.ShowMessageConfirmation("ATENÇÃO!\n\nEste Documento tem ligação com a Substituição de Documentos(" + entityRpSubstituicao.Handle + "),\ncaso o mesmo seja excluído toda a Substituição de Documentos também será desfeita.\n\nDeseja prosseguir com a exclusão ?"))
                                    return false;
                            }
                        }

                    }
                }
            }
            else
                return true;

            return true;
        }

        /// <summary>
        /// Opens a maintenance form in insert mode. On OK it stores the new record's key in
        /// handleManutencao and returns true. If the user cancels, it returns false and
        /// handleManutencao is left unchanged.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                FormMan nextForm = null;
                // The system parameter is compared in lowercase, so "Sim" or "SIM" also selects
                // the simplified screen. Any other value selects the full inclusion form.
                if (managerBll.GetValorParametro("SISTEMA", "UTILIZA_TELA_SIMPLIFICADA_FINANCEIRO").ToLower() == "sim")
                {
                    nextForm = new FormManFinanceiroIncSimplificada();
                }
                else
                {
                    nextForm = new FormManFinanceiroInc();
                }

                // Operation is set before ShowDialog so the form opens in insert mode.
                nextForm.Operation = OperationForm.Insert;

                // The using statement disposes the form once the dialog returns, whatever the
                // result.
                using (nextForm)
                if (nextForm.ShowDialog() == DialogResult.OK)
                {
                    // A null KeyValue leaves the previous handleManutencao in place, so the base
                    // form may still point at the earlier record after a confirmed insert.
                    if (nextForm.KeyValue != null)
                        this.handleManutencao = nextForm.KeyValue;

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the exception's stack trace to this line.
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Opens a maintenance form for the record identified by value. The requested operation is
        /// passed through, defaulting to None. Returns true only when the user confirms with OK.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {

            try
            {
                // No form is opened while ClassForm is null. That case falls through to return
                // false.
                if (this.ClassForm != null)
                {
                    
                    FormMan nextForm = null;
                    // The same system parameter as in Insert chooses between the simplified and
                    // the full alteration form.
                    if (managerBll.GetValorParametro("SISTEMA", "UTILIZA_TELA_SIMPLIFICADA_FINANCEIRO").ToLower() == "sim")
                    {
                        nextForm = new FormManFinanceiroAltSimplificada();
                    }
                    else
                        nextForm = new FormManFinanceiroAlt();

                    nextForm.KeyValue = value;
                    // handleManutencao is set before the dialog is shown, so it holds this
                    // record's key even if the user cancels.
                    this.handleManutencao = value;
                    // The caller's operation is passed to the form, so the same alteration form
                    // can serve different operations.
                    nextForm.Operation = op;
                    // The form is disposed when the using block ends, after its result has been
                    // read.
                    using (nextForm)
                    if (nextForm.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                // As in Insert, any exception is rethrown to the caller rather than handled, and
                // its original stack trace is lost.
                throw ex;
            }

            return false;
        }
    }
}
