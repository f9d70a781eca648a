/*
 * Lists the orders whose FoodsDelivery flag is set, lets the user tick rows, and passes each
 * ticked order to FoodyDeliveryManager.Enviar. Load fills the token and API fields from stored
 * parameters, and Shown binds the grid to getDados, which also caches the rows in listaPedidos.
 * The send button counts the ticked rows, maps them back to cached orders by Handle, sends them
 * and reloads the grid. Closing the form writes both fields back. A row's selection is held as the
 * string "SIM" or "NÃO", which matches the values set on the grid's check editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.FoodyDelivery;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.FoodyDelivery
{
    public partial class FormUtilFoodyDelivery : FormBase
    {

        /// <summary>
        /// Replaced on every getDados call; GetListaDeliverySelecionado looks up ticked grid rows
        /// here by Handle.
        /// </summary>
        List<PedidoFoodyDelivery> listaPedidos = new List<PedidoFoodyDelivery>();
        ParametrosBLL parametrosBLL = new ParametrosBLL();

        public FormUtilFoodyDelivery()
        {
            InitializeComponent();
        }

        private void FormUtilFoodDelivery_Load(Object sender, EventArgs e)
        {
           // Both values are lowercased before display, so whatever is saved on close comes back
           // lowercase the next time the form opens.
           var token = parametrosBLL.getValorParametro("FRENTE_LOJA / FOODS", "FoodyDeliveryToken").ToLower();
           edtToken.EditValue = token;
           var api = parametrosBLL.getValorParametro("FRENTE_LOJA / FOODS", "FoodyDeliveryApi").ToLower();
           edtApiFoodyDelivery.EditValue = api;
        }

        private List<PedidoFoodyDelivery> getDados()
        {
                // Every row starts as "NÃO", so the grid opens with nothing ticked. Pagamento is
                // first taken from the order's own condition and may be replaced by the loop
                // below.
                listaPedidos = managerBll.Consultar<GPedidos>(c => c.FoodsDelivery == true)
                    .Select(s => new PedidoFoodyDelivery()
                    {
                        Data = (DateTime)s.Data,
                        Endereco = s.CliEnderecoCompleto,
                        Frete = s.ValorFrete,
                        Handle = s.Handle,
                        Pagamento = s.CndHandle.PagamentoFoodyDelivery,
                        Pessoa = s.CliNome,
                        Situacao = s.FSituacao,
                        Telefone = s.CliFone,
                        Total = s.Total,
                        Selecionado = "NÃO",
                        IdFoodyDelivery = s.IdFoodyDelivery
                    }).ToList();

                // Caches the last payment description looked up. Consecutive orders with the same
                // payment code reuse it: three orders in a row with one code cost a single
                // TradeListas query, but alternating codes query every time.
                TradeListas trade = null;
                foreach (PedidoFoodyDelivery pedido in listaPedidos)
                {
                    // Only the order's first installment is read. An order with no installment
                    // keeps the payment code from the query above and gets no description.
                    GPedidosParc parcela = managerBll.Consultar<GPedidosParc>(c => c.GpeHandle.Handle == pedido.Handle).FirstOrDefault();
                    if (parcela == null)
                        continue;

                    if (trade == null || trade.Valor != parcela.CndHandle.PagamentoFoodyDelivery)
                        trade = managerBll.Consultar<TradeListas>(c => c.Tipo.Equals("FoodyDelivery_Pagto") && c.Valor.Equals(parcela.CndHandle.PagamentoFoodyDelivery)).FirstOrDefault();

                    pedido.Pagamento = parcela.CndHandle.PagamentoFoodyDelivery;
                    pedido.PagamentoDesc = trade != null ? trade.Descricao : String.Empty;

                }

                return listaPedidos;
            
        }

        private void FormUtilFoodyDelivery_Shown(object sender, EventArgs e)
        {
            gridControlDelivery.DataSource = null;
            gridControlDelivery.DataSource = getDados();
        }
        private void FormUtilFoodyDelivery_FormClosed(Object sender, FormClosedEventArgs e)
        {

            // Both values are saved under the current user's login on every close, whether or not
            // they were edited.
            parametrosBLL.setValorParametro("FRENTE_LOJA / FOODS", "FoodyDeliveryToken", Convert.ToString(edtToken.EditValue), GlobalUsuario.Usuario.Login);
            parametrosBLL.setValorParametro("FRENTE_LOJA / FOODS", "FoodyDeliveryApi", Convert.ToString(edtApiFoodyDelivery.EditValue), GlobalUsuario.Usuario.Login);
        }

        /// <summary>
        /// Writes the string to each data row through the view. If the Selecionado column is
        /// missing from the grid layout, it shows an error and changes nothing.
        /// </summary>
        private void MarcarRegistros(bool marcar)
		{
            GridColumn column = gridViewDelivery.Columns.ColumnByFieldName("Selecionado");
            if (column == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gridViewDelivery.DataRowCount; i++)
                {
                    object valor = marcar ? "SIM" : "NÃO";
                    gridViewDelivery.SetRowCellValue(i, column, valor);
                }
            }
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }


        private int getQtdRegistrosSelecionados()
        {
            int quantidade = 0;

            if (listaPedidos == null && !(listaPedidos.Count > 0))
                return quantidade;

            // Commits a checkbox that is still being edited, so the last tick the user clicked is
            // counted.
            gridViewDelivery.CloseEditor();

            GridColumn column = gridViewDelivery.Columns.ColumnByFieldName("Selecionado");

            for (int i = 0; i < gridViewDelivery.DataRowCount; i++)
            {
                object valor = gridViewDelivery.GetRowCellValue(i, column);

                // Only an exact "SIM" counts. Null or any other value is treated as unticked.
                if (valor != null && Convert.ToString(valor) == "SIM")
                    quantidade++;
            }

            return quantidade;
        }

        private List<PedidoFoodyDelivery> GetListaDeliverySelecionado()
        {
            List<PedidoFoodyDelivery> lista = new List<PedidoFoodyDelivery>();

            GridColumn colunaSelecao = gridViewDelivery.Columns.ColumnByFieldName("Selecionado");
            GridColumn colunaHandle = gridViewDelivery.Columns.ColumnByFieldName("Handle");
     
            for (int i = 0; i < gridViewDelivery.DataRowCount; i++)
            {
                object valor = gridViewDelivery.GetRowCellValue(i, colunaSelecao);

                if (valor == null || Convert.ToString(valor) != "SIM")
                    continue;

                // A ticked row whose handle is not in listaPedidos is skipped without any message.
                int handle = Convert.ToInt32(gridViewDelivery.GetRowCellValue(i, colunaHandle));
                PedidoFoodyDelivery pedidoFoodyDelivery = listaPedidos.FirstOrDefault(f => f.Handle == handle);

                if (pedidoFoodyDelivery != null)
                    lista.Add(pedidoFoodyDelivery);

            }
            return lista;
        }

        private void btnEnviarFoodyDelivery_Click(object sender, EventArgs e)
        {
            // With zero ticked rows, nothing is sent and only a message is shown.
            int qtdSelecionadas = getQtdRegistrosSelecionados();

            if (qtdSelecionadas > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao)) return;

                try
                {
                    ControlMessage.ShowMessageWait("Gerando arquivo com os boletos selecionados...");

                    try
                    {
                        List<PedidoFoodyDelivery> lista = GetListaDeliverySelecionado();
                        FoodyDeliveryManager manager = new FoodyDeliveryManager();
                        
                        foreach (PedidoFoodyDelivery pedido in lista)
                        {
                            // Orders are sent one at a time. An exception stops the loop, so
                            // earlier orders stay sent and later ones are not. The finally block
                            // still reloads the grid and closes the wait dialog before the outer
                            // catch shows the error.
                            manager.Enviar(pedido.Handle);
                        }
                    }
                    finally
                    {
                        gridControlDelivery.DataSource = null;
                        // Reloading rebuilds listaPedidos and resets every tick to "NÃO",
                        // including rows that failed to send.
                        gridControlDelivery.DataSource = getDados();
                        ControlMessage.CloseMessageWait();
                    }
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível enviar o pedido para o Foody Delivery.", MessageException.Tratar(ex)));
                }
            }
            else
                ControlMessage.ShowMessage("Antes de enviar o(s) pedido(s), você deverá selecionar pelo menos um pedido.\nVerifique se os dados foram carregados.");


        }
    }
}
