using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Hides orders (missing from the first commit): lists the origin order and the orders made from
    /// it (PedidoBLL.GetPedidoOrigem); the selected ones are hidden through PedidoBLL.OcultarPedido
    /// and the dialog ends with OK.
    /// </summary>
    public class FormRotOcultarPedido : FormUtil
    {
        /// <summary>
        /// The origin order; set by the caller before showing.
        /// </summary>
        public int _handlepedido;

        private GridControl gridPedidos;
        private GridView gridViewPedidos;
        private SimpleButton btnOcultar;

        public FormRotOcultarPedido()
        {
            Text = "Ocultar Pedidos";
            Size = new Size(720, 400);
            gridViewPedidos = new GridView();
            gridPedidos = new GridControl { Dock = DockStyle.Fill, MainView = gridViewPedidos };
            gridPedidos.ViewCollection.Add(gridViewPedidos);
            gridViewPedidos.GridControl = gridPedidos;
            gridViewPedidos.OptionsBehavior.Editable = false;
            gridViewPedidos.OptionsSelection.MultiSelect = true;
            gridViewPedidos.Columns.AddVisible("Handle", "Pedido");
            gridViewPedidos.Columns.AddVisible("Numero", "Número");
            gridViewPedidos.Columns.AddVisible("Data", "Data");
            gridViewPedidos.Columns.AddVisible("PesHandle.Nome", "Pessoa");
            gridViewPedidos.Columns.AddVisible("Total", "Total");
            gridViewPedidos.Columns.AddVisible("Oculto", "Oculto");
            panelControlPrincipal.Controls.Add(gridPedidos);
            btnOcultar = new SimpleButton { Text = "&Ocultar", Size = new Size(90, 26), Dock = DockStyle.Right };
            btnOcultar.Click += btnOcultar_Click;
            panelControlBarra.Controls.Add(btnOcultar);
            Load += FormRotOcultarPedido_Load;
        }

        private void FormRotOcultarPedido_Load(object sender, EventArgs e)
        {
            gridPedidos.DataSource = new PedidoBLL().GetPedidoOrigem(_handlepedido);
        }

        private void btnOcultar_Click(object sender, EventArgs e)
        {
            var handles = new List<string>();
            foreach (int row in gridViewPedidos.GetSelectedRows())
                handles.Add(Convert.ToString(gridViewPedidos.GetRowCellValue(row, "Handle")));

            if (handles.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            if (!ControlMessage.ShowMessageConfirmation("Confirma ocultar os pedidos selecionados ?"))
                return;

            try
            {
                new PedidoBLL().OcultarPedido(string.Join(",", handles));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
