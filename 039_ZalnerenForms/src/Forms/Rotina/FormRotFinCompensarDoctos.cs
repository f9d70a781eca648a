/*
 * Runs a modal dialog that offsets ("compensates") documents against the Recpag the caller puts in
 * financeiro, choosing behaviour by the caller-set tipo. On Shown it fetches candidate documents
 * from FinanceiroBLL and binds them to the grid. Ticking the "SIM"/"NÃO" check column recalculates
 * the quantity and totals panel. Confirm validates, gathers the ticked rows into
 * _doctosSelecionados and listaHandle, and calls FinanceiroBLL.pFinanceiro_Compensar. It then
 * reloads financeiro to offer a follow-up document for any remaining balance and closes with
 * DialogResult.OK, leaving the public fields readable by the caller.
 */
#pragma warning disable 612
#pragma warning disable 108

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinCompensarDoctos : FormBase
    {
        /// <summary>
        /// Rebuilt on every confirm from the bound _documentos objects whose AuxProc is "SIM", so
        /// repeated clicks never accumulate stale entries.
        /// </summary>
        public IList<Recpag> _doctosSelecionados;
        /// <summary>
        /// Only "Enc.Cta", "Adiant" and "Cheque" pick a title and a loader; any other value leaves
        /// the title blank and the grid empty.
        /// </summary>
        public string tipo { get; set; }
        /// <summary>
        /// Must be set before the form is shown; when it is null, Shown loads nothing and
        /// confirming would fail on its Handle.
        /// </summary>
        public Recpag financeiro { get; set; }
        /// <summary>
        /// Starts as an empty list so an unrecognised tipo still binds an empty grid instead of
        /// null.
        /// </summary>
        public IList<Recpag> _documentos = new List<Recpag>();
        public string listaHandle = string.Empty;
        protected PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private BindingSource bsDoctos;
        private PanelControl pnlSelecionar;
        private PanelControl panelControl1;
        /// <summary>
        /// btnConfirmar_Click casts this editor's EditValue to decimal, so it relies on
        /// AtualizarTotaisDoctosSelecionados or the designer default having stored a decimal.
        /// </summary>
        private SpinEdit edtSelectTotSaldo;
        private SpinEdit edtSelectTotValor;
        private LabelControl lblSelectTotDoctos;
        private LabelControl lblSelecQtde;
        private SpinEdit edtSelecQtde;
        private LabelControl lblVlrDocto;
        private TextEdit edtNome;
        private LabelControl lblNome;
        private SpinEdit edtVlrDocto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuximp;
        public DevExpress.XtraGrid.GridControl grdDocumentos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocumentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoDocto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBanHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDtVencprev;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSaldoSubstituir;
        public System.Windows.Forms.ContextMenuStrip cmsCompensacao;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mnirestaurarLayoutOriginal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private PanelControl pnlParametros;
        private LabelControl lblDtCompensacao;
        private DateEdit edtDataCompensacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ComboBoxEdit lkpHistorico;
        private LabelControl lblHistorico;
        private MemoEdit edtHisComplemento;
        private LabelControl lblComissao;
        private ComboBoxEdit cbbComissao;
        private System.ComponentModel.IContainer components = null;

        public FormRotFinCompensarDoctos()
        {
            InitializeComponent();
        }

        private void FormRotFinSelecaoDoctos_Shown(object sender, EventArgs e)
        {
            // Index 0 selects "Baixar"; the editor's text typing is disabled, so the value later
            // passed to compensation is always one of its two items.
            this.cbbComissao.SelectedIndex = 0;
            // The saved layout is looked up under grdvwDocumentos.Name, the same key the
            // context-menu save and restore items use.
            this.grid_LoadConfXml(grdvwDocumentos, grdvwDocumentos.Name);
            if (financeiro != null && !String.IsNullOrEmpty(tipo))
            {
                if (tipo == "Enc.Cta")
                    this.Text = "Encontro de Contas";
                else if (tipo == "Adiant")
                    this.Text = "Adiantamento a Fornecedores";
                else if (tipo == "Cheque")
                    this.Text = "Cheques Pré-Datado";
                edtNome.Text = financeiro.PesHandle != null ? financeiro.PesHandle.Nome : "";
                edtVlrDocto.EditValue = financeiro.Valor;
                // The default compensation date is today with the time part removed.
                this.edtDataCompensacao.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);

                // The wait message is closed in finally so an exception from a loader cannot leave
                // it on screen.
                ControlMessage.ShowMessageWait("Aguarde carregando dados......");
                try
                {
                    // Enc.Cta filters by person and account, Adiant also passes the current
                    // document's handle, and Cheque filters by account only.
                    if (tipo == "Enc.Cta")
                        _documentos = new FinanceiroBLL().getListDoctosEncontroContas(financeiro.PesHandle, financeiro.Conta);
                    else if (tipo == "Adiant")
                        _documentos = new FinanceiroBLL().getListDoctosAdiantamentos(financeiro.PesHandle, financeiro.Conta, financeiro.Handle);
                    else if (tipo == "Cheque")
                        _documentos = new FinanceiroBLL().getListDoctosCheques(financeiro.Conta);
                    AtualizarGridDoctos();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void AtualizarGridDoctos()
        {
            // Setting DataSource to null first forces the grid to rebind even when the same list
            // instance is assigned again.
            bsDoctos.DataSource = null;
            bsDoctos.DataSource = _documentos;
            grdDocumentos.DataSource = null;
            grdDocumentos.DataSource = bsDoctos;
        }

        private void AtualizarTotaisDoctosSelecionados()
        {
            // Commits the checkbox being edited so the loop below reads the new AuxProc value
            // rather than the old one.
            grdvwDocumentos.CloseEditor();
            var colSelect = grdvwDocumentos.Columns.ColumnByFieldName("AuxProc");
            var colValor = grdvwDocumentos.Columns.ColumnByFieldName("Valor");
            var colSaldoCompensar = grdvwDocumentos.Columns.ColumnByFieldName("_SaldoCompensar");
            // Loops over data row handles 0 to DataRowCount-1. Example: rows ticked with Valor 100
            // and 50 and _SaldoCompensar 80 and 50 give quantity 2, total 150 and saldo 130.
            var count = grdvwDocumentos.DataRowCount;
            decimal dRecno = default(decimal), dTotal = default(decimal), dTotalSaldoCompensar = default(decimal);
            for (int i = 0; i < count; i++)
            {
                var row = grdvwDocumentos.GetRowCellValue(i, colSelect);
                // "as string" turns a non-string value into null, so only a cell exactly equal to
                // "SIM" is counted.
                if (row as string == "SIM")
                {
                    var vl = grdvwDocumentos.GetRowCellValue(i, colValor);
                    var vlSaldoCompensar = grdvwDocumentos.GetRowCellValue(i, colSaldoCompensar);
                    // The casts expect each ticked row's Valor and _SaldoCompensar cells to hold
                    // boxed decimals.
                    dTotal += (decimal)vl;
                    dTotalSaldoCompensar += (decimal)vlSaldoCompensar;
                    dRecno += decimal.One;
                }
            }
            edtSelecQtde.EditValue = dRecno;
            edtSelectTotValor.EditValue = dTotal;
            edtSelectTotSaldo.EditValue = dTotalSaldoCompensar;
        }

        private void chkAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            AtualizarTotaisDoctosSelecionados();
        }

        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(grdvwDocumentos, grdvwDocumentos.Name);
        }

        private void mnirestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(grdvwDocumentos.Name);
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which returns false and focuses the
        /// field when it can take focus. The history field is mandatory only for Adiant.
        /// </summary>
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(edtDataCompensacao.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Compensação"));
                if (this.edtDataCompensacao.CanFocus) this.edtDataCompensacao.Focus();
                return false;
            }
            // The date-period rule is decided by GlobalConfig; this method only reacts to its
            // result.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataCompensacao.DateTime, true, "Data de Compensação"))
            {
                if (this.edtDataCompensacao.CanFocus) this.edtDataCompensacao.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(lkpHistorico.Text) && this.tipo == "Adiant")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (this.lkpHistorico.CanFocus) this.lkpHistorico.Focus();
                return false;
            }
            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                _doctosSelecionados = new List<Recpag>();
                if (_documentos == null) return;
                foreach (Recpag folder in _documentos)
                {
                    if (folder.AuxProc == "SIM")
                        _doctosSelecionados.Add(folder);
                }

                // A selection whose saldo total is zero is rejected like an empty selection.
                if (_doctosSelecionados == null || (decimal)this.edtSelectTotSaldo.EditValue == decimal.Zero)
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                    return;
                }
                // Adiant allows a single document because listaHandle is later converted to one
                // int.
                if (this.tipo == "Adiant" && _doctosSelecionados.Count > 1)
                {
                    ControlMessage.ShowMessage("Selecione apenas um documento.");
                    return;
                }
                // Example: financeiro.Saldo 500 with ticked saldos 300 and 250 gives a total of
                // 550, which is rejected.
                if (this.tipo == "Cheque" && this.financeiro.Saldo < (decimal)this.edtSelectTotSaldo.EditValue)
                {
                    ControlMessage.ShowMessage("A soma dos documentos selecionados não pode ser maior que o valor do Documento.");
                    return;
                }
                if (_doctosSelecionados.Any())
                {
                    int historico;
                    if (!String.IsNullOrEmpty(lkpHistorico.Text))
                    {
                        var arrHistorico = new string[0];
                        arrHistorico = lkpHistorico.Text.Split('|');
                        // Only the part before the first '|' is used, converted to int and mapped
                        // to a handle; a non-numeric first part makes Convert.ToInt32 throw.
                        historico = FinanceiroBLL.getHandleHistoricoPorCodigo(Convert.ToInt32(arrHistorico[0]));
                    }
                    else
                        historico = 0;
                    // listaHandle is a field and is cleared, then appended to here. Selected handles 10 and
                    // 25 give "10,25,", and the trailing comma is removed below.
                    listaHandle = string.Empty;
                    foreach (Recpag folder in _doctosSelecionados)
                        listaHandle += String.Format("{0},", folder.Handle);

                    if (listaHandle != string.Empty && listaHandle.Any())
                        listaHandle = listaHandle.Remove(listaHandle.Length - 1);

                    if (listaHandle != null) 
                    {
                        // The roles of the two handle arguments swap by tipo. For Adiant, selected
                        // handle 25 with financeiro handle 7 passes 25 and "7"; for the other
                        // types it passes 7 and the list, such as "10,25".
                        FinanceiroBLL.pFinanceiro_Compensar(
                            tipo, tipo == "Adiant" ? Convert.ToInt32(listaHandle) : financeiro.Handle, 
                            tipo == "Adiant" ? financeiro.Handle.ToString() : listaHandle, 
                            this.edtDataCompensacao.DateTime, historico, edtHisComplemento.Text.ToString(), 
                            GlobalUsuario.Usuario.Login, cbbComissao.Text.ToString());                        
                    }
                }
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                // The document is reloaded after compensation so the prompt checks the saldo that
                // remains.
                var financ = new FinanceiroBLL().LoadFinanceiro(this.financeiro.Handle);
                // When the user accepts, the preparation form receives the reloaded document,
                // estorno false and its Conta as tipo.
                if (financ.Saldo > 0 && ControlMessage.ShowMessageConfirmation("Deseja preparar um Documento com a diferença ?"))
                {
                    using (var frmBaixar = new FormRotFinPreparaBaixaDocto())
                    {
                        frmBaixar.Text = "Prepara Documento para Baixa";
                        frmBaixar.estorno = false;
                        frmBaixar.financeiro = financ;
                        frmBaixar.tipo = financ.Conta;
                        frmBaixar.ShowDialog();
                    }
                }
                // OK is set only on this path; closing through btnFechar does not set it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Space toggles the focused row between "SIM" and "NÃO" directly, then refreshes the
        /// totals.
        /// </summary>
        private void chkAuxProc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var colSelect = grdvwDocumentos.Columns.ColumnByFieldName("AuxProc");
                var rowHandle = grdvwDocumentos.FocusedRowHandle;
                var row = grdvwDocumentos.GetRowCellValue(rowHandle, colSelect);
                grdvwDocumentos.SetRowCellValue(rowHandle, colSelect, row as string == "SIM" ? "NÃO" : "SIM");
                AtualizarTotaisDoctosSelecionados();
            }
        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resolves the typed text to a Historicos record, replaces the text with its description,
        /// and fills the complement memo from financeiro fields. The clifor value is Apelido when
        /// the person's Tipo is "F", otherwise Fantasia. TpdocHandle, BanHandle and Data are
        /// dereferenced without null checks.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(this.lkpHistorico, "Historico_Descricao");
            if (historico != null)
            {
                lkpHistorico.Text = historico.Historico_Descricao;
                string clifor = "";
                if (this.financeiro.PesHandle != null)
                    clifor = this.financeiro.PesHandle.Tipo == "F" ? this.financeiro.PesHandle.Apelido : this.financeiro.PesHandle.Fantasia;
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(
                        historico.CdescHistorico,
                        this.financeiro.PesHandle != null ? this.financeiro.PesHandle.Nome : "",
                        clifor,
                        this.financeiro.NotaNumero,
                        "",
                        this.financeiro.TpdocHandle.Descricao,
                        "",
                        this.financeiro.Documento,
                        Convert.ToInt16(this.financeiro.Docparc).ToString(),
                        this.financeiro.QuantParc.ToString(),
                        this.financeiro.Data.Value.ToShortDateString().Substring(3),
                        this.financeiro.BanHandle.Nome,
                        "",
                        "");
            }
        }

        /// <summary>
        /// The ellipsis button (F5 shortcut) opens the history search. A value returned without
        /// donotlookup set is copied as the code. Refocusing the field means leaving it later runs
        /// the lookup in lkpHistorico_Leave.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico formPes = new FormPesHistorico())
                {
                    formPes.ShowDialog();
                    object result = formPes.donotlookup == false ? formPes.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (result != null)
                        this.lkpHistorico.Text = result != null ? result.ToString() : "";
                }
                this.lkpHistorico.Focus();
            }
        }

        private void pnlParametros_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check column is bound to AuxProc and stores the strings "SIM"/"NÃO" through
        /// ValueChecked/ValueUnchecked, which are the values the totals and confirm code compare
        /// against. The Saldo column is bound to _SaldoCompensar, the field that is summed into
        /// edtSelectTotSaldo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.bsDoctos = new System.Windows.Forms.BindingSource(this.components);
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtVlrDocto = new DevExpress.XtraEditors.SpinEdit();
            this.lblVlrDocto = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtSelectTotSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.edtSelectTotValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelectTotDoctos = new DevExpress.XtraEditors.LabelControl();
            this.lblSelecQtde = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecQtde = new DevExpress.XtraEditors.SpinEdit();
            this.chkAuximp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdDocumentos = new DevExpress.XtraGrid.GridControl();
            this.cmsCompensacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnirestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.grdvwDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVencprev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pnlParametros = new DevExpress.XtraEditors.PanelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtDataCompensacao = new DevExpress.XtraEditors.DateEdit();
            this.lblDtCompensacao = new DevExpress.XtraEditors.LabelControl();
            this.lblComissao = new DevExpress.XtraEditors.LabelControl();
            this.cbbComissao = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).BeginInit();
            this.cmsCompensacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).BeginInit();
            this.pnlParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCompensacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCompensacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComissao.Properties)).BeginInit();
            this.SuspendLayout();
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 534);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(854, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(793, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(29, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(822, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(27, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.pnlSelecionar.Controls.Add(this.panelControl1);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(0, 500);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(854, 34);
            this.pnlSelecionar.TabIndex = 103;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.edtVlrDocto);
            this.panelControl1.Controls.Add(this.lblVlrDocto);
            this.panelControl1.Controls.Add(this.edtNome);
            this.panelControl1.Controls.Add(this.lblNome);
            this.panelControl1.Controls.Add(this.edtSelectTotSaldo);
            this.panelControl1.Controls.Add(this.edtSelectTotValor);
            this.panelControl1.Controls.Add(this.lblSelectTotDoctos);
            this.panelControl1.Controls.Add(this.lblSelecQtde);
            this.panelControl1.Controls.Add(this.edtSelecQtde);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(850, 30);
            this.panelControl1.TabIndex = 0;
            this.edtVlrDocto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVlrDocto.Location = new System.Drawing.Point(342, 5);
            this.edtVlrDocto.Name = "edtVlrDocto";
            this.edtVlrDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVlrDocto.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDocto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDocto.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDocto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDocto.Properties.Mask.EditMask = "N02";
            this.edtVlrDocto.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtVlrDocto.Properties.ReadOnly = true;
            this.edtVlrDocto.Size = new System.Drawing.Size(70, 20);
            this.edtVlrDocto.StyleController = this.styleController;
            this.edtVlrDocto.TabIndex = 64;
            this.edtVlrDocto.TabStop = false;
            this.edtVlrDocto.ToolTip = "Total selecionado";
            this.edtVlrDocto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblVlrDocto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVlrDocto.Appearance.Options.UseFont = true;
            this.lblVlrDocto.Location = new System.Drawing.Point(278, 8);
            this.lblVlrDocto.Name = "lblVlrDocto";
            this.lblVlrDocto.Size = new System.Drawing.Size(60, 13);
            this.lblVlrDocto.TabIndex = 63;
            this.lblVlrDocto.Text = "Vlr.Docto : ";
            this.edtNome.Location = new System.Drawing.Point(57, 5);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.ReadOnly = true;
            this.edtNome.Size = new System.Drawing.Size(215, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 2;
            this.lblNome.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNome.Appearance.Options.UseFont = true;
            this.lblNome.Location = new System.Drawing.Point(8, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(41, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome : ";
            this.edtSelectTotSaldo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSelectTotSaldo.Location = new System.Drawing.Point(772, 5);
            this.edtSelectTotSaldo.Name = "edtSelectTotSaldo";
            this.edtSelectTotSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelectTotSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelectTotSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtSelectTotSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotSaldo.Properties.Mask.EditMask = "N02";
            this.edtSelectTotSaldo.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtSelectTotSaldo.Properties.ReadOnly = true;
            this.edtSelectTotSaldo.Size = new System.Drawing.Size(69, 20);
            this.edtSelectTotSaldo.StyleController = this.styleController;
            this.edtSelectTotSaldo.TabIndex = 62;
            this.edtSelectTotSaldo.TabStop = false;
            this.edtSelectTotSaldo.ToolTip = "Total selecionado";
            this.edtSelectTotSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtSelectTotValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSelectTotValor.Location = new System.Drawing.Point(698, 5);
            this.edtSelectTotValor.Name = "edtSelectTotValor";
            this.edtSelectTotValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelectTotValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelectTotValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotValor.Properties.EditFormat.FormatString = "N02";
            this.edtSelectTotValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotValor.Properties.Mask.EditMask = "N02";
            this.edtSelectTotValor.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtSelectTotValor.Properties.ReadOnly = true;
            this.edtSelectTotValor.Size = new System.Drawing.Size(69, 20);
            this.edtSelectTotValor.StyleController = this.styleController;
            this.edtSelectTotValor.TabIndex = 60;
            this.edtSelectTotValor.TabStop = false;
            this.edtSelectTotValor.ToolTip = "Total selecionado";
            this.edtSelectTotValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblSelectTotDoctos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectTotDoctos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectTotDoctos.Appearance.Options.UseBackColor = true;
            this.lblSelectTotDoctos.Appearance.Options.UseFont = true;
            this.lblSelectTotDoctos.Location = new System.Drawing.Point(548, 8);
            this.lblSelectTotDoctos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelectTotDoctos.Name = "lblSelectTotDoctos";
            this.lblSelectTotDoctos.Size = new System.Drawing.Size(144, 13);
            this.lblSelectTotDoctos.TabIndex = 59;
            this.lblSelectTotDoctos.Text = "Tot.Doctos Selecionados :";
            this.lblSelecQtde.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtde.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelecQtde.Appearance.Options.UseBackColor = true;
            this.lblSelecQtde.Appearance.Options.UseFont = true;
            this.lblSelecQtde.Location = new System.Drawing.Point(418, 8);
            this.lblSelecQtde.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecQtde.Name = "lblSelecQtde";
            this.lblSelecQtde.Size = new System.Drawing.Size(80, 13);
            this.lblSelecQtde.TabIndex = 57;
            this.lblSelecQtde.Text = "Selecionados :";
            this.edtSelecQtde.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSelecQtde.Location = new System.Drawing.Point(504, 6);
            this.edtSelecQtde.Name = "edtSelecQtde";
            this.edtSelecQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelecQtde.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.EditFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.Mask.EditMask = "N00";
            this.edtSelecQtde.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtSelecQtde.Properties.ReadOnly = true;
            this.edtSelecQtde.Size = new System.Drawing.Size(38, 20);
            this.edtSelecQtde.StyleController = this.styleController;
            this.edtSelecQtde.TabIndex = 58;
            this.edtSelecQtde.TabStop = false;
            this.chkAuximp.AutoHeight = false;
            this.chkAuximp.Name = "chkAuximp";
            this.grdDocumentos.ContextMenuStrip = this.cmsCompensacao;
            this.grdDocumentos.DataSource = this.bsDoctos;
            this.grdDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdDocumentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDocumentos.Location = new System.Drawing.Point(0, 0);
            this.grdDocumentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocumentos.MainView = this.grdvwDocumentos;
            this.grdDocumentos.Name = "grdDocumentos";
            this.grdDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdDocumentos.Size = new System.Drawing.Size(854, 418);
            this.grdDocumentos.TabIndex = 0;
            this.grdDocumentos.UseEmbeddedNavigator = true;
            this.grdDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocumentos});
            this.cmsCompensacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mnirestaurarLayoutOriginal,
            this.toolStripMenuItem1});
            this.cmsCompensacao.Name = "contextMenuStrip1";
            this.cmsCompensacao.Size = new System.Drawing.Size(206, 54);
            this.cmsCompensacao.Text = "Duplicar Item";
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            this.mnirestaurarLayoutOriginal.Name = "mnirestaurarLayoutOriginal";
            this.mnirestaurarLayoutOriginal.Size = new System.Drawing.Size(205, 22);
            this.mnirestaurarLayoutOriginal.Text = "Restaurar Layout da Lista";
            this.mnirestaurarLayoutOriginal.Click += new System.EventHandler(this.mnirestaurarLayoutOriginal_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            this.grdvwDocumentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnHandle,
            this.gridColumnDocparc,
            this.gridColumnConta,
            this.gridColumnTipoDocto,
            this.gridColumnFilial,
            this.gridColumnBanHandle,
            this.gridColumnData,
            this.gridColumnDtVencprev,
            this.gridColumnValor,
            this.gridColumnSaldo,
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwDocumentos.GridControl = this.grdDocumentos;
            this.grdvwDocumentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocumentos.Name = "grdvwDocumentos";
            this.grdvwDocumentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocumentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocumentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwDocumentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocumentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocumentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocumentos.OptionsView.ShowFooter = true;
            this.grdvwDocumentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwDocumentos.OptionsView.ShowGroupPanel = false;
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 34;
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxProc_CheckStateChanged);
            this.chkAuxProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAuxProc_KeyDown);
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 54;
            this.gridColumnDocparc.Caption = "Parc";
            this.gridColumnDocparc.FieldName = "Docparc";
            this.gridColumnDocparc.Name = "gridColumnDocparc";
            this.gridColumnDocparc.OptionsColumn.AllowEdit = false;
            this.gridColumnDocparc.Visible = true;
            this.gridColumnDocparc.VisibleIndex = 2;
            this.gridColumnDocparc.Width = 37;
            this.gridColumnConta.Caption = "Conta";
            this.gridColumnConta.FieldName = "Conta";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 3;
            this.gridColumnConta.Width = 72;
            this.gridColumnTipoDocto.Caption = "Tipo Docto";
            this.gridColumnTipoDocto.FieldName = "TpdocHandle.Descricao";
            this.gridColumnTipoDocto.Name = "gridColumnTipoDocto";
            this.gridColumnTipoDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoDocto.Visible = true;
            this.gridColumnTipoDocto.VisibleIndex = 4;
            this.gridColumnTipoDocto.Width = 95;
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 5;
            this.gridColumnFilial.Width = 43;
            this.gridColumnBanHandle.Caption = "Banco";
            this.gridColumnBanHandle.FieldName = "BanHandle.Handle";
            this.gridColumnBanHandle.Name = "gridColumnBanHandle";
            this.gridColumnBanHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnBanHandle.Visible = true;
            this.gridColumnBanHandle.VisibleIndex = 6;
            this.gridColumnBanHandle.Width = 40;
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 7;
            this.gridColumnData.Width = 66;
            this.gridColumnDtVencprev.Caption = "Previsão";
            this.gridColumnDtVencprev.FieldName = "DtVencprev";
            this.gridColumnDtVencprev.Name = "gridColumnDtVencprev";
            this.gridColumnDtVencprev.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVencprev.Visible = true;
            this.gridColumnDtVencprev.VisibleIndex = 8;
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 9;
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N02";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "_SaldoCompensar";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnSaldo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 10;
            this.gridColumn1.Caption = "Cheque";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            this.gridColumn2.Caption = "Emitente";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 12;
            this.gridColumn2.Width = 200;
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N04";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N04";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            this.pnlParametros.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametros.Controls.Add(this.cbbComissao);
            this.pnlParametros.Controls.Add(this.lblComissao);
            this.pnlParametros.Controls.Add(this.edtHisComplemento);
            this.pnlParametros.Controls.Add(this.lkpHistorico);
            this.pnlParametros.Controls.Add(this.lblHistorico);
            this.pnlParametros.Controls.Add(this.edtDataCompensacao);
            this.pnlParametros.Controls.Add(this.lblDtCompensacao);
            this.pnlParametros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParametros.Location = new System.Drawing.Point(0, 418);
            this.pnlParametros.Name = "pnlParametros";
            this.pnlParametros.Size = new System.Drawing.Size(854, 82);
            this.pnlParametros.TabIndex = 1;
            this.pnlParametros.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlParametros_Paint);
            this.edtHisComplemento.Location = new System.Drawing.Point(295, 31);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(359, 45);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 4;
            this.lkpHistorico.Location = new System.Drawing.Point(295, 5);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(359, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 3;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            this.lblHistorico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHistorico.Appearance.Options.UseFont = true;
            this.lblHistorico.Location = new System.Drawing.Point(233, 8);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(56, 13);
            this.lblHistorico.TabIndex = 2;
            this.lblHistorico.Text = "Histórico :";
            this.edtDataCompensacao.CausesValidation = false;
            this.edtDataCompensacao.EditValue = null;
            this.edtDataCompensacao.Location = new System.Drawing.Point(134, 5);
            this.edtDataCompensacao.Name = "edtDataCompensacao";
            this.edtDataCompensacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataCompensacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataCompensacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataCompensacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataCompensacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataCompensacao.Size = new System.Drawing.Size(93, 20);
            this.edtDataCompensacao.StyleController = this.styleController;
            this.edtDataCompensacao.TabIndex = 1;
            this.lblDtCompensacao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDtCompensacao.Appearance.Options.UseFont = true;
            this.lblDtCompensacao.Location = new System.Drawing.Point(10, 8);
            this.lblDtCompensacao.Name = "lblDtCompensacao";
            this.lblDtCompensacao.Size = new System.Drawing.Size(118, 13);
            this.lblDtCompensacao.TabIndex = 0;
            this.lblDtCompensacao.Text = "Data Compensação : ";
            this.lblComissao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblComissao.Appearance.Options.UseFont = true;
            this.lblComissao.Location = new System.Drawing.Point(65, 34);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(63, 13);
            this.lblComissao.TabIndex = 10;
            this.lblComissao.Text = "Comissão : ";
            this.cbbComissao.EditValue = "";
            this.cbbComissao.Location = new System.Drawing.Point(134, 31);
            this.cbbComissao.Name = "cbbComissao";
            this.cbbComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComissao.Properties.Items.AddRange(new object[] {
            "Baixar",
            "Cancelar"});
            this.cbbComissao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComissao.Size = new System.Drawing.Size(93, 20);
            this.cbbComissao.StyleController = this.styleController;
            this.cbbComissao.TabIndex = 20;
            this.cbbComissao.ToolTip = "Usado para definir o que fazer com a Comissão, se baixa ou se Cancelar ela através do encontro.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(854, 570);
            this.Controls.Add(this.grdDocumentos);
            this.Controls.Add(this.pnlParametros);
            this.Controls.Add(this.pnlSelecionar);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotFinCompensarDoctos";
            this.nameForm = "FormBase";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FormRotFinSelecaoDoctos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).EndInit();
            this.cmsCompensacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).EndInit();
            this.pnlParametros.ResumeLayout(false);
            this.pnlParametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCompensacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCompensacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComissao.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
