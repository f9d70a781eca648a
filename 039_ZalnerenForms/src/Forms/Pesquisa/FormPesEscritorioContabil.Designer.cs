namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesEscritorioContabil
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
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
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCnpjCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmailContato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCidadeNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmailXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContador2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContador1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSocio2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSocio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCelular = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumnCodigo,
            this.gridColumnNomeFantasia,
            this.gridColumnRazaoSocial,
            this.gridColumnCnpjCpf,
            this.gridColumnCEP,
            this.gridColumnEndereco,
            this.gridColumnComplemento,
            this.gridColumnNumero,
            this.gridColumnBairro,
            this.gridColumnCidadeNome,
            this.gridColumnContato,
            this.gridColumnTelefone1,
            this.gridColumnTelefone2,
            this.gridColumnCelular,
            this.gridColumnFax,
            this.gridColumnEmailContato,
            this.gridColumnEmailXml,
            this.gridColumnSocio1,
            this.gridColumnSocio2,
            this.gridColumnContador1,
            this.gridColumnContador2});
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
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.Caption = "Código";
            this.gridColumnCodigo.FieldName = "codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 1;
            this.gridColumnCodigo.Width = 51;
           
            // 
            // gridColumnNomeFantasia
            // 
            this.gridColumnNomeFantasia.Caption = "Nome Fantasia";
            this.gridColumnNomeFantasia.FieldName = "nome_fantasia";
            this.gridColumnNomeFantasia.Name = "gridColumnNomeFantasia";
            this.gridColumnNomeFantasia.Visible = true;
            this.gridColumnNomeFantasia.VisibleIndex = 2;
            // 
            // gridColumnCnpjCpf
            // 
            this.gridColumnCnpjCpf.Caption = "Cnpj/Cpf";
            this.gridColumnCnpjCpf.FieldName = "cnpj_cpf";
            this.gridColumnCnpjCpf.Name = "gridColumnCnpjCpf";
            this.gridColumnCnpjCpf.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnCnpjCpf.Visible = true;
            this.gridColumnCnpjCpf.VisibleIndex = 4;
            // 
            // gridColumnRazaoSocial
            // 
            this.gridColumnRazaoSocial.Caption = "Razão Social";
            this.gridColumnRazaoSocial.FieldName = "razao_social";
            this.gridColumnRazaoSocial.Name = "gridColumnRazaoSocial";
            this.gridColumnRazaoSocial.Visible = true;
            this.gridColumnRazaoSocial.VisibleIndex = 3;          
            // 
            // gridColumnCEP
            // 
            this.gridColumnCEP.Caption = "CEP";
            this.gridColumnCEP.FieldName = "cep";
            this.gridColumnCEP.Name = "gridColumnCEP";
            this.gridColumnCEP.Visible = true;
            this.gridColumnCEP.VisibleIndex = 5;
            // 
            // gridColumnEndereco
            // 
            this.gridColumnEndereco.Caption = "Endereço";
            this.gridColumnEndereco.FieldName = "endereco";
            this.gridColumnEndereco.Name = "gridColumnEndereco";
            this.gridColumnEndereco.Visible = true;
            this.gridColumnEndereco.VisibleIndex = 6;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 8;
            // 
            // gridColumnComplemento
            // 
            this.gridColumnComplemento.Caption = "Complemento";
            this.gridColumnComplemento.FieldName = "complemento";
            this.gridColumnComplemento.Name = "gridColumnComplemento";
            this.gridColumnComplemento.Visible = true;
            this.gridColumnComplemento.VisibleIndex = 7;
            // 
            // gridColumnBairro
            // 
            this.gridColumnBairro.Caption = "Bairro";
            this.gridColumnBairro.FieldName = "bairro";
            this.gridColumnBairro.Name = "gridColumnBairro";
            this.gridColumnBairro.Visible = true;
            this.gridColumnBairro.VisibleIndex = 9;
            // 
            // gridColumnTelefone1
            // 
            this.gridColumnTelefone1.Caption = "Telefone 1";
            this.gridColumnTelefone1.FieldName = "telefone_1";
            this.gridColumnTelefone1.Name = "gridColumnTelefone1";
            this.gridColumnTelefone1.Visible = true;
            this.gridColumnTelefone1.VisibleIndex = 12;
            // 
            // gridColumnFax
            // 
            this.gridColumnFax.Caption = "Fax";
            this.gridColumnFax.FieldName = "fax";
            this.gridColumnFax.Name = "gridColumnFax";
            this.gridColumnFax.Visible = true;
            this.gridColumnFax.VisibleIndex = 15;
            // 
            // gridColumnEmailContato
            // 
            this.gridColumnEmailContato.Caption = "E-mail Contato";
            this.gridColumnEmailContato.FieldName = "email_contato";
            this.gridColumnEmailContato.Name = "gridColumnEmailContato";
            this.gridColumnEmailContato.Visible = true;
            this.gridColumnEmailContato.VisibleIndex = 16;
            // 
            // gridColumnCidadeNome
            // 
            this.gridColumnCidadeNome.Caption = "Cidade";
            this.gridColumnCidadeNome.FieldName = "cidade_nome";
            this.gridColumnCidadeNome.Name = "gridColumnCidadeNome";
            this.gridColumnCidadeNome.Visible = true;
            this.gridColumnCidadeNome.VisibleIndex = 10;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "nome";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumnContato
            // 
            this.gridColumnContato.Caption = "Contato";
            this.gridColumnContato.FieldName = "contato";
            this.gridColumnContato.Name = "gridColumnContato";
            this.gridColumnContato.Visible = true;
            this.gridColumnContato.VisibleIndex = 11;
            // 
            // gridColumnTelefone2
            // 
            this.gridColumnTelefone2.Caption = "Telefone 2";
            this.gridColumnTelefone2.FieldName = "telefone_2";
            this.gridColumnTelefone2.Name = "gridColumnTelefone2";
            this.gridColumnTelefone2.Visible = true;
            this.gridColumnTelefone2.VisibleIndex = 13;
            // 
            // gridColumnEmailXml
            // 
            this.gridColumnEmailXml.Caption = "E-mail Xml";
            this.gridColumnEmailXml.FieldName = "email_xml";
            this.gridColumnEmailXml.Name = "gridColumnEmailXml";
            this.gridColumnEmailXml.Visible = true;
            this.gridColumnEmailXml.VisibleIndex = 17;
            // 
            // gridColumnContador2
            // 
            this.gridColumnContador2.Caption = "Contador 2";
            this.gridColumnContador2.FieldName = "contador_2";
            this.gridColumnContador2.Name = "gridColumnContador2";
            this.gridColumnContador2.Visible = true;
            this.gridColumnContador2.VisibleIndex = 21;
            // 
            // gridColumnContador1
            // 
            this.gridColumnContador1.Caption = "Contador 1";
            this.gridColumnContador1.FieldName = "contador_1";
            this.gridColumnContador1.Name = "gridColumnContador1";
            this.gridColumnContador1.Visible = true;
            this.gridColumnContador1.VisibleIndex = 20;
            // 
            // gridColumnSocio2
            // 
            this.gridColumnSocio2.Caption = "Sócio 2";
            this.gridColumnSocio2.FieldName = "socio_2";
            this.gridColumnSocio2.Name = "gridColumnSocio2";
            this.gridColumnSocio2.Visible = true;
            this.gridColumnSocio2.VisibleIndex = 19;
            // 
            // gridColumnSocio1
            // 
            this.gridColumnSocio1.Caption = "Sócio 1";
            this.gridColumnSocio1.FieldName = "socio_1";
            this.gridColumnSocio1.Name = "gridColumnSocio1";
            this.gridColumnSocio1.Visible = true;
            this.gridColumnSocio1.VisibleIndex = 18;
            // 
            // gridColumnCelular
            // 
            this.gridColumnCelular.Caption = "Celular";
            this.gridColumnCelular.FieldName = "celular";
            this.gridColumnCelular.Name = "gridColumnCelular";
            this.gridColumnCelular.Visible = true;
            this.gridColumnCelular.VisibleIndex = 14;
            // 
            // FormPesEscritorioContabil
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(690, 414);
            this.Name = "FormPesEscritorioContabil";
            this.Text = "Pesquisa de Escritório Contábil";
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

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCnpjCpf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCEP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBairro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefone1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmailContato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCidadeNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefone2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCelular;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmailXml;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSocio1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSocio2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContador1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContador2;
    }
}
