/*
 * Lists production orders in a DevExpress grid inherited from FormPes and adds buttons to finalize
 * an order or undo its finalization. Each button reads the focused row's handle cell, reloads the
 * order through ProducaoBLL, and treats a non-empty NumSerie as the sign that the order is already
 * finalized. After the user confirms, the BLL call runs and LoadData receives that handle to
 * refresh the list. ValidarManutencao applies the same NumSerie check to block editing a finalized
 * order.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Manutencao;
using DevExpress.XtraEditors;
using System.Drawing;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesProducao : FormPes
    {

        public DevExpress.XtraEditors.SimpleButton btnFinaliza;

        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        public DevExpress.XtraEditors.SimpleButton btnDesfazer;
        private GridColumn gridColumn8;
        private System.ComponentModel.IContainer components = null;

        public FormPesProducao()
        {
            InitializeComponent();
            Key = "Handle"; // Atribui a PK como referência
            Chave = "PesProducao";
            ClassForm = typeof(FormManProducao);
        }

        private void btnFinaliza_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            // GetFocusedDataRow returns null when no row is focused, such as on an empty grid, so
            // the click then does nothing.
            if (row != null)
            {
                // The handle cell is unboxed straight to int, so it must hold an int value.
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                Producao producao = new ProducaoBLL().LoadProducao(handle);

                // A null or empty NumSerie means the order is still open, so only then is
                // finalization offered; any serial number shows ProducaoJaFinalizada instead.
                if (String.IsNullOrEmpty(producao.NumSerie))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja finalizar a Ordem Produção ?"))
                    {
                        new ProducaoBLL().FinalizarOP((Producao)producao);
                        LoadData(handle);
                    }
                    else
                        ControlMessage.ShowMessage("Operação cancelada");
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.ProducaoJaFinalizada);
            }
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            Producao producao = new ProducaoBLL().LoadProducao(handle);

            // Only Update is refused for a finalized order; every other operation, or an order
            // without NumSerie, returns true.
            if (!String.IsNullOrEmpty(producao.NumSerie) && op == OperationForm.Update)
            {
                ControlMessage.ShowMessage(ResourceMessage.ProducaoJaFinalizada);
                return false;
            }

            return true;
        }

        protected override void Delete(object value)
        {
            bool delete = new ProducaoBLL().ExcluirProducao((int)value);

            // A false result from ExcluirProducao shows no message here.
            if (delete)
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        private void btnDesfazer_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                Producao producao = new ProducaoBLL().LoadProducao(handle);

                // This is the reverse of the finalize check: undo is offered only when NumSerie is
                // set, and declining the confirmation shows no message.
                if (!String.IsNullOrEmpty(producao.NumSerie))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja desfazer finalização da Ordem de Produção ?"))
                    {
                        new ProducaoBLL().DesfazerFinalizacao((Producao)producao);
                        LoadData(handle);
                    }
                }
                else
                    ControlMessage.ShowMessage("Não é permitido desfazer a finalização de uma Ordem de Produção que ainda não foi finalizada.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Docks both action buttons to the right of the bar panel and orders the read-only grid
        /// columns by VisibleIndex, from pedido at 0 to item at 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFinaliza = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDesfazer = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnFinaliza);
            this.panelControlBarra.Controls.Add(this.btnDesfazer);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(698, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesfazer, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFinaliza, 0);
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
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn5});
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
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(698, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(663, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // btnFinaliza
            // 
            this.btnFinaliza.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinaliza.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnFinaliza.Location = new System.Drawing.Point(457, 5);
            this.btnFinaliza.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinaliza.Name = "btnFinaliza";
            this.btnFinaliza.Size = new System.Drawing.Size(80, 30);
            this.btnFinaliza.TabIndex = 28;
            this.btnFinaliza.Tag = "-1";
            this.btnFinaliza.Text = "&Finalizar";
            this.btnFinaliza.ToolTip = "Finalizar a Ordem de Produção";
            this.btnFinaliza.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFinaliza.Click += new System.EventHandler(this.btnFinaliza_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Núm Série";
            this.gridColumn2.FieldName = "num_serie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Pessoa";
            this.gridColumn3.FieldName = "pes_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Código";
            this.gridColumn4.FieldName = "ite_cod";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição";
            this.gridColumn5.FieldName = "item";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 235;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Número";
            this.gridColumn6.FieldName = "numero";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nome";
            this.gridColumn7.FieldName = "nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 250;
            // 
            // btnDesfazer
            // 
            this.btnDesfazer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesfazer.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnDesfazer.Location = new System.Drawing.Point(537, 5);
            this.btnDesfazer.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesfazer.Name = "btnDesfazer";
            this.btnDesfazer.Size = new System.Drawing.Size(126, 30);
            this.btnDesfazer.TabIndex = 51;
            this.btnDesfazer.Tag = "-1";
            this.btnDesfazer.Text = "&Desfazer Finalização";
            this.btnDesfazer.ToolTip = "Desfazer Finalização";
            this.btnDesfazer.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDesfazer.Click += new System.EventHandler(this.btnDesfazer_Click);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Pedido";
            this.gridColumn8.FieldName = "pedido";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // FormPesProducao
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 414);
            this.Name = "FormPesProducao";
            this.nameForm = "FormPes";
            this.Text = "Produção";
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
