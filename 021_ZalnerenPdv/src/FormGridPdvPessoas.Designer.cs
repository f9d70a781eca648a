namespace Zalneren.Pdv
{
    partial class FormGridPdvPessoas
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlPessoas = new DevExpress.XtraGrid.GridControl();
            this.gridViewPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCgcCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogradouroEnderecoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefoneComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefoneResidencial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefoneCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoas)).BeginInit();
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
            // gridControlPessoas
            // 
            this.gridControlPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPessoas.Location = new System.Drawing.Point(0, 0);
            this.gridControlPessoas.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPessoas.MainView = this.gridViewPessoas;
            this.gridControlPessoas.Name = "gridControlPessoas";
            this.gridControlPessoas.Size = new System.Drawing.Size(890, 468);
            this.gridControlPessoas.TabIndex = 3;
            this.gridControlPessoas.UseEmbeddedNavigator = true;
            this.gridControlPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPessoas});
            // 
            // gridViewPessoas
            // 
            this.gridViewPessoas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCodigo,
            this.gridColumnNome,
            this.gridColumnFantasia,
            this.gridColumnCgcCpf,
            this.gridColumnLogradouroEnderecoNumero,
            this.gridColumnTelefoneComercial,
            this.gridColumnTelefoneResidencial,
            this.gridColumnTelefoneCelular});
            this.gridViewPessoas.GridControl = this.gridControlPessoas;
            this.gridViewPessoas.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPessoas.Name = "gridViewPessoas";
            this.gridViewPessoas.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPessoas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPessoas.OptionsBehavior.Editable = false;
            this.gridViewPessoas.OptionsFind.AlwaysVisible = true;
            this.gridViewPessoas.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewPessoas.OptionsFind.ShowCloseButton = false;
            this.gridViewPessoas.OptionsFind.ShowFindButton = false;
            this.gridViewPessoas.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPessoas.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPessoas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPessoas.OptionsView.ShowGroupedColumns = true;
            this.gridViewPessoas.OptionsView.ShowGroupPanel = false;
            this.gridViewPessoas.OptionsView.ShowIndicator = false;
            this.gridViewPessoas.DoubleClick += new System.EventHandler(this.gridViewCondicoes_DoubleClick);
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCodigo.Caption = "CÓDIGO";
            this.gridColumnCodigo.FieldName = "Codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnCodigo.OptionsColumn.FixedWidth = true;
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 0;
            this.gridColumnCodigo.Width = 69;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNome.Caption = "NOME";
            this.gridColumnNome.FieldName = "Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.OptionsColumn.FixedWidth = true;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 1;
            this.gridColumnNome.Width = 160;
            // 
            // gridColumnFantasia
            // 
            this.gridColumnFantasia.Caption = "FANTASIA";
            this.gridColumnFantasia.FieldName = "Fantasia";
            this.gridColumnFantasia.Name = "gridColumnFantasia";
            this.gridColumnFantasia.OptionsColumn.AllowEdit = false;
            this.gridColumnFantasia.OptionsColumn.FixedWidth = true;
            this.gridColumnFantasia.Visible = true;
            this.gridColumnFantasia.VisibleIndex = 2;
            this.gridColumnFantasia.Width = 160;
            // 
            // gridColumnCgcCpf
            // 
            this.gridColumnCgcCpf.Caption = "CNPJ/CPF";
            this.gridColumnCgcCpf.FieldName = "CgcCpf";
            this.gridColumnCgcCpf.Name = "gridColumnCgcCpf";
            this.gridColumnCgcCpf.OptionsColumn.AllowEdit = false;
            this.gridColumnCgcCpf.OptionsColumn.FixedWidth = true;
            this.gridColumnCgcCpf.Visible = true;
            this.gridColumnCgcCpf.VisibleIndex = 3;
            this.gridColumnCgcCpf.Width = 130;
            // 
            // gridColumnLogradouroEnderecoNumero
            // 
            this.gridColumnLogradouroEnderecoNumero.Caption = "ENDERECO";
            this.gridColumnLogradouroEnderecoNumero.FieldName = "LogradouroEnderecoNumero";
            this.gridColumnLogradouroEnderecoNumero.MinWidth = 160;
            this.gridColumnLogradouroEnderecoNumero.Name = "gridColumnLogradouroEnderecoNumero";
            this.gridColumnLogradouroEnderecoNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnLogradouroEnderecoNumero.Visible = true;
            this.gridColumnLogradouroEnderecoNumero.VisibleIndex = 4;
            this.gridColumnLogradouroEnderecoNumero.Width = 160;
            // 
            // gridColumnTelefoneComercial
            // 
            this.gridColumnTelefoneComercial.Caption = "FONE COM.";
            this.gridColumnTelefoneComercial.FieldName = "TelefoneComercial";
            this.gridColumnTelefoneComercial.Name = "gridColumnTelefoneComercial";
            this.gridColumnTelefoneComercial.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefoneComercial.Visible = true;
            this.gridColumnTelefoneComercial.VisibleIndex = 5;
            this.gridColumnTelefoneComercial.Width = 69;
            // 
            // gridColumnTelefoneResidencial
            // 
            this.gridColumnTelefoneResidencial.Caption = "FONE RES.";
            this.gridColumnTelefoneResidencial.FieldName = "TelefoneResidencial";
            this.gridColumnTelefoneResidencial.Name = "gridColumnTelefoneResidencial";
            this.gridColumnTelefoneResidencial.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefoneResidencial.Visible = true;
            this.gridColumnTelefoneResidencial.VisibleIndex = 6;
            this.gridColumnTelefoneResidencial.Width = 69;
            // 
            // gridColumnTelefoneCelular
            // 
            this.gridColumnTelefoneCelular.Caption = "CELULAR";
            this.gridColumnTelefoneCelular.FieldName = "TelefoneCelular";
            this.gridColumnTelefoneCelular.Name = "gridColumnTelefoneCelular";
            this.gridColumnTelefoneCelular.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefoneCelular.Visible = true;
            this.gridColumnTelefoneCelular.VisibleIndex = 7;
            this.gridColumnTelefoneCelular.Width = 69;
            // 
            // FormGridPdvPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 468);
            this.Controls.Add(this.gridControlPessoas);
            this.Name = "FormGridPdvPessoas";
            this.Text = "Pessoas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGridPdvPessoas_FormClosing);
            this.Shown += new System.EventHandler(this.FormGridPdvPessoas_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormGridPdvPessoas_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zalneren.Pdv.Framework.ManagerPdvPessoa managerPdvPessoa;
        protected DevExpress.XtraGrid.GridControl gridControlPessoas;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCgcCpf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogradouroEnderecoNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefoneComercial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefoneResidencial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefoneCelular;

    }
}
