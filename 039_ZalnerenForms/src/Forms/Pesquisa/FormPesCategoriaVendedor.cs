/*
 * Search form that lists CategoriaVendedor records in a read-only grid with handle, descricao and
 * percentualcomissao columns, and deletes a record by its integer key; it builds on FormPes, and
 * the constructor wires in the key field and the edit form type.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesCategoriaVendedor : Zalneren.Forms.Pesquisa.FormPes
    {
        private GridColumn gcHandle;
        private GridColumn gcDescricao;
        private GridColumn gcPercentualComissao;
        private IContainer components = null;

        public FormPesCategoriaVendedor()
        {
            this.InitializeComponent();
            // Matches gcHandle's FieldName, so the key read from a row is the handle column.
            base.Key = "handle";
            this.Chave = "PesCategoriaVendedor";
            base.ClassForm = typeof(FormManCategoriaVendedor);
        }

        protected override void Delete(object value)
        {
            try
            {
                // The cast to int throws InvalidCastException if the key arrives as another type,
                // before any delete is attempted.
                new EntityManagerBLL().DeleteAutoTransaction<CategoriaVendedor>((int)value);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so this check skips the dispose and only the base
            // cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPesCategoriaVendedor));
            this.gcHandle = new GridColumn();
            this.gcDescricao = new GridColumn();
            this.gcPercentualComissao = new GridColumn();
            ((ISupportInitialize)this.panelControlBarra).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((ISupportInitialize)this.gridViewPes).BeginInit();
            ((ISupportInitialize)this.panelControlFiltro).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((ISupportInitialize)this.txtCarregarAuto.Properties).BeginInit();
            ((ISupportInitialize)this.gridControlPes).BeginInit();
            ((ISupportInitialize)this.barReport).BeginInit();
            ((ISupportInitialize)this.popReport).BeginInit();
            ((ISupportInitialize)this.styleController).BeginInit();
            base.SuspendLayout();
            this.panelControlBarra.Appearance.BackColor = Color.FromArgb(0xf9, 0xf9, 0xfb);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new Point(0, 0x176);
            this.panelControlBarra.Size = new Size(0x2b7, 40);
            this.btnDelete.ImageOptions.Image = (Image)resources.GetObject("btnDelete.ImageOptions.Image");
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.ImageOptions.Image = (Image)resources.GetObject("btnEdit.ImageOptions.Image");
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnInsert.ImageOptions.Image = (Image)resources.GetObject("btnInsert.ImageOptions.Image");
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new GridColumn[] { this.gcHandle, this.gcDescricao, this.gcPercentualComissao });
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.panelControlFiltro.Appearance.BackColor = Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new Size(0x2b7, 0x39);
            this.btnFiltrar.ImageOptions.Image = (Image)resources.GetObject("btnFiltrar.ImageOptions.Image");
            this.txtCarregarAuto.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.btnView.ImageOptions.Image = (Image)resources.GetObject("btnView.ImageOptions.Image");
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.lblStatusFiltro.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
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
            this.gridControlPes.Size = new Size(0x2b7, 0x13d);
            this.btnClose.ImageOptions.Image = (Image)resources.GetObject("btnClose.ImageOptions.Image");
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new Point(660, 5);
            this.btnReport.ImageOptions.Image = (Image)resources.GetObject("btnReport.ImageOptions.Image");
            this.btnReport.Location = new Point(0x9b, 5);
            this.btnFiltro.ImageOptions.Image = (Image)resources.GetObject("btnFiltro.ImageOptions.Image");
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSalvarLayoutGrid.ImageOptions.Image = (Image)resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image");
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRestaurarLayoutGrid.ImageOptions.Image = (Image)resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image");
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFavorito.ImageOptions.Image = (Image)resources.GetObject("btnFavorito.ImageOptions.Image");
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.gcHandle.Caption = "Controle";
            this.gcHandle.FieldName = "handle";
            this.gcHandle.Name = "gcHandle";
            this.gcHandle.OptionsColumn.AllowEdit = false;
            this.gcHandle.Visible = true;
            this.gcHandle.VisibleIndex = 0;
            this.gcDescricao.Caption = "Descrição";
            this.gcDescricao.FieldName = "descricao";
            this.gcDescricao.Name = "gcDescricao";
            this.gcDescricao.OptionsColumn.AllowEdit = false;
            this.gcDescricao.Visible = true;
            this.gcDescricao.VisibleIndex = 1;
            this.gcPercentualComissao.Caption = "Comissão";
            this.gcPercentualComissao.FieldName = "percentualcomissao";
            this.gcPercentualComissao.Name = "gcPercentualComissao";
            this.gcPercentualComissao.Visible = true;
            this.gcPercentualComissao.VisibleIndex = 2;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x2b7, 0x19e);
            base.IconOptions.ShowIcon = false;
            base.Name = "FormPesCategoriaVendedor";
            this.Text = "Pesquisa de Categoria Vendedor";
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.panelControlFiltro, 0);
            base.Controls.SetChildIndex(this.gridControlPes, 0);
            ((ISupportInitialize)this.panelControlBarra).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)this.gridViewPes).EndInit();
            ((ISupportInitialize)this.panelControlFiltro).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((ISupportInitialize)this.txtCarregarAuto.Properties).EndInit();
            ((ISupportInitialize)this.gridControlPes).EndInit();
            ((ISupportInitialize)this.barReport).EndInit();
            ((ISupportInitialize)this.popReport).EndInit();
            ((ISupportInitialize)this.styleController).EndInit();
            base.ResumeLayout(false);
        }
    }
}
