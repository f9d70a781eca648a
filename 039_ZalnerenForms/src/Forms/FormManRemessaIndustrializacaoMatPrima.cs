/*
 * A WinForms edit screen for one raw-material line of an industrialization shipment, plus a grid
 * of the written-off notes linked to that line. The editors bind to one
 * RemessaIndustrializacaoMatPrima held by bsRemessaIndustrializacaoMatPrima, which LoadKey
 * replaces with the stored record and Save inserts or updates. Leaving the product box resolves
 * the typed text to an item, fills in its price when none is set, and recomputes the total. The
 * grid buttons open FormManRemessaIndustrializacaoNotaBaixada as a dialog and then patch the
 * in-memory note list and rebind the grid. The parent shipment must be assigned before the product
 * is resolved or a new line is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms
{
    public class FormManRemessaIndustrializacaoMatPrima : FormMan
    {
        private LabelControl lblItem;
        private ComboBoxEdit lkpProduto;
        private LabelControl lblQuantidade;
        protected SpinEdit edtQuantidade;
        private LabelControl lblValorUnitario;
        protected SpinEdit edtValorUnitario;
        private LabelControl lblTotal;
        protected SpinEdit edtTotal;
        /// <summary>
        /// Holds the entity being edited. Every handler reads and writes through its DataSource, so
        /// replacing it in LoadKey rebinds all the editors at once.
        /// </summary>
        public BindingSource bsRemessaIndustrializacaoMatPrima;
        /// <summary>
        /// Used only to look up a default unit price when a product is resolved.
        /// </summary>
        private ItensBLL itensBLL;
        /// <summary>
        /// Empty for a new material and filled by LoadKey. The grid actions then add, replace and
        /// remove entries here instead of reloading from the database.
        /// </summary>
        private IList<RemessaIndustrializacaoNotaBaixada> listaRemessaIndustrializacaoNotaBaixada = new List<RemessaIndustrializacaoNotaBaixada>();

        private PanelControl panelTopDadosMatPrima;
        public DevExpress.XtraGrid.GridControl grdRemessaIndustrializacaoNotaBaixada;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRemessaIndustrializacaoNotaBaixada;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private PanelControl pnlManutMovtos;
        public SimpleButton btnExcluirItens;
        public SimpleButton btnAlterarItens;
        public SimpleButton btnIncluirItem;
        /// <summary>
        /// Bound to listaRemessaIndustrializacaoNotaBaixada. AtualizarGridNotaBaixada rebinds it
        /// after each change to that list.
        /// </summary>
        public BindingSource bsRemessaIndustrializacaoNotaBaixada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNotaOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        /// <summary>
        /// Must be set by the opener. Save attaches it to a new line, and lkpProduto_Leave reads
        /// its Filial.Handle, so a null value fails both.
        /// </summary>
        public RemessaIndustrializacao remessaIndustrializacao { get; set; }
        private LabelControl lblStatusMapeamento;
        private TextEdit edtStatusMapeamento;
        public SimpleButton btnConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorUnitario;

        public FormManRemessaIndustrializacaoMatPrima()
        {
            InitializeComponent();
            bsRemessaIndustrializacaoMatPrima.DataSource = new RemessaIndustrializacaoMatPrima();
            // Uses DataSourceUpdateMode.Never so that typed text is never written into MatPrima.
            // The MatPrima reference is replaced only in lkpProduto_Leave, after the text resolves
            // to an item.
            lkpProduto.DataBindings.Add("EditValue", bsRemessaIndustrializacaoMatPrima, "MatPrima.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", bsRemessaIndustrializacaoMatPrima, "Quantidade");
            edtValorUnitario.DataBindings.Add("EditValue", bsRemessaIndustrializacaoMatPrima, "ValorUnitario");
            edtTotal.DataBindings.Add("EditValue", bsRemessaIndustrializacaoMatPrima, "Total");
            edtStatusMapeamento.DataBindings.Add("EditValue", bsRemessaIndustrializacaoMatPrima, "StatusMapeamento");

            // These two rules are what dxValidationProvider.Validate checks before a new line is
            // auto-saved for note maintenance.
            dxValidationProvider.SetValidationRule(lkpProduto, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotSelected);

            itensBLL = new ItensBLL();
        }

        protected override void LoadKey(Object value)
        {
            // The key arrives as an object and is cast to int, so any other boxed type throws
            // here.
            RemessaIndustrializacaoMatPrima remessaIndustrializacaoMatPrima = managerBll.LoadAbortarRegistroNaoExiste<RemessaIndustrializacaoMatPrima>((int)value);
            bsRemessaIndustrializacaoMatPrima.DataSource = remessaIndustrializacaoMatPrima;
            // Loads every note whose parent line has this Handle into the working list that the
            // grid actions later edit in place.
            listaRemessaIndustrializacaoNotaBaixada = managerBll.Consultar<RemessaIndustrializacaoNotaBaixada>(c => c.RemessaIndustrializacaoMatPrima.Handle == remessaIndustrializacaoMatPrima.Handle).ToList();
            AtualizarGridNotaBaixada();
        }

        protected override Boolean Save()
        {
            // A Handle of 0 marks a line not yet stored. It takes the insert path with inclusion
            // stamps, while any other value is updated with alteration stamps.
            if ((bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Handle == 0)
            {
                try
                {
                    (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).RemessaIndustrializacao = remessaIndustrializacao;
                    (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).InclusaoDataHora = DateTimeUtil.GetDataHoraAtual();
                    (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).InclusaoUsuario = GlobalUsuario.Usuario.Login;
                    managerBll.InsertAutoTransaction(bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima);
                }
                catch (Exception)
                {
                    (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Handle = 0;
                    // If the insert fails after assigning a Handle, it is reset to 0 first, so the
                    // next Save still takes the insert path.
                    throw;
                }
            }
            else
            {
                (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).AlteracaoDataHora = DateTimeUtil.GetDataHoraAtual();
                (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).AlteracaoUsuario = GlobalUsuario.Usuario.Login;
                managerBll.UpdateAutoTransaction(bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima, (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Handle);
            }
            return true;
        }

        protected override Object AfterPersist()
        {
            // Returns the line's Handle, which is the value this screen uses as its key.
            return (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Handle;
        }

        private void lkpProduto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, bound to F5 in the designer, opens the item search. The Combo
            // button is left to the editor.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesItens formPesq = new FormPesItens())
                {
                    formPesq.modeloTela = 1;
                    formPesq.ShowDialog();
                    // When the search was closed without a pick (donotlookup), value is null and
                    // the typed text stays as it was.
                    Object value = !formPesq.donotlookup ? formPesq.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null) lkpProduto.Text = value != null ? value.ToString() : String.Empty;
                }
                lkpProduto.Focus();
            }
        }

        private void lkpProduto_Leave(object sender, EventArgs e)
        {
            // Skipped when the box is disabled or read-only, so a locked line never has its
            // product or price changed.
            if (lkpProduto.Enabled && !lkpProduto.Properties.ReadOnly)
            {
                LookupItem lookupItem = new LookupItem();
                Itens itens = lookupItem.LookupItemPorCodigoNome<Itens>(lkpProduto, "Codigo_Descricao", "");
                if (itens != null)
                {
                    lkpProduto.Text = itens.Codigo_Descricao;
                    RemessaIndustrializacaoMatPrima remessaIndustrializacaoMatPrima = (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima);
                    remessaIndustrializacaoMatPrima.MatPrima = itens;
                    // The price is fetched only when the unit value is empty or 0. For example, a
                    // user-entered 4.5 survives leaving the box again, while 0 is replaced by the
                    // looked-up price.
                    if (edtValorUnitario.EditValue == null || Convert.ToDecimal(edtValorUnitario.EditValue) == 0)
                    {
                        // The result is written both to the editor and straight to the entity,
                        // then the total is recomputed from it.
                        edtValorUnitario.EditValue = itensBLL.getCalcPrecoItem(itens.Handle, "1", remessaIndustrializacao.Filial.Handle, 51, 0, 11, false, "Geral");
                        (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).ValorUnitario = Convert.ToDecimal(edtValorUnitario.EditValue);

                        this.CalcularValorTotal();
                    }
                }
            }
        }

        private void CalcularValorTotal()
        {
            // Convert.ToDecimal turns a null editor value into 0. For example, quantity 2.5 and
            // unit value 4.000000 give 10, shown as 10.00. The result is also stored on the entity
            // so it doesn't depend on the read-only editor pushing its value back.
            edtTotal.EditValue = Convert.ToDecimal(edtQuantidade.EditValue) * Convert.ToDecimal(edtValorUnitario.EditValue);
            (bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Total = Convert.ToDecimal(edtTotal.EditValue);
        }

        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            this.CalcularValorTotal();
        }

        private void edtValorUnitario_Leave(object sender, EventArgs e)
        {
            this.CalcularValorTotal();
        }

        /// <summary>
        /// Opens the note maintenance dialog for Insert, Update or View. A line that has no Handle
        /// yet is first validated and saved, so the note can reference a stored line. The method
        /// returns the dialog's result, or None when validation stops it.
        /// </summary>
        DialogResult ChamarManutencaoRemessaIndustrializacaoNotaBaixada(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            // Save's result is ignored here; an insert failure surfaces as the exception Save
            // rethrows. The required fields are checked before it.
            if ((bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima).Handle == 0)
            {
                // On a validation failure no dialog opens and None is returned.
                if (!dxValidationProvider.Validate()) return result;
                this.Save();
            }

            RemessaIndustrializacaoNotaBaixada remessaIndustrializacaoNotaBaixada;
            // An Insert starts from a new note with Handle 0. Every other operation edits the
            // focused grid row.
            if (op == OperationForm.Insert) remessaIndustrializacaoNotaBaixada = new RemessaIndustrializacaoNotaBaixada();
            else remessaIndustrializacaoNotaBaixada = ((RemessaIndustrializacaoNotaBaixada)grdvwRemessaIndustrializacaoNotaBaixada.GetFocusedRow());

            // A Handle of 0 or less is passed as a null KeyValue, which leaves the dialog with no
            // record to load. The product text is passed along for display.
            FormManRemessaIndustrializacaoNotaBaixada formMan = new FormManRemessaIndustrializacaoNotaBaixada() { remessaIndustrializacaoMatPrima = bsRemessaIndustrializacaoMatPrima.DataSource as RemessaIndustrializacaoMatPrima, KeyValue = remessaIndustrializacaoNotaBaixada.Handle <= 0 ? null : (Object)remessaIndustrializacaoNotaBaixada.Handle, MatPrima = lkpProduto.Text, Operation = op };

            using (formMan)
            {
                formMan.ShowDialog();
                result = formMan.DialogResult;

                if (result == DialogResult.OK)
                {

                    // On OK the dialog's own entity is added or replaces the current one in the
                    // list, so the grid reflects the change without querying again.
                    if (op == OperationForm.Insert) listaRemessaIndustrializacaoNotaBaixada.Add(formMan.bsRemessaIndustrializacaoNotaBaixada.DataSource as RemessaIndustrializacaoNotaBaixada);
                    else
                    {
                        int index = listaRemessaIndustrializacaoNotaBaixada.IndexOf(bsRemessaIndustrializacaoNotaBaixada.Current as RemessaIndustrializacaoNotaBaixada);
                        listaRemessaIndustrializacaoNotaBaixada[index] = formMan.bsRemessaIndustrializacaoNotaBaixada.DataSource as RemessaIndustrializacaoNotaBaixada;
                    }

                    // After rebinding, focus moves to the row whose Handle matches the affected
                    // note.
                    this.AtualizarGridNotaBaixada();
                    this.grid_setPosicionarRegistroNoGrid(grdvwRemessaIndustrializacaoNotaBaixada, 0, "Handle", (formMan.bsRemessaIndustrializacaoNotaBaixada.DataSource as RemessaIndustrializacaoNotaBaixada).Handle);
                }
            }

            return result;
        }

        private void AtualizarGridNotaBaixada()
        {
            // The working list is a plain List, which raises no change events. Setting both
            // sources to null and back forces the grid to re-read it.
            bsRemessaIndustrializacaoNotaBaixada.DataSource = null;
            bsRemessaIndustrializacaoNotaBaixada.DataSource = listaRemessaIndustrializacaoNotaBaixada;
            grdRemessaIndustrializacaoNotaBaixada.DataSource = null;
            grdRemessaIndustrializacaoNotaBaixada.DataSource = bsRemessaIndustrializacaoNotaBaixada;
        }

        private void btnIncluirItem_Click(object sender, System.EventArgs e)
        {
            this.ChamarManutencaoRemessaIndustrializacaoNotaBaixada(OperationForm.Insert);
        }

        private void btnAlterarItens_Click(object sender, System.EventArgs e)
        {
            // Needs both a focused row and a non-empty list. Otherwise the user is asked to select
            // a record.
            if (grdvwRemessaIndustrializacaoNotaBaixada.GetFocusedRow() != null && listaRemessaIndustrializacaoNotaBaixada.Count > 0) this.ChamarManutencaoRemessaIndustrializacaoNotaBaixada(OperationForm.Update);
            else Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirItens_Click(object sender, System.EventArgs e)
        {
            if (bsRemessaIndustrializacaoNotaBaixada.Current != null && listaRemessaIndustrializacaoNotaBaixada.Count > 0)
            {
                if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int focusedRowHandle = grdvwRemessaIndustrializacaoNotaBaixada.FocusedRowHandle;
                    // The note is deleted in the database immediately, in its own transaction.
                    // RemoveCurrent then takes it out of the list that the binding source wraps.
                    managerBll.DeleteAutoTransaction(bsRemessaIndustrializacaoNotaBaixada.Current);
                    bsRemessaIndustrializacaoNotaBaixada.RemoveCurrent();
                    this.AtualizarGridNotaBaixada();
                    // Focus goes to the row above the deleted one. For example, deleting row 3
                    // focuses row 2.
                    grid_setPosicionarRegistroNoGrid(grdvwRemessaIndustrializacaoNotaBaixada, focusedRowHandle - 1);
                }
            }
            else Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Opens the same dialog in View mode, with the same selection check as the edit
            // action.
            if (grdvwRemessaIndustrializacaoNotaBaixada.GetFocusedRow() != null && listaRemessaIndustrializacaoNotaBaixada.Count > 0) this.ChamarManutencaoRemessaIndustrializacaoNotaBaixada(OperationForm.View);
            else Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #region Infra

        /// <summary>
        /// Designer container for the binding sources; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header editors on a top panel, the note grid filling the middle,
        /// and the action buttons docked at the bottom. The unit value, total and include button
        /// start hidden, and the grid view is read-only, so notes change only through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormManRemessaIndustrializacaoMatPrima));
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
            lblItem = new LabelControl();
            lkpProduto = new ComboBoxEdit();
            lblQuantidade = new LabelControl();
            edtQuantidade = new SpinEdit();
            lblValorUnitario = new LabelControl();
            edtValorUnitario = new SpinEdit();
            lblTotal = new LabelControl();
            edtTotal = new SpinEdit();
            bsRemessaIndustrializacaoMatPrima = new BindingSource(components);
            this.panelTopDadosMatPrima = new DevExpress.XtraEditors.PanelControl();
            this.edtStatusMapeamento = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusMapeamento = new DevExpress.XtraEditors.LabelControl();
            this.grdRemessaIndustrializacaoNotaBaixada = new DevExpress.XtraGrid.GridControl();
            this.bsRemessaIndustrializacaoNotaBaixada = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRemessaIndustrializacaoNotaBaixada = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotaOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoMatPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopDadosMatPrima)).BeginInit();
            this.panelTopDadosMatPrima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusMapeamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemessaIndustrializacaoNotaBaixada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoNotaBaixada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRemessaIndustrializacaoNotaBaixada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(543, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(623, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 471);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(708, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 473);
            this.panelControlBarra.Size = new System.Drawing.Size(708, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(708, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(16, 18);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(61, 13);
            this.lblItem.TabIndex = 10002;
            this.lblItem.Text = "Mat. Prima : ";
            // 
            // lkpProduto
            // 
            this.lkpProduto.Location = new System.Drawing.Point(83, 15);
            this.lkpProduto.Name = "lkpProduto";
            this.lkpProduto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpProduto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpProduto.Size = new System.Drawing.Size(613, 20);
            this.lkpProduto.StyleController = this.styleController;
            this.lkpProduto.TabIndex = 10003;
            this.lkpProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpProduto_ButtonClick);
            this.lkpProduto.Leave += new System.EventHandler(this.lkpProduto_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(11, 44);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(66, 13);
            this.lblQuantidade.TabIndex = 10004;
            this.lblQuantidade.Text = "Quantidade : ";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(83, 41);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N04";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N04";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N04";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(110, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 10005;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.Location = new System.Drawing.Point(204, 44);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(74, 13);
            this.lblValorUnitario.TabIndex = 10006;
            this.lblValorUnitario.Text = "Valor Unitario : ";
            this.lblValorUnitario.Visible = false;
            // 
            // edtValorUnitario
            // 
            this.edtValorUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorUnitario.Location = new System.Drawing.Point(284, 41);
            this.edtValorUnitario.Name = "edtValorUnitario";
            this.edtValorUnitario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorUnitario.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorUnitario.Properties.DisplayFormat.FormatString = "N06";
            this.edtValorUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.EditFormat.FormatString = "N06";
            this.edtValorUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.Mask.EditMask = "N06";
            this.edtValorUnitario.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorUnitario.Size = new System.Drawing.Size(110, 20);
            this.edtValorUnitario.StyleController = this.styleController;
            this.edtValorUnitario.TabIndex = 10007;
            this.edtValorUnitario.Visible = false;
            this.edtValorUnitario.Leave += new System.EventHandler(this.edtValorUnitario_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(403, 44);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 10008;
            this.lblTotal.Text = "Total : ";
            this.lblTotal.Visible = false;
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(443, 41);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(110, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 10009;
            this.edtTotal.TabStop = false;
            this.edtTotal.Visible = false;
            // 
            // panelTopDadosMatPrima
            // 
            this.panelTopDadosMatPrima.Controls.Add(this.edtStatusMapeamento);
            this.panelTopDadosMatPrima.Controls.Add(this.lblStatusMapeamento);
            this.panelTopDadosMatPrima.Controls.Add(this.lkpProduto);
            this.panelTopDadosMatPrima.Controls.Add(this.lblItem);
            this.panelTopDadosMatPrima.Controls.Add(this.lblTotal);
            this.panelTopDadosMatPrima.Controls.Add(this.edtQuantidade);
            this.panelTopDadosMatPrima.Controls.Add(this.edtTotal);
            this.panelTopDadosMatPrima.Controls.Add(this.lblQuantidade);
            this.panelTopDadosMatPrima.Controls.Add(this.lblValorUnitario);
            this.panelTopDadosMatPrima.Controls.Add(this.edtValorUnitario);
            this.panelTopDadosMatPrima.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopDadosMatPrima.Location = new System.Drawing.Point(0, 28);
            this.panelTopDadosMatPrima.Name = "panelTopDadosMatPrima";
            this.panelTopDadosMatPrima.Size = new System.Drawing.Size(708, 73);
            this.panelTopDadosMatPrima.TabIndex = 10011;
            // 
            // edtStatusMapeamento
            // 
            this.edtStatusMapeamento.Location = new System.Drawing.Point(615, 40);
            this.edtStatusMapeamento.Name = "edtStatusMapeamento";
            this.edtStatusMapeamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtStatusMapeamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtStatusMapeamento.Properties.ReadOnly = true;
            this.edtStatusMapeamento.Size = new System.Drawing.Size(81, 20);
            this.edtStatusMapeamento.StyleController = this.styleController;
            this.edtStatusMapeamento.TabIndex = 10011;
            // 
            // lblStatusMapeamento
            // 
            this.lblStatusMapeamento.Location = new System.Drawing.Point(564, 43);
            this.lblStatusMapeamento.Name = "lblStatusMapeamento";
            this.lblStatusMapeamento.Size = new System.Drawing.Size(45, 13);
            this.lblStatusMapeamento.TabIndex = 10010;
            this.lblStatusMapeamento.Text = "Situação:";
            // 
            // grdRemessaIndustrializacaoNotaBaixada
            // 
            this.grdRemessaIndustrializacaoNotaBaixada.DataSource = this.bsRemessaIndustrializacaoNotaBaixada;
            this.grdRemessaIndustrializacaoNotaBaixada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRemessaIndustrializacaoNotaBaixada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdRemessaIndustrializacaoNotaBaixada.Location = new System.Drawing.Point(0, 101);
            this.grdRemessaIndustrializacaoNotaBaixada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRemessaIndustrializacaoNotaBaixada.MainView = this.grdvwRemessaIndustrializacaoNotaBaixada;
            this.grdRemessaIndustrializacaoNotaBaixada.Name = "grdRemessaIndustrializacaoNotaBaixada";
            this.grdRemessaIndustrializacaoNotaBaixada.Size = new System.Drawing.Size(708, 339);
            this.grdRemessaIndustrializacaoNotaBaixada.TabIndex = 10012;
            this.grdRemessaIndustrializacaoNotaBaixada.TabStop = false;
            this.grdRemessaIndustrializacaoNotaBaixada.UseEmbeddedNavigator = true;
            this.grdRemessaIndustrializacaoNotaBaixada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRemessaIndustrializacaoNotaBaixada,
            this.gridView4});
            // 
            // grdvwRemessaIndustrializacaoNotaBaixada
            // 
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumnNotaOrigem,
            this.gridColumnQuantidade,
            this.gridColumnValorUnitario,
            this.gridColumnUnidade,
            this.gridColumnData});
            this.grdvwRemessaIndustrializacaoNotaBaixada.GridControl = this.grdRemessaIndustrializacaoNotaBaixada;
            this.grdvwRemessaIndustrializacaoNotaBaixada.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRemessaIndustrializacaoNotaBaixada.Name = "grdvwRemessaIndustrializacaoNotaBaixada";
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsBehavior.Editable = false;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsView.ColumnAutoWidth = false;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsView.ShowFooter = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsView.ShowGroupedColumns = true;
            this.grdvwRemessaIndustrializacaoNotaBaixada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnNotaOrigem
            // 
            this.gridColumnNotaOrigem.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNotaOrigem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNotaOrigem.Caption = "Nota Origem";
            this.gridColumnNotaOrigem.FieldName = "ItemNotaEntrada.NtaHandle.Numero";
            this.gridColumnNotaOrigem.Name = "gridColumnNotaOrigem";
            this.gridColumnNotaOrigem.OptionsColumn.AllowEdit = false;
            this.gridColumnNotaOrigem.Visible = true;
            this.gridColumnNotaOrigem.VisibleIndex = 0;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 1;
            // 
            // gridColumnUnidade
            // 
            this.gridColumnUnidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUnidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnUnidade.Caption = "Unidade";
            this.gridColumnUnidade.FieldName = "ItemNotaEntrada.IteHandle.UniHandle.Sigla";
            this.gridColumnUnidade.Name = "gridColumnUnidade";
            this.gridColumnUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnUnidade.Visible = true;
            this.gridColumnUnidade.VisibleIndex = 3;
            // 
            // gridColumnData
            // 
            this.gridColumnData.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnData.FieldName = "ItemNotaEntrada.NtaHandle.Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 4;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdRemessaIndustrializacaoNotaBaixada;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnConsultar);
            this.pnlManutMovtos.Controls.Add(this.btnExcluirItens);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarItens);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirItem);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutMovtos.Location = new System.Drawing.Point(0, 440);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(708, 31);
            this.pnlManutMovtos.TabIndex = 10040;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultar.Location = new System.Drawing.Point(72, 0);
            this.btnConsultar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(24, 31);
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Tag = "-1";
            this.btnConsultar.ToolTip = "Alterar Itens";
            this.btnConsultar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnExcluirItens
            // 
            this.btnExcluirItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirItens.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirItens.Location = new System.Drawing.Point(48, 0);
            this.btnExcluirItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItens.Name = "btnExcluirItens";
            this.btnExcluirItens.Size = new System.Drawing.Size(24, 31);
            this.btnExcluirItens.TabIndex = 2;
            this.btnExcluirItens.Tag = "-1";
            this.btnExcluirItens.ToolTip = "Excluir Itens";
            this.btnExcluirItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItens.Click += new System.EventHandler(this.btnExcluirItens_Click);
            // 
            // btnAlterarItens
            // 
            this.btnAlterarItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarItens.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarItens.Location = new System.Drawing.Point(24, 0);
            this.btnAlterarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItens.Name = "btnAlterarItens";
            this.btnAlterarItens.Size = new System.Drawing.Size(24, 31);
            this.btnAlterarItens.TabIndex = 1;
            this.btnAlterarItens.Tag = "-1";
            this.btnAlterarItens.ToolTip = "Alterar Itens";
            this.btnAlterarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItens.Click += new System.EventHandler(this.btnAlterarItens_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirItem.Location = new System.Drawing.Point(0, 0);
            this.btnIncluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Size = new System.Drawing.Size(24, 31);
            this.btnIncluirItem.TabIndex = 0;
            this.btnIncluirItem.Tag = "-1";
            this.btnIncluirItem.ToolTip = "Incluir Itens";
            this.btnIncluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItem.Visible = false;
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // gridColumnValorUnitario
            // 
            this.gridColumnValorUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnValorUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnValorUnitario.Caption = "Valor Unitário";
            this.gridColumnValorUnitario.FieldName = "ValorUnitario";
            this.gridColumnValorUnitario.Name = "gridColumnValorUnitario";
            this.gridColumnValorUnitario.OptionsColumn.AllowEdit = false;
            this.gridColumnValorUnitario.Visible = true;
            this.gridColumnValorUnitario.VisibleIndex = 2;
            // 
            // FormManRemessaIndustrializacaoMatPrima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 509);
            this.Controls.Add(this.grdRemessaIndustrializacaoNotaBaixada);
            this.Controls.Add(this.pnlManutMovtos);
            this.Controls.Add(this.panelTopDadosMatPrima);
            this.Name = "FormManRemessaIndustrializacaoMatPrima";
            this.Text = "Remessa Industrialização Matéria Prima";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelTopDadosMatPrima, 0);
            this.Controls.SetChildIndex(this.pnlManutMovtos, 0);
            this.Controls.SetChildIndex(this.grdRemessaIndustrializacaoNotaBaixada, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoMatPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopDadosMatPrima)).EndInit();
            this.panelTopDadosMatPrima.ResumeLayout(false);
            this.panelTopDadosMatPrima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusMapeamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemessaIndustrializacaoNotaBaixada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoNotaBaixada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRemessaIndustrializacaoNotaBaixada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
