using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// A customer's statement up to a date (the database's p_ListaExtratoPessoa): the order and
    /// storefront screens open it for the order's customer, or with _handlePessoa 0 for a customer
    /// typed here.
    /// </summary>
    public class FormRotExtrato : FormBase
    {
        public int _handlePessoa;
        private readonly SpinEdit edtPessoa = new SpinEdit { Dock = DockStyle.Left, Width = 120, EditValue = 0m };
        private readonly DateEdit edtData = new DateEdit { Dock = DockStyle.Left, Width = 120, EditValue = DateTime.Today };
        private readonly SimpleButton btnConsultar = new SimpleButton { Text = "Consultar", Dock = DockStyle.Left, Width = 100 };
        private readonly GridControl grdExtrato = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView grdvwExtrato = new GridView();

        public FormRotExtrato()
        {
            Text = "Extrato";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            grdExtrato.MainView = grdvwExtrato;
            grdvwExtrato.GridControl = grdExtrato;
            var filtro = new PanelControl { Dock = DockStyle.Top, Height = 30 };
            filtro.Controls.Add(btnConsultar);
            filtro.Controls.Add(edtData);
            filtro.Controls.Add(edtPessoa);
            Controls.Add(grdExtrato);
            Controls.Add(filtro);
            btnConsultar.Click += (s, e) => Consultar();
            Shown += (s, e) =>
            {
                edtPessoa.EditValue = (decimal)_handlePessoa;
                if (_handlePessoa > 0) Consultar();
            };
        }

        private void Consultar()
        {
            try
            {
                grdExtrato.DataSource = FinanceiroBLL.p_ListaExtratoPessoa(Convert.ToDateTime(edtData.EditValue), Convert.ToInt32(edtPessoa.EditValue));
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageException(ex);
            }
        }
    }
}
