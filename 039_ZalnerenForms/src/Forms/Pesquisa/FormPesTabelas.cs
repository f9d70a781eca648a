/*
 * Search grid for Tabelas records on top of FormPes, with FormManTabelas as its maintenance form.
 * Delete reads the record, marks the in-memory copy with Plataforma "Nenhuma", deletes the row by
 * handle and, when the license allows WhatsApp orders, passes that copy to SyncTabela; exceptions
 * become messages.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesTabelas : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private IContainer components = null;

        public FormPesTabelas()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pestabelas";
            ClassForm = typeof(FormManTabelas);
        }

        /// <summary>
        /// Apaga e com isso gera o registro para baixar as tabelas(Produtos) de cada filial
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                // Read before the delete so the record's values are still at hand for the sync; if
                // no row matches, o is null and the next line throws into the catch below.
                Tabelas o = managerBll.Consultar<Tabelas>(c => c.Handle == (int)value).FirstOrDefault();
                o.Plataforma = "Nenhuma";

                new EntityManagerBLL().DeleteAutoTransaction<Tabelas>((int)value);

                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    var vSync = new SyncTabela();
                    // The row is already deleted at this point, so an invalid result is only
                    // reported and not undone.
                    RetornoDto ret = vSync.Executar(o);

                    if (!ret.IsValid) ControlMessage.ShowMessage(ret.Message);
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessage(ex.ToString());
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

        private void InitializeComponent()
        {
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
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
            panelControlBarra.Size = new Size(692, 40);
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
            gridViewPes.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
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
            panelControlFiltro.Size = new Size(692, 57);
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
            gridControlPes.Size = new Size(692, 317);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(657, 5);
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
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Descrição";
            gridColumn2.FieldName = "descricao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 100;
            // 
            // FormPesTabelas
            // 
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(692, 414);
            Name = "FormPesTabelas";
            Text = "Tabelas";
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
