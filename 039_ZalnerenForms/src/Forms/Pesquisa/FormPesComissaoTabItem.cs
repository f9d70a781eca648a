/*
 * A search form listing commission table items, with an extra "Itens" button in the bottom bar.
 * The button opens FormPesComissaoItem for the focused row. Insert and edit use
 * FormManComissaoTabItem through ClassForm. Delete calls ComissaoBLL.ExcluirComissaoTabItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NHibernate.Criterion;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesComissaoTabItem : Zalneren.Forms.Pesquisa.FormPes
    {
        public DevExpress.XtraEditors.SimpleButton btnItensCotacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private System.ComponentModel.IContainer components = null;

        public FormPesComissaoTabItem()
        {
            InitializeComponent();

            this.Key = "handle";
            this.Chave = "pescomissaotabitem";
            this.ClassForm = typeof(Forms.Manutencao.FormManComissaoTabItem);
        }

        /// <summary>
        /// Reads the focused row's "handle" as an int and loads the matching ComissaoTabItem. If
        /// the entity is found, it opens the items form modally, filtered to that entity. With no
        /// focused row the user is asked to select one; if loading returns null, nothing is shown.
        /// </summary>
        private void btnItensCotacao_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                int codItem = (int)gridViewPes.GetFocusedRowCellValue("handle");

                Entity.ComissaoTabItem comissaoTabItem = new BLL.EntityManagerBLL().Load<Entity.ComissaoTabItem>(codItem);

                if (comissaoTabItem != null)
                {
                    FormPesComissaoItem formItens = new FormPesComissaoItem();

                    formItens.ComissaoTabItem = comissaoTabItem;
                    // isLookup is set to false so the child opens as a normal browsing form, not
                    // as a picker.
                    formItens.isLookup = false;
                    formItens.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released here.
                    formItens.Dispose();
                }

            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Selecione um registro.");
        }


        protected override void Delete(object value)
        {
            BLL.ComissaoBLL bll = new BLL.ComissaoBLL();

            // The value is cast to int, and the success message appears only when the deletion
            // reports true.
            if (bll.ExcluirComissaoTabItem((int)value))
                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnItensCotacao = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnItensCotacao);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensCotacao, 0);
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
            this.gridColumn3});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(684, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(684, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(649, 5);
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
            // btnItensCotacao
            // 
            this.btnItensCotacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensCotacao.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnItensCotacao.Location = new System.Drawing.Point(588, 5);
            this.btnItensCotacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensCotacao.Name = "btnItensCotacao";
            this.btnItensCotacao.Size = new System.Drawing.Size(61, 30);
            this.btnItensCotacao.TabIndex = 52;
            this.btnItensCotacao.Tag = "-1";
            this.btnItensCotacao.Text = "I&tens";
            this.btnItensCotacao.ToolTip = "Comissão Itens";
            this.btnItensCotacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensCotacao.Click += new System.EventHandler(this.btnItensCotacao_Click);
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
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 300;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Comissão";
            this.gridColumn3.FieldName = "comissao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // FormPesComissaoTabItem
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Name = "FormPesComissaoTabItem";
            this.nameForm = "FormPes";
            this.Text = "Tabela Comissão - Item";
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
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
