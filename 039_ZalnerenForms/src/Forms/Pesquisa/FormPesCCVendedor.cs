/*
 * Lists the current-account entries of sellers in a read-only grid inherited from FormPes.
 * BeforeLoadData narrows the grid to one seller when vendedores is set. Insert and Update open
 * FormManCCVendedor modally with that same seller, and return true only when the dialog closes
 * with OK. Delete goes through VendedorBLL. An extra bar button reads the focused row's nta_handle
 * cell and opens that note when the value is positive.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using NHibernate;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesCCVendedor : FormPes
    {
        /// <summary>
        /// When null, BeforeLoadData leaves Filter empty, so entries of every seller are loaded.
        /// </summary>
        public Vendedores vendedores { get; set; }

        public SimpleButton btnConsultarNota;

        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;

        private System.ComponentModel.IContainer components = null;

        public FormPesCCVendedor()
        {
            InitializeComponent();
            // Key names the grid's "handle" column, shown with the caption "Controle", as the row
            // key.
            Key = "handle";
            Chave = "PesCCVendedor";
            ClassForm = typeof(FormManCCVendedor);
        }

        protected override bool Insert()
        {
            try
            {
                FormManCCVendedor form = new FormManCCVendedor();
                // The new entry's dialog receives the same seller this grid is filtered by.
                form.vendedores = vendedores;
                form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // handleManutencao takes the new key only when the dialog produced one;
                    // otherwise it keeps its previous value.
                    if (form.KeyValue != null)
                        handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormManCCVendedor form = new FormManCCVendedor();
                    form.vendedores = vendedores;
                    form.KeyValue = value;
                    // handleManutencao is set before the dialog opens, so it holds the edited key
                    // even when the dialog is cancelled.
                    handleManutencao = value;
                    form.Operation = op;
                    if (form.ShowDialog() == DialogResult.OK)                    
                        return true;                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public override void BeforeLoadData()
        {
            // Reset on every load so a clause from an earlier seller never carries over; a seller
            // with Handle 15 yields " CCV.VEN_HANDLE = 15".
            Filter = "";
            if (vendedores != null)
                Filter = " CCV.VEN_HANDLE = " + vendedores.Handle;
        }

        protected override void Delete(object value)
        {
            VendedorBLL vendedorBLL = new VendedorBLL();
            // The key is unboxed as int, so the grid's handle value must be an int; the success
            // message appears only when ExcluirCCVendedor returns true.
            if (vendedorBLL.ExcluirCCVendedor((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            // Every maintenance operation is accepted here without any check.
            return true;
        }

        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            // Yields 0 both when no row is focused and when the cell cannot be read as an int.
            int nta_handle = getNtaHandlePosicionadoNoGridRecPag();
            if (gridViewPes.GetFocusedDataRow() != null)
            {
                if (nta_handle > 0)
                    NotasUtil.ConsultarNota(nta_handle.ToString());

                // A value of 0, whether from an empty cell or a failed read, reaches this message.
                if (nta_handle <= 0)
                    ControlMessage.ShowMessage("O documento não possui Nota Fiscal!");
                
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private int getNtaHandlePosicionadoNoGridRecPag()
        {
            DataRow dataRow = gridViewPes.GetFocusedDataRow();
            int val = 0;
            if ((dataRow != null))
            {
                try
                {
                    // When the cell holds DBNull or a non-int value the cast throws, the catch
                    // swallows it and val stays 0.
                    val = (int)gridViewPes.GetFocusedRowCellValue("nta_handle");
                }
                catch (Exception e)
                {
                }
            }
            return val;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned parts, so only the
            // base disposal runs in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConsultarNota = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultarNota);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(698, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarNota, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(26, 32);
            // 
            // btnEdit
            // 
            this.btnEdit.Size = new System.Drawing.Size(26, 32);
            // 
            // btnInsert
            // 
            this.btnInsert.Size = new System.Drawing.Size(26, 32);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(698, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 21);
            // 
            // btnView
            // 
            this.btnView.Size = new System.Drawing.Size(26, 32);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.Location = new System.Drawing.Point(0, 57);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(698, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(668, 4);
            this.btnClose.Size = new System.Drawing.Size(26, 32);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(134, 4);
            this.btnReport.Size = new System.Drawing.Size(36, 32);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Location = new System.Drawing.Point(108, 4);
            this.btnFiltro.Size = new System.Drawing.Size(26, 32);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ent/Sai";
            this.gridColumn2.FieldName = "entrada_saida";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Origem";
            this.gridColumn4.FieldName = "origem";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.FieldName = "valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Observação";
            this.gridColumn6.FieldName = "observacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 250;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nota";
            this.gridColumn7.FieldName = "nta_handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarNota.Location = new System.Drawing.Point(585, 4);
            this.btnConsultarNota.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Size = new System.Drawing.Size(83, 32);
            this.btnConsultarNota.TabIndex = 61;
            this.btnConsultarNota.Tag = "-1";
            this.btnConsultarNota.Text = "Consultar &Nota";
            this.btnConsultarNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // FormPesCCVendedor
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 414);
            this.Name = "FormPesCCVendedor";
            this.Text = "Conta Corrente Vendedor";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion                 
    }
}
