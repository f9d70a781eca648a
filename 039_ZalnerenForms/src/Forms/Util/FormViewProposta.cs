using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// View of an order's sales proposal (missing from the first commit): the header and the items
    /// by category as PropostaBLL.GetData builds them. EntidadeProposta is the proposal record the
    /// caller saves after the view closes.
    /// </summary>
    public class FormViewProposta : FormUtil
    {
        private readonly PropostaPedidoCollection _dados;

        public Proposta EntidadeProposta { get; private set; }

        /// <summary>
        /// True when the order gave a proposal to show.
        /// </summary>
        public bool AbrirViewProposta { get { return _dados.Count > 0; } }

        public FormViewProposta(int handlePedido, Proposta proposta)
        {
            EntidadeProposta = proposta;
            _dados = new PropostaBLL().GetData(handlePedido);
            Text = "Proposta do Pedido " + handlePedido;
            Size = new System.Drawing.Size(820, 480);

            var gridView = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = gridView };
            grid.ViewCollection.Add(gridView);
            gridView.GridControl = grid;
            gridView.OptionsBehavior.Editable = false;
            gridView.Columns.AddVisible("Categoria", "Categoria");
            gridView.Columns.AddVisible("Item.Sequencia", "Seq.");
            gridView.Columns.AddVisible("Item.CodigoItem", "Código");
            gridView.Columns.AddVisible("Item.Descricao", "Descrição");
            gridView.Columns.AddVisible("Item.Unidade", "Unid.");
            gridView.Columns.AddVisible("Item.Quantidade", "Quantidade");
            gridView.Columns.AddVisible("Item.ValorUnitStr", "Valor Unit.");
            gridView.Columns.AddVisible("Item.PrazoEntStr", "Prazo Entrega");
            gridView.Columns.AddVisible("Item.TotalStr", "Total");
            var lblCabecalho = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Top, Height = 56, Padding = new Padding(5) };

            PropostaPedido pedido = _dados.OfType<PropostaPedido>().FirstOrDefault();
            if (pedido != null)
            {
                lblCabecalho.Text = string.Format("{0}\nCliente: {1}   CNPJ/CPF: {2}   Contato: {3}\nSubtotal: {4}   Desconto: {5}   Acréscimo: {6}   Total: {7}",
                    pedido.DataStr, pedido.Cliente, pedido.CnpjCpfCliente, pedido.Contato,
                    pedido.SubTotalStr, pedido.TotalDescontoStr, pedido.TotalAcrescimoStr, pedido.TotalStr);
                grid.DataSource = pedido.Categorias.OfType<PropostaCategoria>()
                    .SelectMany(c => c.CategoriaItens.OfType<PropostaCategoriaItem>().Select(i => new { Categoria = c.Descricao, Item = i }))
                    .ToList();
            }
            panelControlPrincipal.Controls.Add(grid);
            panelControlPrincipal.Controls.Add(lblCabecalho);
        }
    }
}
