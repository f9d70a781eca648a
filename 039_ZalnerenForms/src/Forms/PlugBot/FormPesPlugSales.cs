/*
 * Lists PlugBot orders filtered by the status picked in cbbStatus, shows the items of the focused
 * order in the lower grid, and lets the user tick orders to accept, reject or return to 'Novo'.
 * Load builds the order manager and fills the orders grid. Shown switches to the orders tab and
 * loads the items. Focus changes, row clicks and checkbox clicks reload the items. Accepting and
 * rejecting run inside a TransactionScope: they call the manager, report each order to the web or
 * MercadoLivre integration, and reload the list. The Filial and Tipo Pedido editors on the
 * Configuração tab supply the accept parameters, and their text is saved to and restored from an
 * XML file keyed by each editor's name.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.BLL.PlugBot;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.PlugBot;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using PedidosWhatsApp = Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.PlugBot
{
    public partial class FormPesPlugSales : FormBase
    {
        /// <summary>
        /// Created in Load from the base form's managerBll. CarregarPedidosNovos does nothing while
        /// it is null.
        /// </summary>
        private ManagerPedido managerPedido;
        /// <summary>
        /// Bound to bsPlugSalesNovos. getRegistrosSelecionados looks ticked rows up here by Handle,
        /// so it must be the same list the grid shows.
        /// </summary>
        private List<PlugBotPedidoDto> listaPedidosNovos;
        /// <summary>
        /// The reason returned by the cancellation dialog. It is passed both to Rejeitar and to
        /// every integration call made for the rejected orders.
        /// </summary>
        private string motivoCancelamento;

        public FormPesPlugSales()
        {
            InitializeComponent();
        }

        #region Eventos do fomulário
        private void FormPesPlugSales_Load(object sender, EventArgs e)
        {
            // The manager must exist before CarregarPedidosNovos, which skips loading when it is
            // null.
            managerPedido = new ManagerPedido(managerBll);
            listaPedidosNovos = new List<PlugBotPedidoDto>();
            // Both EditValue and Text are set so the first query asks for orders with status
            // "Novo".
            cbbStatus.EditValue = "Novo";
            cbbStatus.Text = "Novo";

            //Carrega os pedido novos.
            CarregarPedidosNovos();

            //Carrega as configurações do grid
            grid_LoadConfXml(gvPedidosPlugSalesNovos, "gvPedidosPlugSalesNovos");
            grid_LoadConfXml(gvPedidoItemPlugSalesNovos, "gvPedidoItemPlugSalesNovos");
        }

        private void FormPesPlugSales_Shown(object sender, EventArgs e)
        {
            // The designer leaves Configuração selected, so the orders tab is brought forward only
            // once the form is visible.
            tabPedidosPlugSales.SelectedTabPage = tabPagePedidos;
            gvPedidosPlugSalesNovos.CustomDrawCell += new RowCellCustomDrawEventHandler(gvPedidosPlugSalesNovos_CustomDrawCell);
            // Loads the items of whichever order row holds focus after the first binding.
            SelecionarItensDoPedido();
        }
        #endregion

        #region Métodos de Controle do Formulário
        /// <summary>
        /// Queries orders by the combo's status text, rebinds the orders grid and reapplies its
        /// saved layout. Errors are shown as a message and not rethrown.
        /// </summary>
        private void CarregarPedidosNovos()
        {
            try
            {
                if (managerPedido != null)
                {
                    listaPedidosNovos = managerPedido.GetPedidosStatus(Convert.ToString(cbbStatus.EditValue));

                    // Both sources are cleared first. The item list belongs to the previous order
                    // set, so the item grid stays empty until SelecionarItensDoPedido runs again.
                    bsPlugSalesNovos.DataSource = null;
                    bsItensPedidoPlugSales.DataSource = null;

                    bsPlugSalesNovos.DataSource = listaPedidosNovos;

                    grid_LoadConfXml(gvPedidosPlugSalesNovos, "gvPedidosPlugSalesNovos");
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessage(Funcoes.TratarException(ex).Message);
            }
        }

        /// <summary>
        /// Carregar os itens referente ao pedido que está posicionado no grid.
        /// </summary>
        private void SelecionarItensDoPedido()
        {
            // The result is an empty string when no row is focused, which clears the item grid
            // below.
            var handlePedido = getValorRegistroPosicionadoNoGrid(gvPedidosPlugSalesNovos, "Handle");

            if (string.IsNullOrEmpty(handlePedido))
            {
                bsItensPedidoPlugSales.DataSource = null;
            }
            else
            {
                // Handle holds the order key, so the focused row's value is expected to be
                // numeric.
                var handle = Convert.ToInt32(handlePedido);

                List<Entity.PlugBotPedidoItem> listaItens = new List<PlugBotPedidoItem>();
                listaItens = managerPedido.GetPedidoItem(handle);

                // The filter is switched off while the data source is swapped and back on
                // afterwards, so it is applied once to the new list.
                gvPedidoItemPlugSalesNovos.ActiveFilterEnabled = false;
                bsItensPedidoPlugSales.DataSource = null;
                bsItensPedidoPlugSales.DataSource = listaItens;
                gvPedidoItemPlugSalesNovos.ActiveFilterEnabled = true;

                //Carregar as configurações do grid
                grid_LoadConfXml(gvPedidoItemPlugSalesNovos, "gvPedidoItemPlugSalesNovos");
            }
        }

        /// <summary>
        /// Sets the Selecionado cell of every data row to the given value, then reloads the items
        /// of the focused order.
        /// </summary>
        private void MarcarDesmarcarTodos(bool acao)
        {
            // The column is looked up by field name. If it is missing, the error message is shown
            // and no row is changed.
            var gcSelecionado = gvPedidosPlugSalesNovos.Columns.ColumnByFieldName("Selecionado");
            if (gcSelecionado == null) ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
            {
                // DataRowCount excludes rows hidden by a filter, so those rows keep their current
                // mark.
                for (int i = 0; i < gvPedidosPlugSalesNovos.DataRowCount; i++)
                {
                    object valor = acao;
                    gvPedidosPlugSalesNovos.SetRowCellValue(i, gcSelecionado, valor);
                }
            }
            SelecionarItensDoPedido();
        }

        /// <summary>
        /// Retorna o valor da coluna que foi informada da linha que está posicionada
        /// </summary>
        /// <returns></returns>
        private string getValorRegistroPosicionadoNoGrid(GridView gridView, string coluna)
        {
            // Returns the given column's value of the focused row as text, or an empty string when
            // GetFocusedValue gives null.
            var retorno = string.Empty;
            var valor = gridView.GetFocusedValue();
            if (valor != null) retorno = gridView.GetFocusedRowCellValue(coluna).ToString();
            return retorno;
        }

        /// <summary>
        /// Retorna a quantidade de registros que foram selecionados através da caixa de marcar do grid.
        /// </summary>
        /// <returns></returns>        
        private int getQtdRegistrosSelecionados()
        {
            // Counts rows whose Selecionado cell converts to true. Null cells are not counted.
            // With five rows of which two are ticked, the result is 2.
            var resultado = 0;
            if (listaPedidosNovos != null && listaPedidosNovos.Count > 0)
            {
                // Commits a checkbox still being edited, so a box the user has just clicked is
                // included in the count.
                gvPedidosPlugSalesNovos.CloseEditor();
                var colSelecionado = gvPedidosPlugSalesNovos.Columns.ColumnByFieldName("Selecionado");
                for (int i = 0; i < gvPedidosPlugSalesNovos.DataRowCount; i++)
                {
                    var marcar = gvPedidosPlugSalesNovos.GetRowCellValue(i, colSelecionado);
                    if (marcar != null)
                        if (Convert.ToBoolean(marcar)) resultado++;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Builds PlugBotPedido entities for ticked rows, in grid order. Ticked rows whose Handle
        /// is not in listaPedidosNovos are skipped.
        /// </summary>
        public List<PlugBotPedido> getRegistrosSelecionados()
        {
            List<PlugBotPedido> retorno = new List<PlugBotPedido>();
            var gcSelecionado = gvPedidosPlugSalesNovos.Columns.ColumnByFieldName("Selecionado");
            var gcHandle = gvPedidosPlugSalesNovos.Columns.ColumnByFieldName("Handle");
            for (int i = 0; i < gvPedidosPlugSalesNovos.DataRowCount; i++)
            {
                var marcar = gvPedidosPlugSalesNovos.GetRowCellValue(i, gcSelecionado);
                if (gcSelecionado == null) continue;
                if (!Convert.ToBoolean(marcar)) continue;
                var handle = Convert.ToInt32(gvPedidosPlugSalesNovos.GetRowCellValue(i, gcHandle));

                // Matches on Handle. Only the fields listed below are copied, a null DataEntrega
                // becomes the current time, and a null Numero becomes 0.
                var pedido = listaPedidosNovos.FirstOrDefault(f => f.Handle == handle);
                if (pedido != null)
                {
                    retorno.Add(new PlugBotPedido()
                    {
                        CondicaoPagamento = pedido.CondicaoPagamento,
                        DataEntrega = pedido.DataEntrega ?? DateTime.Now,
                        DataStr = pedido.DataStr,
                        Handle = pedido.Handle,
                        HoraStr = pedido.HoraStr,
                        Numero = pedido.Numero ?? 0,
                        Observacao = pedido.Observacao,
                        OrigemPedido = pedido.OrigemPedido,
                        Pessoa = pedido.Pessoa,
                        Status = pedido.Status,
                        TotalPedido = pedido.TotalPedido,
                        ValorDesconto = pedido.ValorDesconto,
                        Vendedor = pedido.Vendedor,
                        FormaPagto = pedido.FormaPagto,
                        PrazoPedido = pedido.PrazoPedido,
                        TabelaPreco = pedido.TabelaPreco,
                        TipoPedido = pedido.TipoPedido,
                        HandleWeb = pedido.HandleWeb,
                        ValorFrete = pedido.ValorFrete
                    });
                }
            }
            return retorno;
        }

        /// <summary>
        /// Retorna o caminho do arquive de configuração para salvar os dados do form.
        /// </summary>
        /// <returns></returns>
        private string getPathConfigForm()
        {
            var nomeForm = string.Empty;

            // For example, a form Name of "FormPesPlugSales" gives
            // "FormPesPlugSalesConfiguracao.xml". That name is appended directly to
            // GlobalUsuario.PathConfig, with no separator added.
            nomeForm = this.Name + "Configuracao";
            //remove os espaços para criar o arquivo
            nomeForm = nomeForm.Replace(" ", "").Replace("-", "").Replace(".", "");
            return string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nomeForm);
        }

        /// <summary>
        /// Walks the control tree recursively and restores every editor from
        /// Root/Configuracao/&lt;name&gt;, where &lt;name&gt; is the control name without its first
        /// three characters ("lkpFilial" becomes "Filial"). Containers are searched; the children
        /// of an editor are not.
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, Control c)
        {
            var dtNula = DateTimeUtil.DataNula();
            XmlNodeList lista;
            foreach (Control ctrl in c.Controls)
            {
                if (ctrl is BaseEdit)
                {
                    // The switch compares the exact runtime type name, so a subclass of CheckEdit,
                    // DateEdit or RadioGroup falls to the default branch.
                    switch (ctrl.GetType().ToString())
                    {

                        case "DevExpress.XtraEditors.CheckEdit":

                            lista = XML.SelectNodes(string.Format("Root/Configuracao/{0}", ctrl.Name.Substring(3, ctrl.Name.Length - 3)));
                            // A checkbox is changed only when its element exists and is non-empty.
                            // The text is parsed from the "True" or "False" that SetFiltroDocument
                            // writes.
                            if (lista.Count > 0) if (lista[0].InnerText != string.Empty) (ctrl as CheckEdit).Checked = Convert.ToBoolean((lista.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            lista = XML.SelectNodes(string.Format("Root/Configuracao/{0}", ctrl.Name.Substring(3, ctrl.Name.Length - 3)));
                            // A stored DataNula value is skipped, so a date saved as blank leaves
                            // the editor unchanged.
                            if (lista.Count > 0) if (lista[0].InnerText != string.Empty) if ((Convert.ToDateTime(lista[0].InnerText) != dtNula)) (ctrl as DateEdit).DateTime = Convert.ToDateTime((lista.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            lista = XML.SelectNodes(string.Format("Root/Configuracao/{0}", ctrl.Name.Substring(3, ctrl.Name.Length - 3)));
                            if (lista.Count > 0) if (lista[0].InnerText != string.Empty) (ctrl as RadioGroup).EditValue = (lista.Item(0) as XmlElement).InnerText;
                            break;
                        default:
                            // Any other editor, including the ComboBoxEdits on this form, takes
                            // the stored text. It is cleared when no element exists.
                            lista = XML.SelectNodes(string.Format("Root/Configuracao/{0}", ctrl.Name.Substring(3, ctrl.Name.Length - 3)));
                            var edit = ctrl as BaseEdit;
                            edit.Text = (lista.Count > 0) ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                            break;
                    }
                }
                else GetFiltroDocument(XML, ctrl);
            }
        }

        /// <summary>
        /// Writes each named editor's value into one flat list of elements under nodoPai, whatever
        /// its nesting. The element is created if missing, otherwise the first match is reused, so
        /// two editors with the same name suffix share one element.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlNodeList lista;
            foreach (Control ctrl in c.Controls)
            {
                if (ctrl is BaseEdit)
                {
                    // The control name is the key, so an unnamed editor has nothing to store
                    // under.
                    if (string.IsNullOrEmpty(ctrl.Name)) continue;

                    lista = XML.SelectNodes(string.Format("Root/Configuracao/{0}", ctrl.Name.Substring(3, ctrl.Name.Length - 3)));
                    XmlElement nodFilho;
                    if (lista.Count == 0)
                    {
                        nodFilho = XML.CreateElement(ctrl.Name.Substring(3, ctrl.Name.Length - 3));
                        nodoPai.AppendChild(nodFilho);
                    }
                    else
                        nodFilho = lista.Item(0) as XmlElement;

                    switch (ctrl.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            nodFilho.InnerText = (ctrl as CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            nodFilho.InnerText = (ctrl as RadioGroup).Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            var tempo = (ctrl as DateEdit).DateTime;
                            // DataNula is written as an empty string, which GetFiltroDocument then
                            // leaves untouched on load.
                            nodFilho.InnerText = ((ctrl as DateEdit).DateTime != DateTimeUtil.DataNula()) ? (ctrl as DateEdit).DateTime.ToString() : string.Empty;
                            break;
                        default:
                            nodFilho.InnerText = (ctrl as BaseEdit).Text;
                            break;
                    }
                }
                else SetFiltroDocument(XML, nodoPai, ctrl);
            }
        }
        #endregion

        #region Eventos do Formulário
        private void gwPedidosPlugSalesNovos_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarItensDoPedido();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(false);
        }

        /// <summary>
        /// Accepts the ticked orders. The steps in order are: count the ticked rows, ask for
        /// confirmation, check Filial and Tipo Pedido, optionally ask for a lot, then accept and
        /// link the orders inside a transaction and reload the list.
        /// </summary>
        private void btnAceitarPedido_Click(object sender, EventArgs e)
        {
            PedidosLote pedidosLote = null;
            var qtdPedido = getQtdRegistrosSelecionados();
            var filHandle = 0;
            // The handle is the text before '|', so "12|Matriz" gives 12. TryParse leaves 0 when
            // parsing fails, and the checks below treat 0 as not informed.
            int.TryParse(lkpFilial.Text.Split('|')[0], out filHandle);
            int tipoPedidoInformado = 0;
            int.TryParse(lkpTipoPedido.Text.Split('|')[0], out tipoPedidoInformado);

            if (qtdPedido <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }
            // Confirmation is asked before the configuration checks, so a user can confirm and
            // still be sent to the Configuração tab.
            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?")) return;
            if (filHandle == 0)
            {
                ControlMessage.ShowMessage("A Filial deve ser informada em Configuração.");
                tabPedidosPlugSales.SelectedTabPage = tabConfiguracao;
                lkpFilial.Focus();
                return;
            }
            if (tipoPedidoInformado == 0)
            {
                ControlMessage.ShowMessage("O Tipo de Pedido deve ser informado em Configuração.");
                tabPedidosPlugSales.SelectedTabPage = tabConfiguracao;
                lkpTipoPedido.Focus();
                return;
            }

            // Types with PedeLote == 1 open the lot dialog. OK takes its lot, Cancel aborts, and
            // any other result continues with pedidosLote null.
            var tipoPedido = managerBll.Consultar<Tipopedido>(c => c.Handle == tipoPedidoInformado).FirstOrDefault();
            if (tipoPedido != null && tipoPedido.PedeLote == 1)
            {
                using (var frmLote = new FormLotePedidoPlugSales())
                {
                    frmLote.PedidosLote = null;
                    frmLote.ShowDialog();
                    if (frmLote.DialogResult == DialogResult.OK)
                        pedidosLote = frmLote.PedidosLote;
                    else if (frmLote.DialogResult == DialogResult.Cancel)
                        return;
                }
            }

            // An exception before Complete disposes the scope without completing it, so enlisted
            // work rolls back. The exception is then rethrown to the caller.
            using (TransactionScope escopoTransacao = new TransactionScope())
            {
                try
                {
                    managerBll.Clear();
                    var registrosSelecionados = getRegistrosSelecionados();
                    managerPedido.Aceitar(registrosSelecionados, filHandle, pedidosLote);

                    foreach (var pedido in registrosSelecionados)
                    {
                        // Orders with HandleWeb > 0 that are not from MercadoLivre are linked
                        // through the WebPedido whose HandleWeb equals the order's Handle, and
                        // only when its GpeHandle is positive. All other orders, including those
                        // with HandleWeb 0, go through the MercadoLivre lookup and are linked by
                        // OrigemIntegracaoId.
                        if (pedido.HandleWeb > 0 && pedido.OrigemPedido != "MercadoLivre")
                        {
                            var webPedido = managerBll.Consultar<WebPedido>(c => c.HandleWeb == pedido.Handle).FirstOrDefault();
                            if (webPedido != null && webPedido.GpeHandle > 0)
                            {
                                var vinculo = new PedidosWhatsApp.SetVinculoIntegracao();
                                var webPedidoDto = new WhatsApp.WebPedidoDto()
                                {
                                    HandleWeb = (int)pedido.HandleWeb,
                                    HandleGPedidos = webPedido.GpeHandle
                                };

                                var retornoVinculo = vinculo.Executar(webPedidoDto);
                                // An invalid result is turned into an exception, so the scope is
                                // never completed and the remaining orders are not linked.
                                if (!retornoVinculo.IsValid) throw new Exception(retornoVinculo.Message);
                            }
                        }
                        else
                        {
                            var webPedido = managerBll.Consultar<WebPedido>(c => c.HandleWeb == pedido.Handle && c.OrigemIntegracao == "MercadoLivre").FirstOrDefault();
                            if (webPedido != null && !string.IsNullOrEmpty(webPedido.OrigemIntegracaoId))
                            {
                                var vinculo = new PedidosWhatsApp.SetVinculoIntegracaoMercadoLivre();
                                var webPedidoDto = new WhatsApp.WebPedidoDto()
                                {
                                    IdentificadorPedidoWeb = webPedido.OrigemIntegracaoId
                                };

                                var retornoVinculo = vinculo.Executar(webPedidoDto);
                                if (!retornoVinculo.IsValid) throw new Exception(retornoVinculo.Message);

                            }
                        }
                    }

                    //Carregar os pedidos novamente
                    CarregarPedidosNovos();
                    // The reload runs inside the scope, before Complete.
                    SelecionarItensDoPedido();

                    escopoTransacao.Complete();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
        }

        private void chkSelecionado_Click(object sender, EventArgs e)
        {
            SelecionarItensDoPedido();
        }

        /// <summary>
        /// Rejects the ticked orders. Any result from the reason dialog other than OK aborts before
        /// anything is changed.
        /// </summary>
        private void btnRejeitarPedido_Click(object sender, EventArgs e)
        {
            var qtdPedido = getQtdRegistrosSelecionados();
            
            if (qtdPedido <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para rejeição.");
                return;
            }
            if (!ControlMessage.ShowMessageConfirmation("Deseja rejeitar os pedidos selecionados?")) return;
            
            using (var frmCan = new FormRotCancelamentoPlugSales())
            {
                if (frmCan.ShowDialog() == DialogResult.OK)
                {
                    motivoCancelamento = frmCan._Motivocanc;
                }
                else return;
            }

            using (TransactionScope escopoTransacao = new TransactionScope())
            {
                try
                {
                    var registrosSelecionados = getRegistrosSelecionados();
                    // Rejeitar receives the reason and the current user's login. Afterwards each
                    // order is reported to the integration.
                    managerPedido.Rejeitar(registrosSelecionados, motivoCancelamento, GlobalUsuario.Usuario.Login);

                    foreach (var pedido in registrosSelecionados)
                    {
                        var vinculo = new PedidosWhatsApp.SetVinculoIntegracao();
                        // Every selected order is reported here, with no HandleWeb check.
                        // HandleGPedidos is sent as -1 together with the reason and the login.
                        var webPedidoDto = new WhatsApp.WebPedidoDto()
                        {
                            HandleWeb = (int) pedido.HandleWeb,
                            HandleGPedidos = -1
                        };

                        var retornoVinculo = vinculo.Executar(webPedidoDto, motivoCancelamento, GlobalUsuario.Usuario.Login);
                        if (!retornoVinculo.IsValid) throw new Exception(retornoVinculo.Message);
                    }

                    //Carregar os pedidos novamente
                    CarregarPedidosNovos();
                    SelecionarItensDoPedido();

                    escopoTransacao.Complete();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
        }

        private void FormPesPlugSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (!DesignMode)
            {
                // The button handlers are called directly, whatever the buttons' Visible state. F5
                // reloads the orders and then the items.
                switch (e.KeyCode)
                {
                    case Keys.F4:
                        btnAceitarPedido_Click(sender, e);
                        break;
                    case Keys.F5:
                        CarregarPedidosNovos();
                        SelecionarItensDoPedido();
                        break;
                    case Keys.F6:
                        btnStatusNovo_Click(sender, e);
                        break;
                    case Keys.F11:
                        btnRejeitarPedido_Click(sender, e);
                        break;
                }
            }
        }

        private void gvPedidosPlugSalesNovos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionarItensDoPedido();
        }

        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The layout names match those read in Load and CarregarPedidosNovos, so a saved
            // layout is applied on the next load.
            grid_SaveConfXml(gvPedidosPlugSalesNovos, "gvPedidosPlugSalesNovos");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gvPedidosPlugSalesNovos");
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gvPedidoItemPlugSalesNovos, "gvPedidoItemPlugSalesNovos");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gvPedidoItemPlugSalesNovos");
        }

        /// <summary>
        /// Reloads orders for the new status and then sets the action buttons. "Aceito" hides all
        /// three. "Rejeitado" shows only Status Novo. "Novo", or any other value, shows Aceitar and
        /// Rejeitar.
        /// </summary>
        private void cbbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarPedidosNovos();

            switch (Convert.ToString(cbbStatus.EditValue))
            {
                case "Aceito":
                    btnAceitarPedido.Visible = false;
                    btnRejeitarPedido.Visible = false;
                    btnStatusNovo.Visible = false;
                    break;
                case "Rejeitado":
                    btnAceitarPedido.Visible = false;
                    btnRejeitarPedido.Visible = false;
                    // Status Novo takes the place and size of the hidden reject button.
                    btnStatusNovo.Location = btnRejeitarPedido.Location;
                    btnStatusNovo.Size = btnRejeitarPedido.Size;
                    btnStatusNovo.Visible = true;
                    break;
                case "Novo":
                default:
                    btnAceitarPedido.Visible = true;
                    btnRejeitarPedido.Visible = true;
                    btnStatusNovo.Visible = false;
                    break;
            }
            SelecionarItensDoPedido();
        }

        /// <summary>
        /// Returns the ticked orders to 'Novo' through SetStatusNovo and reloads. Unlike accept and
        /// reject, this runs without a TransactionScope.
        /// </summary>
        private void btnStatusNovo_Click(object sender, EventArgs e)
        {
            var qtdPedido = getQtdRegistrosSelecionados();
            
            if (qtdPedido <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para troca de status.");
                return;
            }
            if (!ControlMessage.ShowMessageConfirmation("Deseja trocar de status os pedidos selecionados?")) return;
            
            try
            {
                var registrosSelecionados = getRegistrosSelecionados();
                managerPedido.SetStatusNovo(registrosSelecionados);

                //Carregar os pedidos novamente
                CarregarPedidosNovos();
                SelecionarItensDoPedido();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Ellipsis button is also bound to F5 in the designer. Opening FormPesFiliais
            // writes the chosen handle into the editor unless the dialog reports donotlookup, and
            // the Leave handler then expands that handle.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmModal = new FormPesFiliais())
                {
                    frmModal.ShowDialog();

                    var encontrou = (!frmModal.donotlookup) ? frmModal.GetValueSelectedByFieldName("handle") : null;
                    if (encontrou != null)
                    { //Caso encontre o campo será atualizado
                        lkpFilial.Text = encontrou.ToString();
                    }
                }
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Only an editable filial field is resolved. The text becomes the found filial's
            // HandleNome, or is cleared when nothing matches by handle or name.
            if (lkpFilial.Enabled && lkpFilial.Properties.ReadOnly == false)
            {
                var resultado = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");//busca por Handle e/ou Nome
                lkpFilial.Text = (resultado != null) ? resultado.HandleNome : "";
            }
        }

        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //valida se a filial foi informado
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return;
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                string[] paginasExibir = new string[] { };
                paginasExibir = lkpFilial.Text.Split('|');

                var fil = new Zalneren.BLL.FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(paginasExibir[0]));

                using (var frmModal = new FormPesTipoPedido())
                {
                    frmModal.modelo = "151,152,153,154,155,156,157,199";
                    // When the filial is not found, 0 is passed as filHandle. The modelo string
                    // limits the model codes the search lists.
                    frmModal.filHandle = fil?.Handle ?? 0;
                    frmModal.ShowDialog();

                    var encontrou = (!frmModal.donotlookup) ? frmModal.GetValueSelectedByFieldName("handle") : null;
                    if (encontrou != null)
                    { //Caso encontre o campo será atualizado
                        lkpTipoPedido.Text = encontrou.ToString();
                    }
                }
                lkpTipoPedido.Focus();
            }
        }

        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {
            //valida se a filial foi informado
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }

            string[] paginasExibir = new string[] { };
            paginasExibir = lkpFilial.Text.Split('|');

            Tipopedido tipoPedidoSelecionado = new LookupTipoPedido().TipoPedidoHandleDescricaoFilialMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao", Convert.ToInt32(paginasExibir[0]), "151,152,153,154,155,156,157,199");
            if (tipoPedidoSelecionado != null) lkpTipoPedido.Text = tipoPedidoSelecionado.Handle_Descricao;
        }

        //carregar configuração
        protected override void Form_LoadConfig()
        {
            base.Form_LoadConfig();
            // The path is recomputed on each call, so it follows the current form Name and
            // PathConfig.
            pathConfigForm = getPathConfigForm();
            #region verificar antes
            if (File.Exists(pathConfigForm))
            {
                try
                {
                    System.Xml.XmlDocument XML = new System.Xml.XmlDocument();
                    XML.Load(pathConfigForm);
                    XmlNodeList lista = XML.SelectNodes("Root/Configuracao");
                    // Editors are restored only when the file contains a Configuracao node.
                    if (lista.Count > 0) GetFiltroDocument(XML, this);
                }
                catch (Exception exp)
                {
                    // Any read or parse error shows a message and deletes the file, and the next
                    // save creates it again.
                    ControlMessage.ShowMessageError("Não foi possível carregar as informações do filtro.\n\nErro: " + exp.Message);
                    File.Delete(pathConfigForm);
                }
            }
            #endregion

        }

        //Salvar configuração
        protected override void Form_SaveConfig()
        {
            base.Form_SaveConfig();
            pathConfigForm = getPathConfigForm();
            XmlDocument XML = new XmlDocument();
            // When the file is missing it is created with a Root element before loading.
            if (!File.Exists(pathConfigForm)) XmlUtil.CreateXmlDoc(XML, "Root", pathConfigForm);

            XML.Load(pathConfigForm);
            XmlElement nodPai;
            XmlNodeList lista = XML.SelectNodes("Root/Configuracao");
            if (lista.Count == 0)
            {
                nodPai = XML.CreateElement("Configuracao");
                // A missing Configuracao node is appended to the document's first child, which is
                // expected to be Root.
                XML.FirstChild.AppendChild(nodPai);
            }
            else
                nodPai = lista.Item(0) as XmlElement;

            SetFiltroDocument(XML, nodPai, this);
            XML.Save(pathConfigForm);
        }
        #region maninpulando layout grid
        #region gridRegistro
        private void exibirRodapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the footer of the orders grid.
            gvPedidosPlugSalesNovos.OptionsView.ShowFooter = !gvPedidosPlugSalesNovos.OptionsView.ShowFooter;
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel between Default and Never. Never is the designer's starting
            // value.
            if (gvPedidosPlugSalesNovos.OptionsView.ShowFilterPanelMode != ShowFilterPanelMode.Default)
                gvPedidosPlugSalesNovos.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Default;
            else
                gvPedidosPlugSalesNovos.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        }
        #endregion 
        #endregion

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads only the orders. The item list cleared by CarregarPedidosNovos is refilled
            // by a later focus change or row click.
            CarregarPedidosNovos();
        }

        private void btnCentralPessoa_Click(object sender, EventArgs e)
        {
            // The person comes from the first ticked order in grid order, not from the focused
            // row.
            var registrosSelecionados = getRegistrosSelecionados();
            if (registrosSelecionados.Any())
            {
                //foi escolhido, então será aberto o form
                if (registrosSelecionados[0].Pessoa.Handle > 0)
                {
                    var frm = new FormCentralPessoa();
                    frm._handlePessoa = registrosSelecionados[0].Pessoa.Handle;
                    frm._calculaPlugBot = true;
                    // Inside an MDI parent the form opens as a non-modal child. Otherwise it is
                    // shown modally and disposed when it closes.
                    if (this.MdiParent != null)
                    {
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                    }
                    else
                    {
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours a single cell according to three row flags, matching the legend labels above the
        /// grid. For a row whose PendenciaFinanceira is true, only that column's cell turns Salmon.
        /// </summary>
        private void gvPedidosPlugSalesNovos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so there are no order fields to read.
            if (e.RowHandle < 0) return;

            GridView view = sender as GridView;

            // Garante que o valor seja sempre bool, mesmo se vier como string
            var notificacaoValue = view.GetRowCellValue(e.RowHandle, "ClienteNovo");
            // A flag counts as true when it is a bool true, or when its text is "Checked" or
            // "True" in any case. Null counts as false.
            bool clienteNovo = notificacaoValue != null &&
            (
                (notificacaoValue is bool) ? (bool)notificacaoValue :
                notificacaoValue.ToString().Equals("Checked", StringComparison.OrdinalIgnoreCase) ||
                notificacaoValue.ToString().Equals("True", StringComparison.OrdinalIgnoreCase)
            );

            var alteracaoValue = view.GetRowCellValue(e.RowHandle, "AlteracaoPreco");
            bool alteracaoPreco = alteracaoValue != null &&
            (
                (alteracaoValue is bool) ? (bool)alteracaoValue :
                alteracaoValue.ToString().Equals("Checked", StringComparison.OrdinalIgnoreCase) ||
                alteracaoValue.ToString().Equals("True", StringComparison.OrdinalIgnoreCase)
            );

            var pendenciaValue = view.GetRowCellValue(e.RowHandle, "PendenciaFinanceira");
            bool pendenciaFinanceira = pendenciaValue != null &&
            (
                (pendenciaValue is bool) ? (bool)pendenciaValue :
                pendenciaValue.ToString().Equals("Checked", StringComparison.OrdinalIgnoreCase) ||
                pendenciaValue.ToString().Equals("True", StringComparison.OrdinalIgnoreCase)
            );

            // Colours are reset first, so any cell that matches no rule draws with the default
            // appearance.
            e.Appearance.BackColor = Color.Empty;
            e.Appearance.ForeColor = Color.Empty;

            // The check is per column. A flag colours only its own column's cell, and the earlier
            // rule wins if more than one applies.
            if (e.Column.FieldName == "PendenciaFinanceira" & pendenciaFinanceira)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
            else if (e.Column.FieldName == "AlteracaoPreco" & alteracaoPreco)
            {
                e.Appearance.BackColor = Color.DarkOrange;
            }
            else if (e.Column.FieldName == "ClienteNovo" & clienteNovo)
            {
                e.Appearance.BackColor = Color.FromArgb(93, 141, 201);
            }
        }
    }
}
