/*
 * A search form that lists SpedContabilista records in the inherited grid, one column per record
 * field. The constructor builds the columns and sets the key field, a lookup string and the
 * maintenance form type on inherited members. Delete loads a record by its integer key and removes
 * it inside a transaction.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.Entity;
using System;
using BLL = Zalneren.BLL;
using System.ComponentModel;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesSPED_Contabilista : Zalneren.Forms.Pesquisa.FormPes
    {
        private IContainer components = null;

        private GridColumn gridColumnHandle;
        private GridColumn gridColumnREG;
        private GridColumn gridColumnNome;
        private GridColumn gridColumnCPF;
        private GridColumn gridColumnCRC;
        private GridColumn gridColumnCNPJ_Escritorio;
        private GridColumn gridColumnCEP_Escritorio;
        private GridColumn gridColumnEndereco_Escritorio;
        private GridColumn gridColumnNumero_Escritorio;
        private GridColumn gridColumnComplemento_Escritorio;
        private GridColumn gridColumnBairro_Escritorio;
        private GridColumn gridColumnTelefone_Escritorio;
        private GridColumn gridColumnFax_Escritorio;
        private GridColumn gridColumnEmail_Escritorio;
        private GridColumn gridColumnCidade_Escritorio;
        /// <summary>
        /// Editor for the CPF column; it shows values through the simple mask ###.###.###-## and
        /// rejects null input.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn1;

        public FormPesSPED_Contabilista()
        {
            this.InitializeComponent();
            // "handle" matches gridColumnHandle's FieldName, and Delete casts its argument to int
            // to load by this key.
            this.Key = "handle";

            Chave = "PesSped_Contabilista";
            ClassForm = typeof(Manutencao.FormManSPED_Contabilista);
        }

        protected override void Delete(object value)
        {
            try
            {
                // The cast needs a boxed int: a null value or another type throws here.
                var item = new BLL.EntityManagerBLL().Load<SpedContabilista>((int)value);

                // A missing record is skipped without opening a transaction.
                if (item != null)
                {
                    // The transaction is begun, the record deleted, then committed, in that order.
                    new BLL.EntityManagerBLL().BeginTransaction();
                    new BLL.EntityManagerBLL().Delete(item);
                    new BLL.EntityManagerBLL().CommitTransaction();
                }
            }
            catch (Exception ex) { throw ex; }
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
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnREG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnCRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCNPJ_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCEP_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndereco_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComplemento_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBairro_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefone_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFax_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCidade_Escritorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(690, 40);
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
            this.gridColumnHandle,
            this.gridColumnREG,
            this.gridColumnNome,
            this.gridColumnCPF,
            this.gridColumnCRC,
            this.gridColumnCNPJ_Escritorio,
            this.gridColumnCEP_Escritorio,
            this.gridColumnEndereco_Escritorio,
            this.gridColumnNumero_Escritorio,
            this.gridColumnComplemento_Escritorio,
            this.gridColumnBairro_Escritorio,
            this.gridColumnTelefone_Escritorio,
            this.gridColumnFax_Escritorio,
            this.gridColumnEmail_Escritorio,
            this.gridColumnCidade_Escritorio});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(690, 57);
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
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControlPes.Size = new System.Drawing.Size(690, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(655, 5);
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
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 60;
            // 
            // gridColumnREG
            // 
            this.gridColumnREG.Caption = "REG";
            this.gridColumnREG.FieldName = "reg";
            this.gridColumnREG.Name = "gridColumnREG";
            this.gridColumnREG.Visible = true;
            this.gridColumnREG.VisibleIndex = 1;
            this.gridColumnREG.Width = 51;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome";
            this.gridColumnNome.FieldName = "nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 2;
            // 
            // gridColumnCPF
            // 
            this.gridColumnCPF.Caption = "CPF";
            this.gridColumnCPF.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumnCPF.FieldName = "cpf";
            this.gridColumnCPF.Name = "gridColumnCPF";
            this.gridColumnCPF.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnCPF.Visible = true;
            this.gridColumnCPF.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "###.###.###-##";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumnCRC
            // 
            this.gridColumnCRC.Caption = "CRC";
            this.gridColumnCRC.FieldName = "crc";
            this.gridColumnCRC.Name = "gridColumnCRC";
            this.gridColumnCRC.Visible = true;
            this.gridColumnCRC.VisibleIndex = 4;
            // 
            // gridColumnCNPJ_Escritorio
            // 
            this.gridColumnCNPJ_Escritorio.Caption = "CNPJ";
            this.gridColumnCNPJ_Escritorio.FieldName = "cnpj_escritorio";
            this.gridColumnCNPJ_Escritorio.Name = "gridColumnCNPJ_Escritorio";
            this.gridColumnCNPJ_Escritorio.Visible = true;
            this.gridColumnCNPJ_Escritorio.VisibleIndex = 5;
            // 
            // gridColumnCEP_Escritorio
            // 
            this.gridColumnCEP_Escritorio.Caption = "CEP";
            this.gridColumnCEP_Escritorio.FieldName = "cep_escritorio";
            this.gridColumnCEP_Escritorio.Name = "gridColumnCEP_Escritorio";
            this.gridColumnCEP_Escritorio.Visible = true;
            this.gridColumnCEP_Escritorio.VisibleIndex = 6;
            // 
            // gridColumnEndereco_Escritorio
            // 
            this.gridColumnEndereco_Escritorio.Caption = "Endereço";
            this.gridColumnEndereco_Escritorio.FieldName = "endereco_escritorio";
            this.gridColumnEndereco_Escritorio.Name = "gridColumnEndereco_Escritorio";
            this.gridColumnEndereco_Escritorio.Visible = true;
            this.gridColumnEndereco_Escritorio.VisibleIndex = 7;
            // 
            // gridColumnNumero_Escritorio
            // 
            this.gridColumnNumero_Escritorio.Caption = "Número";
            this.gridColumnNumero_Escritorio.FieldName = "numero_escritorio";
            this.gridColumnNumero_Escritorio.Name = "gridColumnNumero_Escritorio";
            this.gridColumnNumero_Escritorio.Visible = true;
            this.gridColumnNumero_Escritorio.VisibleIndex = 8;
            // 
            // gridColumnComplemento_Escritorio
            // 
            this.gridColumnComplemento_Escritorio.Caption = "Complemento";
            this.gridColumnComplemento_Escritorio.FieldName = "complemento_escritorio";
            this.gridColumnComplemento_Escritorio.Name = "gridColumnComplemento_Escritorio";
            this.gridColumnComplemento_Escritorio.Visible = true;
            this.gridColumnComplemento_Escritorio.VisibleIndex = 9;
            // 
            // gridColumnBairro_Escritorio
            // 
            this.gridColumnBairro_Escritorio.Caption = "Bairro";
            this.gridColumnBairro_Escritorio.FieldName = "bairro_escritorio";
            this.gridColumnBairro_Escritorio.Name = "gridColumnBairro_Escritorio";
            this.gridColumnBairro_Escritorio.Visible = true;
            this.gridColumnBairro_Escritorio.VisibleIndex = 10;
            // 
            // gridColumnTelefone_Escritorio
            // 
            this.gridColumnTelefone_Escritorio.Caption = "Telefone";
            this.gridColumnTelefone_Escritorio.FieldName = "telefone_escritorio";
            this.gridColumnTelefone_Escritorio.Name = "gridColumnTelefone_Escritorio";
            this.gridColumnTelefone_Escritorio.Visible = true;
            this.gridColumnTelefone_Escritorio.VisibleIndex = 11;
            // 
            // gridColumnFax_Escritorio
            // 
            this.gridColumnFax_Escritorio.Caption = "Fax";
            this.gridColumnFax_Escritorio.FieldName = "fax_escritorio";
            this.gridColumnFax_Escritorio.Name = "gridColumnFax_Escritorio";
            this.gridColumnFax_Escritorio.Visible = true;
            this.gridColumnFax_Escritorio.VisibleIndex = 12;
            // 
            // gridColumnEmail_Escritorio
            // 
            this.gridColumnEmail_Escritorio.Caption = "E-Mail";
            this.gridColumnEmail_Escritorio.FieldName = "email_escritorio";
            this.gridColumnEmail_Escritorio.Name = "gridColumnEmail_Escritorio";
            this.gridColumnEmail_Escritorio.Visible = true;
            this.gridColumnEmail_Escritorio.VisibleIndex = 13;
            // 
            // gridColumnCidade_Escritorio
            // 
            this.gridColumnCidade_Escritorio.Caption = "Cidade";
            this.gridColumnCidade_Escritorio.FieldName = "cidade_escritorio";
            this.gridColumnCidade_Escritorio.Name = "gridColumnCidade_Escritorio";
            this.gridColumnCidade_Escritorio.Visible = true;
            this.gridColumnCidade_Escritorio.VisibleIndex = 14;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "nome";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // FormPesSPED_Contabilista
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(690, 414);
            this.Name = "FormPesSPED_Contabilista";
            this.Text = "Pesquisa de Contabilista";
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
