namespace Zalneren.Pdv {
    partial class FormGridPdvItens {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.gridControlItens = new DevExpress.XtraGrid.GridControl();
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUniHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoForneced = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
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
            // gridControlItens
            // 
            this.gridControlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlItens.Location = new System.Drawing.Point(0, 0);
            this.gridControlItens.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlItens.MainView = this.gridViewItens;
            this.gridControlItens.Name = "gridControlItens";
            this.gridControlItens.Size = new System.Drawing.Size(706, 457);
            this.gridControlItens.TabIndex = 3;
            this.gridControlItens.UseEmbeddedNavigator = true;
            this.gridControlItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCodigo,
            this.gridColumnDescricao,
            this.gridColumnUniHandle,
            this.gridColumnBarra,
            this.gridColumnCodigoForneced});
            this.gridViewItens.GridControl = this.gridControlItens;
            this.gridViewItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItens.OptionsBehavior.Editable = false;
            this.gridViewItens.OptionsFind.AlwaysVisible = true;
            this.gridViewItens.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewItens.OptionsFind.ShowCloseButton = false;
            this.gridViewItens.OptionsFind.ShowFindButton = false;
            this.gridViewItens.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItens.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItens.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewItens.OptionsView.ShowGroupedColumns = true;
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            this.gridViewItens.OptionsView.ShowIndicator = false;
            this.gridViewItens.DoubleClick += new System.EventHandler(this.gridViewCondicoes_DoubleClick);
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCodigo.Caption = "CÓDIGO";
            this.gridColumnCodigo.FieldName = "Codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.OptionsColumn.FixedWidth = true;
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 0;
            this.gridColumnCodigo.Width = 80;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDescricao.Caption = "DESCRIÇÃO";
            this.gridColumnDescricao.FieldName = "Descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 1;
            this.gridColumnDescricao.Width = 308;
            // 
            // gridColumnUniHandle
            // 
            this.gridColumnUniHandle.Caption = "UND";
            this.gridColumnUniHandle.FieldName = "UniHandleSigla";
            this.gridColumnUniHandle.Name = "gridColumnUniHandle";
            this.gridColumnUniHandle.OptionsColumn.FixedWidth = true;
            this.gridColumnUniHandle.Visible = true;
            this.gridColumnUniHandle.VisibleIndex = 2;
            this.gridColumnUniHandle.Width = 45;
            // 
            // gridColumnBarra
            // 
            this.gridColumnBarra.Caption = "BARRA";
            this.gridColumnBarra.FieldName = "Barra";
            this.gridColumnBarra.Name = "gridColumnBarra";
            this.gridColumnBarra.OptionsColumn.FixedWidth = true;
            this.gridColumnBarra.Visible = true;
            this.gridColumnBarra.VisibleIndex = 3;
            this.gridColumnBarra.Width = 140;
            // 
            // gridColumnCodigoForneced
            // 
            this.gridColumnCodigoForneced.Caption = "CÓDIGO FOR.";
            this.gridColumnCodigoForneced.FieldName = "CodigoForneced";
            this.gridColumnCodigoForneced.Name = "gridColumnCodigoForneced";
            this.gridColumnCodigoForneced.OptionsColumn.FixedWidth = true;
            this.gridColumnCodigoForneced.Visible = true;
            this.gridColumnCodigoForneced.VisibleIndex = 4;
            this.gridColumnCodigoForneced.Width = 140;
            // 
            // FormGridPdvItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 457);
            this.Controls.Add(this.gridControlItens);
            this.Name = "FormGridPdvItens";
            this.Text = "Itens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGridPdvItens_FormClosing);
            this.Shown += new System.EventHandler(this.FormGridPdvItens_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormGridPdvItens_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected DevExpress.XtraGrid.GridControl gridControlItens;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUniHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBarra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoForneced;
    }
}
