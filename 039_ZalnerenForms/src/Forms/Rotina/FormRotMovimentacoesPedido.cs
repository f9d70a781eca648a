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
    /// Movements of an order (missing from the first commit): the notes that took the order's items,
    /// as PedidoBLL.MovimentacaoNotasPorPedido finds them.
    /// </summary>
    public class FormRotMovimentacoesPedido : FormUtil
    {
        /// <summary>
        /// The order whose notes are listed; set by the caller before showing.
        /// </summary>
        public int _handlePedido;

        private GridControl gridNotas;
        private GridView gridViewNotas;

        public FormRotMovimentacoesPedido()
        {
            Text = "Movimentações do Pedido - Notas Vinculadas";
            Size = new System.Drawing.Size(720, 400);
            gridViewNotas = new GridView();
            gridNotas = new GridControl { Dock = DockStyle.Fill, MainView = gridViewNotas };
            gridNotas.ViewCollection.Add(gridViewNotas);
            gridViewNotas.GridControl = gridNotas;
            gridViewNotas.OptionsBehavior.Editable = false;
            gridViewNotas.Columns.AddVisible("Handle", "Nota");
            gridViewNotas.Columns.AddVisible("Numero", "Número");
            gridViewNotas.Columns.AddVisible("Serie", "Série");
            gridViewNotas.Columns.AddVisible("DataEmissao", "Emissão");
            gridViewNotas.Columns.AddVisible("TnoHandle.Descricao", "Tipo de Nota");
            gridViewNotas.Columns.AddVisible("PesHandle.Nome", "Pessoa");
            gridViewNotas.Columns.AddVisible("Total", "Total");
            panelControlPrincipal.Controls.Add(gridNotas);
            Load += FormRotMovimentacoesPedido_Load;
        }

        private void FormRotMovimentacoesPedido_Load(object sender, EventArgs e)
        {
            try
            {
                gridNotas.DataSource = new PedidoBLL().MovimentacaoNotasPorPedido(_handlePedido);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
