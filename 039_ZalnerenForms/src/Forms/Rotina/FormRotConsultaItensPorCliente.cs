using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Item per client (missing from the first commit): the order lines in which the client bought
    /// the item, from PedidoBLL.ItensPorCliente, each with its order's date, quantity and prices.
    /// </summary>
    public class FormRotConsultaItensPorCliente : FormUtil
    {
        public int _handlepessoa;
        public int _handleItem;

        private GridControl gridItens;
        private GridView gridViewItens;

        public FormRotConsultaItensPorCliente()
        {
            Text = "Consulta de Itens por Cliente";
            Size = new System.Drawing.Size(760, 400);
            gridViewItens = new GridView();
            gridItens = new GridControl { Dock = DockStyle.Fill, MainView = gridViewItens };
            gridItens.ViewCollection.Add(gridViewItens);
            gridViewItens.GridControl = gridItens;
            gridViewItens.OptionsBehavior.Editable = false;
            gridViewItens.Columns.AddVisible("GpeHandle.Handle", "Pedido");
            gridViewItens.Columns.AddVisible("GpeHandle.Data", "Data");
            gridViewItens.Columns.AddVisible("ItemDescricao", "Item");
            gridViewItens.Columns.AddVisible("ItemQuant", "Quantidade");
            gridViewItens.Columns.AddVisible("ItemValor", "Valor Unitário");
            gridViewItens.Columns.AddVisible("ItemDesconto", "Desconto");
            gridViewItens.Columns.AddVisible("ItemTotal", "Total");
            panelControlPrincipal.Controls.Add(gridItens);
            Load += FormRotConsultaItensPorCliente_Load;
        }

        private void FormRotConsultaItensPorCliente_Load(object sender, EventArgs e)
        {
            try
            {
                var linhas = new List<GItensPed>();
                IList<GItensPedDTO> itens = PedidoBLL.ItensPorCliente(_handleItem, _handlepessoa);
                if (itens != null)
                    foreach (GItensPedDTO item in itens)
                    {
                        GItensPed linha = new PedidoBLL().GetItemPedidoPorHandle(item.Handle);
                        if (linha != null)
                            linhas.Add(linha);
                    }
                gridItens.DataSource = linhas;
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
