/*
 * Shows a grid of active items flagged PdvExportar and lets the user pick one by double-clicking a
 * row or pressing Enter. Either pick sets UserClosing before closing. FormClosing turns that flag
 * into donotlookup, so a user close without a pick is marked. The caller then reads the focused
 * row's fields through GetValueSelectedByFieldName.
 */
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Entity;
using Zalneren.Pdv.Util;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Pdv
{
    public partial class FormGridPdvItens : Zalneren.Forms.FormBase
    {
        public FormGridPdvItens() : base()
        {
            InitializeComponent();
            // Starts false, so any user close that doesn't go through a pick counts as cancelled.
            UserClosing = false;
        }

        private void FormGridPdvItens_Shown(object sender, EventArgs e)
        {
            // Keeps only rows with a positive Handle, Inativo equal to 0 and PdvExportar set.
            var listItens = managerBll.Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0 && c.PdvExportar == true);

            // Property names must match the designer columns' FieldName values; for example,
            // UniHandleSigla feeds the UND column.
            var list = listItens.Select(s => new
            {
                Codigo = s.Codigo,
                Descricao = s.Descricao,
                UniHandleSigla = s.UniHandle.Sigla,
                Barra = s.Barra,
                CodigoForneced = s.CodigoForneced
            }).ToList();
            gridControlItens.DataSource = null;
            // Binding a DataTable rather than the list makes GetFocusedDataRow return a DataRow.
            gridControlItens.DataSource = list.ToDataTableOf();

            gridViewItens.OptionsFind.AlwaysVisible = false;
            gridViewItens.ShowFindPanel();
            gridViewItens.OptionsFind.AlwaysVisible= true;
        }

        private void FormGridPdvItens_FormClosing(object sender, FormClosingEventArgs e)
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
                        // Only UserClosing changes donotlookup; every other close reason leaves it
                        // as it was.
                        if (UserClosing)
                            donotlookup = false;
                        else
                            donotlookup = true;
                        break;
                    case CloseReason.WindowsShutDown:
                        break;
                    default:
                        break;
                }
            }
        }

        private void gridViewCondicoes_DoubleClick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Hit-testing the cursor means a double-click outside a data row does not pick
                // anything.
                var info = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));
                if (info.InRow)
                {
                    UserClosing = true;
                    Close();
                }
            }
        }

        private void FormGridPdvItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.KeyChar == (char)13)
                {
                    UserClosing = true;
                    Close();
                }
            }
        }

        public bool UserClosing { get; set; }

        public bool donotlookup { get; set; }

        public object GetValueSelectedByFieldName(string fieldname)
        {
            // Returns null when no row is focused, such as on an empty grid; fieldname must be one
            // of the five projected columns.
            DataRow row = gridViewItens.GetFocusedDataRow();
            if (row != null)
                return row[fieldname];
            else
                return null;
        }

    }
}
