/*
 * Search grid for Tela records on top of FormPes, showing handle, class, descriptions and
 * showmodal, with FormManTela as its maintenance form; Delete removes the row by its handle.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using System.ComponentModel;
using System.Drawing;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesTela : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private IContainer components = null;

        public FormPesTela()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pestela";
            ClassForm = typeof(FormManTela);
        }

        protected override void Delete(object value)
        {
            // value is unboxed straight to int and nothing is caught here, so a non-int key or a
            // failing delete throws to the caller.
            new EntityManagerBLL().DeleteAutoTransaction<Tela>((int)value);
        }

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
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)gridViewPes).BeginInit();
            ((ISupportInitialize)panelControlFiltro).BeginInit();
            panelControlFiltro.SuspendLayout();
            ((ISupportInitialize)txtCarregarAuto.Properties).BeginInit();
            ((ISupportInitialize)gridControlPes).BeginInit();
            ((ISupportInitialize)styleController).BeginInit();
            SuspendLayout();
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Location = new Point(0, 374);
            panelControlBarra.Size = new Size(694, 40);
            // 
            // gridViewPes
            // 
            gridViewPes.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.ForeColor = Color.White;
            gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewPes.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.OptionsPrint.ExpandAllDetails = true;
            gridViewPes.OptionsView.ColumnAutoWidth = false;
            gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewPes.OptionsView.ShowGroupedColumns = true;
            gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            panelControlFiltro.Appearance.BackColor = Color.Transparent;
            panelControlFiltro.Appearance.Options.UseBackColor = true;
            panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            panelControlFiltro.Size = new Size(694, 57);
            // 
            // txtCarregarAuto
            // 
            txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            lblStatusFiltro.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblStatusFiltro.Appearance.ForeColor = Color.Blue;
            // 
            // gridControlPes
            // 
            gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            gridControlPes.Size = new Size(694, 317);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(659, 5);
            // 
            // btnReport
            // 
            btnReport.Location = new Point(155, 5);
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Controle";
            gridColumn1.FieldName = "handle";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Classe";
            gridColumn2.FieldName = "classefull";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 300;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Decrição";
            gridColumn3.FieldName = "descricao";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Descrição Longa";
            gridColumn4.FieldName = "descricaolonga";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 200;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Showmodal";
            gridColumn5.FieldName = "showmodal";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // FormPesTela
            // 
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(694, 414);
            Name = "FormPesTela";
            Text = "Pesquisa de Tela";
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlFiltro, 0);
            Controls.SetChildIndex(gridControlPes, 0);
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)gridViewPes).EndInit();
            ((ISupportInitialize)panelControlFiltro).EndInit();
            panelControlFiltro.ResumeLayout(false);
            panelControlFiltro.PerformLayout();
            ((ISupportInitialize)txtCarregarAuto.Properties).EndInit();
            ((ISupportInitialize)gridControlPes).EndInit();
            ((ISupportInitialize)styleController).EndInit();
            ResumeLayout(false);
        }
    }
}
