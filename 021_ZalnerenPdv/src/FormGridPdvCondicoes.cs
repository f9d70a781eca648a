/*
 * Presents the active payment conditions flagged as visible in the foods module in a read-only
 * grid, so the user can pick one. When the form is shown, the list is queried and bound. A
 * double-click on a row or the Return key sets UserClosing and closes the form. FormClosing turns
 * that flag into donotlookup, and after the form closes the caller reads the chosen row's fields
 * through GetValueSelectedByFieldName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Zalneren.Forms;
using Zalneren.Entity;
using Zalneren.Pdv.Util;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Pdv
{
    public class FormGridPdvCondicoes : FormBase
    {
        protected DevExpress.XtraGrid.GridControl gridControlCondicoes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCondicoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFormaPagto;

        /// <summary>
        /// Becomes true only when a row is picked by double-click or Return, just before Close is
        /// called.
        /// </summary>
        public bool UserClosing
        {
            get; set;
        }
        /// <summary>
        /// Set only by FormClosing on a user close: false after a pick, true when the window is
        /// shut without one. Other close reasons leave it unchanged.
        /// </summary>
        public bool donotlookup 
        {
            get;
            set;
        }

        private System.ComponentModel.IContainer components = null;

        public FormGridPdvCondicoes()
        {
            InitializeComponent();

            this.UserClosing = false;           
        }

        private void FormGridPdvCondicoes_Shown(object sender, EventArgs e)
        {
            // Keeps only conditions with a positive Handle that are not inactive and are visible
            // in the foods module.
            var listCondicoes = managerBll.Consultar<Condicoes>(c => c.Handle > 0 && c.Inativo == false && c.VisivelModuloFoods == true).ToList();
            // Clearing the source first makes the grid drop its previous binding before the new
            // table is assigned.
            gridControlCondicoes.DataSource = null;
            gridControlCondicoes.DataSource = listCondicoes.ToDataTableOf();
          
            // Toggling AlwaysVisible around ShowFindPanel opens the find panel explicitly once the
            // data is bound, then keeps it shown.
            gridViewCondicoes.OptionsFind.AlwaysVisible = false;
            gridViewCondicoes.ShowFindPanel();
            gridViewCondicoes.OptionsFind.AlwaysVisible = true;
        }
        private void FormGridPdvCondicoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.DesignMode)
            {
                switch (e.CloseReason)
                {
                    case CloseReason.ApplicationExitCall:
                        break;
                    case CloseReason.FormOwnerClosing:
                        break;
                    case CloseReason.MdiFormClosing:
                        break;
                    case CloseReason.None:
                        break;
                    case CloseReason.TaskManagerClosing:
                        break;
                    case CloseReason.UserClosing:
                        // The X button or Alt+F4 also arrive as UserClosing. Only the flag set by
                        // a pick tells the two apart.
                        if(UserClosing)
                            this.donotlookup = false;
                        else
                            this.donotlookup = true;
                        break;
                    case CloseReason.WindowsShutDown:
                        break;
                }
            }
        }
        private void gridViewCondicoes_DoubleClick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Converts the screen mouse position to grid coordinates, so a double-click on a
                // header, the find panel or empty space does not close the form.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
                if (hi.InRow)
                {
                    this.UserClosing = true;
                    this.Close();
                }
            }
        }
        private void FormGridPdvCondicoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    this.UserClosing = true;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Reads the named column of the focused row, for example "Handle", or returns null when no
        /// row is focused. A name missing from the bound table makes the row indexer throw.
        /// </summary>
        public object GetValueSelectedByFieldName(string fieldname)
        {
            var datarow = gridViewCondicoes.GetFocusedDataRow();
            if (datarow != null)
                return datarow[fieldname];
            else
                return null;
        }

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
            this.gridControlCondicoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewCondicoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFormaPagto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondicoes)).BeginInit();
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
            // gridControlCondicoes
            // 
            this.gridControlCondicoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlCondicoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlCondicoes.Location = new System.Drawing.Point(0, 0);
            this.gridControlCondicoes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlCondicoes.MainView = this.gridViewCondicoes;
            this.gridControlCondicoes.Name = "gridControlCondicoes";
            this.gridControlCondicoes.Size = new System.Drawing.Size(412, 398);
            this.gridControlCondicoes.TabIndex = 3;
            this.gridControlCondicoes.UseEmbeddedNavigator = true;
            this.gridControlCondicoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCondicoes});
            // 
            // gridViewCondicoes
            // 
            this.gridViewCondicoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCondicoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewCondicoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCondicoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewCondicoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCondicoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewCondicoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCondicoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumnDescricao,
            this.gridColumnFormaPagto});
            this.gridViewCondicoes.GridControl = this.gridControlCondicoes;
            this.gridViewCondicoes.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewCondicoes.Name = "gridViewCondicoes";
            this.gridViewCondicoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewCondicoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewCondicoes.OptionsBehavior.Editable = false;
            this.gridViewCondicoes.OptionsFind.AlwaysVisible = true;
            this.gridViewCondicoes.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridViewCondicoes.OptionsFind.ShowCloseButton = false;
            this.gridViewCondicoes.OptionsFind.ShowFindButton = false;
            this.gridViewCondicoes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewCondicoes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCondicoes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCondicoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewCondicoes.OptionsView.ShowGroupedColumns = true;
            this.gridViewCondicoes.OptionsView.ShowGroupPanel = false;
            this.gridViewCondicoes.OptionsView.ShowIndicator = false;
            this.gridViewCondicoes.DoubleClick += new System.EventHandler(this.gridViewCondicoes_DoubleClick);
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHandle.Caption = "CÓDIGO";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.FixedWidth = true;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 60;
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
            this.gridColumnDescricao.Width = 280;
            // 
            // gridColumnFormaPagto
            // 
            this.gridColumnFormaPagto.Caption = "FORMA PAGTO";
            this.gridColumnFormaPagto.FieldName = "FpgtoHandle.Descricao";
            this.gridColumnFormaPagto.Name = "gridColumnFormaPagto";
            this.gridColumnFormaPagto.OptionsColumn.FixedWidth = true;
            this.gridColumnFormaPagto.Visible = true;
            this.gridColumnFormaPagto.VisibleIndex = 2;
            this.gridColumnFormaPagto.Width = 150;
            // 
            // FormGridPdvCondicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 398);
            this.Controls.Add(this.gridControlCondicoes);
            this.Name = "FormGridPdvCondicoes";
            this.Text = "Condições de Pagamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGridPdvCondicoes_FormClosing);
            this.Shown += new System.EventHandler(this.FormGridPdvCondicoes_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormGridPdvCondicoes_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondicoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
