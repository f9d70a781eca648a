using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Movements of a note (missing from the first commit): the orders whose items the note's items
    /// came from, as NotasBLL.MovimentacaoPedidosPorNota finds them.
    /// </summary>
    public class FormRotMovimentacoesNota : FormUtil
    {
        /// <summary>
        /// The note whose orders are listed; set by the caller before showing.
        /// </summary>
        public int _handleNota;

        private GridControl gridPedidos;
        private GridView gridViewPedidos;

        public FormRotMovimentacoesNota()
        {
            Text = "Movimentações da Nota - Pedidos Vinculados";
            Size = new System.Drawing.Size(720, 400);
            gridViewPedidos = new GridView();
            gridPedidos = new GridControl { Dock = DockStyle.Fill, MainView = gridViewPedidos };
            gridPedidos.ViewCollection.Add(gridViewPedidos);
            gridViewPedidos.GridControl = gridPedidos;
            gridViewPedidos.OptionsBehavior.Editable = false;
            gridViewPedidos.Columns.AddVisible("Handle", "Pedido");
            gridViewPedidos.Columns.AddVisible("Numero", "Número");
            gridViewPedidos.Columns.AddVisible("Data", "Data");
            gridViewPedidos.Columns.AddVisible("TpedHandle.Descricao", "Tipo de Pedido");
            gridViewPedidos.Columns.AddVisible("PesHandle.Nome", "Pessoa");
            gridViewPedidos.Columns.AddVisible("FSituacao", "Situação");
            gridViewPedidos.Columns.AddVisible("Total", "Total");
            panelControlPrincipal.Controls.Add(gridPedidos);
            Load += FormRotMovimentacoesNota_Load;
        }

        private void FormRotMovimentacoesNota_Load(object sender, EventArgs e)
        {
            try
            {
                gridPedidos.DataSource = new NotasBLL().MovimentacaoPedidosPorNota(_handleNota);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
