/*
 * Lists people records in a read-only grid and lets the user pick one. When the form is shown,
 * every record from the manager is loaded into a DataTable bound to the grid. Double-clicking a
 * data row or pressing Enter sets UserClosing and closes the form. FormClosing turns that flag
 * into donotlookup. The caller can then read a column of the focused row through
 * GetValueSelectedByFieldName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Pdv.Framework;
using Zalneren.Forms;
using Zalneren.Pdv.Util;
namespace Zalneren.Pdv
{
    public partial class FormGridPdvPessoas : FormBase
    {
        /// <summary>
        /// Set to true only just before a row double-click or Enter closes the form, so FormClosing
        /// can tell a selection from a plain close.
        /// </summary>
        public bool UserClosing { get; set; }
        /// <summary>
        /// After closing, false means a row was chosen and true means the user dismissed the form;
        /// other close reasons leave it unchanged.
        /// </summary>
        public bool donotlookup { get; set; }

        public FormGridPdvPessoas()
        {
            InitializeComponent();
            UserClosing = false;
        }

        private void FormGridPdvPessoas_Shown(object sender, EventArgs e)
        {
            managerPdvPessoa = new ManagerPdvPessoa(this.managerBll);
            List<v_Pessoas> list = managerPdvPessoa.ListAll().Data as List<v_Pessoas>;            
            gridControlPessoas.DataSource = null;
            gridControlPessoas.DataSource = list.ToDataTableOf();
            gridViewPessoas.OptionsFind.AlwaysVisible = false;
            gridViewPessoas.ShowFindPanel();
            gridViewPessoas.OptionsFind.AlwaysVisible = true;
        }

        private void FormGridPdvPessoas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DesignMode)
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
                        // Close() called from code also reports CloseReason.UserClosing, so this
                        // case handles both a selection (donotlookup false) and the window being
                        // closed by the user (donotlookup true).
                        if (UserClosing) donotlookup = false;
                        else donotlookup = true;
                        break;
                    case CloseReason.WindowsShutDown:
                        break;
                }
            }
        }

        private void gridViewCondicoes_DoubleClick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Hit-tests the current mouse position in grid coordinates, so double-clicks on
                // headers or the find panel do not close the form.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition));
                if (hitInfo.InRow)
                {
                    UserClosing = true;
                    Close();
                }
            }
        }

        private void FormGridPdvPessoas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    UserClosing = true;
                    Close();
                }
            }
        }

        public object GetValueSelectedByFieldName(string fieldname)
        {
            // Null when no row is focused, for example on an empty list or a find that matches
            // nothing; a fieldname that is not a column of the bound table makes the indexer
            // throw.
            DataRow dataRow = this.gridViewPessoas.GetFocusedDataRow();
            if (dataRow != null)
                return dataRow[fieldname];
            else
                return null;
        }
    }
}
