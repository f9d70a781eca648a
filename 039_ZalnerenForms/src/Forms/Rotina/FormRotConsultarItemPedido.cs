/*
 * Shows a read-only view of one order item and the invoice items linked to it. The caller sets
 * ItensPed before the form is shown. The Shown handler first replaces the grid's numeric formats
 * with the configured masks. It then calls CarregarConsulta, which copies the item's texts and
 * quantities into the labels and binds the list from PedidoBLL to bsItensNota, the grid's data
 * source. The item combo starts read-only, so its lookup handler does nothing unless that flag is
 * cleared, and the one visible button closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina {
    public class FormRotConsultarItemPedido : FormBase {
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtItemDesc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtComplemento;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblQuantProduzida;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblQuantRetirada;
        private DevExpress.XtraEditors.LabelControl lblQuantPedida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl pnlItensNota;
        private DevExpress.XtraEditors.LabelControl lblQuantRestante;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblQuantCancelada;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private System.Windows.Forms.BindingSource bsItensNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order item to display; it is read only in the Shown handler, so changing it after the
        /// form is shown does not reload the controls.
        /// </summary>
        private GItensPed itensped;

        public GItensPed ItensPed                
        {
            get { return this.itensped;  }
            set { this.itensped = value; }
        }  

        public FormRotConsultarItemPedido() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the lookup only when the combo is enabled and editable; with the ReadOnly = true
        /// set in InitializeComponent it returns at once.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e) {
            if (lkpItem.Enabled == true && lkpItem.Properties.ReadOnly == false)
            {
                // A null result leaves the combo text, description and complement unchanged.
                Itens itemp = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(this.lkpItem, "Codigo_Descricao", "'Produto','Matéria Prima'" );

                if (itemp != null)
                {
                    lkpItem.Text = itemp.Codigo_Descricao;
                    edtItemDesc.EditValue = itemp.Descricao;
                    edtComplemento.EditValue = itemp.Complemento;
                }
            }
        }

        /// <summary>
        /// A null iteped leaves every control untouched. A null IteHandle blanks the three text
        /// boxes, but the quantity labels are still filled. Quant. Restante shows the entity's
        /// FSaldo as given, not a difference computed here.
        /// </summary>
        private void CarregarConsulta( GItensPed iteped )
        {
            if ( iteped != null )
            {
                lkpItem.Text = iteped.IteHandle != null ? iteped.IteHandle.Codigo_Descricao : "" ;
                edtItemDesc.Text = iteped.IteHandle != null ? iteped.IteHandle.Descricao : "";
                edtComplemento.Text = iteped.IteHandle != null ? iteped.IteHandle.Complemento : "";
                lblQuantCancelada.Text = iteped.QtdCancelada.ToString();
                lblQuantProduzida.Text = iteped.QtdProduzida.ToString(); 
                lblQuantRetirada.Text = iteped.QtdRetirada.ToString(); 
                lblQuantRestante.Text = iteped.FSaldo.ToString();
                lblQuantPedida.Text = iteped.ItemQuant.ToString();

                IList<ItensNota> lstitensnota = new PedidoBLL().ListItensNotasPorItensPed(iteped);

                // On a null list the binding source keeps what it already held, which on first
                // load is nothing, so the grid stays empty.
                if (lstitensnota != null) bsItensNota.DataSource = lstitensnota;

            }
        }

        private void FormRotConsultarItemPedido_Shown(object sender, EventArgs e)
        {
            // Masks are set before the data is bound, so the first rows already use the configured
            // formats.
            setAplicarMascaraQtdVlrItem();
            if (this.ItensPed != null) CarregarConsulta(this.ItensPed);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // Builds each format as "N0" followed by the configured mask text, replacing the "N02"
            // set in InitializeComponent, so the configured text must complete a valid .NET
            // numeric format string.
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.gridColumnValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// The components container is disposed before the base form; bsItensNota was created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblQuantCancelada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantRestante = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantProduzida = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantRetirada = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantPedida = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItensNota = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.bsItensNota = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensNota)).BeginInit();
            this.pnlItensNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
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
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 14);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(29, 13);
            this.labelControl17.TabIndex = 2;
            this.labelControl17.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(89, 11);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Properties.ReadOnly = true;
            this.lkpItem.Size = new System.Drawing.Size(450, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Descricao :";
            // 
            // edtItemDesc
            // 
            this.edtItemDesc.Location = new System.Drawing.Point(89, 37);
            this.edtItemDesc.Name = "edtItemDesc";
            this.edtItemDesc.Properties.ReadOnly = true;
            this.edtItemDesc.Size = new System.Drawing.Size(450, 20);
            this.edtItemDesc.StyleController = this.styleController;
            this.edtItemDesc.TabIndex = 5;
            this.edtItemDesc.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Complemento :";
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(89, 63);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.ReadOnly = true;
            this.edtComplemento.Size = new System.Drawing.Size(450, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 7;
            this.edtComplemento.TabStop = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lblQuantCancelada);
            this.pnlPrincipal.Controls.Add(this.labelControl7);
            this.pnlPrincipal.Controls.Add(this.lblQuantRestante);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.lblQuantProduzida);
            this.pnlPrincipal.Controls.Add(this.labelControl5);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.lblQuantRetirada);
            this.pnlPrincipal.Controls.Add(this.lblQuantPedida);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.labelControl17);
            this.pnlPrincipal.Controls.Add(this.edtComplemento);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.lkpItem);
            this.pnlPrincipal.Controls.Add(this.edtItemDesc);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(558, 147);
            this.pnlPrincipal.TabIndex = 8;
            // 
            // lblQuantCancelada
            // 
            this.lblQuantCancelada.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantCancelada.Location = new System.Drawing.Point(410, 124);
            this.lblQuantCancelada.Name = "lblQuantCancelada";
            this.lblQuantCancelada.Size = new System.Drawing.Size(4, 13);
            this.lblQuantCancelada.TabIndex = 16;
            this.lblQuantCancelada.Text = ".";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(307, 124);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(97, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Quant. Cancelada : ";
            // 
            // lblQuantRestante
            // 
            this.lblQuantRestante.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantRestante.Location = new System.Drawing.Point(410, 105);
            this.lblQuantRestante.Name = "lblQuantRestante";
            this.lblQuantRestante.Size = new System.Drawing.Size(4, 13);
            this.lblQuantRestante.TabIndex = 14;
            this.lblQuantRestante.Text = ".";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(307, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Quant. Restante : ";
            // 
            // lblQuantProduzida
            // 
            this.lblQuantProduzida.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantProduzida.Location = new System.Drawing.Point(235, 124);
            this.lblQuantProduzida.Name = "lblQuantProduzida";
            this.lblQuantProduzida.Size = new System.Drawing.Size(4, 13);
            this.lblQuantProduzida.TabIndex = 12;
            this.lblQuantProduzida.Text = ".";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(135, 124);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Quant. Produzida : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Quant. Retirada : ";
            // 
            // lblQuantRetirada
            // 
            this.lblQuantRetirada.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantRetirada.Location = new System.Drawing.Point(235, 105);
            this.lblQuantRetirada.Name = "lblQuantRetirada";
            this.lblQuantRetirada.Size = new System.Drawing.Size(4, 13);
            this.lblQuantRetirada.TabIndex = 0;
            this.lblQuantRetirada.Text = ".";
            // 
            // lblQuantPedida
            // 
            this.lblQuantPedida.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantPedida.Location = new System.Drawing.Point(96, 105);
            this.lblQuantPedida.Name = "lblQuantPedida";
            this.lblQuantPedida.Size = new System.Drawing.Size(4, 13);
            this.lblQuantPedida.TabIndex = 9;
            this.lblQuantPedida.Text = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Quant. Pedida : ";
            // 
            // pnlItensNota
            // 
            this.pnlItensNota.Controls.Add(this.grdItens);
            this.pnlItensNota.Controls.Add(this.panelControlBarra);
            this.pnlItensNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensNota.Location = new System.Drawing.Point(0, 147);
            this.pnlItensNota.Name = "pnlItensNota";
            this.pnlItensNota.Size = new System.Drawing.Size(558, 267);
            this.pnlItensNota.TabIndex = 9;
            // 
            // grdItens
            // 
            this.grdItens.DataSource = this.bsItensNota;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
                gridLevelNode1});
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new System.Drawing.Size(554, 227);
            this.grdItens.TabIndex = 10035;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grdvwItens});
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumnQuantidade,
                this.gridColumnValor});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.Editable = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Filial";
            this.gridColumn1.FieldName = "NtaHandle.FilHandle.Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Número";
            this.gridColumn2.FieldName = "NtaHandle.Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "NtaHandle.Data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Pessoa";
            this.gridColumn4.FieldName = "NtaHandle.PessoaNome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 150;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N02";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 4;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 5;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 229);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(554, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(389, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(469, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotConsultarItemPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(558, 414);
            this.Controls.Add(this.pnlItensNota);
            this.Controls.Add(this.pnlPrincipal);
            this.Name = "FormRotConsultarItemPedido";
            this.Text = "Consultando um Item ";
            this.Shown += new System.EventHandler(this.FormRotConsultarItemPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensNota)).EndInit();
            this.pnlItensNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
