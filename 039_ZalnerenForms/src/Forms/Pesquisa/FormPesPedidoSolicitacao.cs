/*
 * Lists purchase requests (solicitações de compra) in a read-only grid and runs status-driven
 * actions on the focused row. BeforeLoadData reads the saved filter XML and turns each present
 * element into an SQL condition appended to Filter. Each action button first reads the focused
 * row's "handle", loads the request through PedidoBLL and checks its Status string before acting.
 * The statuses checked here are "Aguardando Aprovação", "Aprovado", "Pedido Parcial" and "Pedido
 * Gerado". Handlers that change data finish with LoadData(handle) so the grid shows the new
 * status.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPedidoSolicitacao : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Parâmetro padrão de cliente
        /// </summary>
        private string paramCliente;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        public DevExpress.XtraEditors.SimpleButton btnItensSolicitacao;
        public DevExpress.XtraEditors.SimpleButton btnProcessarSolicitacao;
        public DevExpress.XtraEditors.SimpleButton btnDesfazerSolicitacao;
        public DevExpress.XtraEditors.SimpleButton btnAprovarSolicitacao;
        private DevExpress.XtraEditors.SimpleButton btnPedidoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        public DevExpress.XtraEditors.SimpleButton btnPedidosCompra;
        private DevExpress.XtraEditors.SimpleButton btnAtendidoEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

        /// <summary>
        /// Holds the notes returned by the last stock-note generation. It is set to null when that
        /// generation raises a SqlException, so the success message is skipped, and only its first
        /// entry is reported.
        /// </summary>
        private List<pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque> _listaHandleNotas { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public FormPesPedidoSolicitacao()
        {
            InitializeComponent();
            // "handle" matches the FieldName of the first grid column, which is the same field
            // every button handler reads from the focused row.
            Key = "handle";
            Chave = "PesPedidoSolicitacao";
            paramCliente = new Zalneren.BLL.ParametrosBLL().getValorParametro("GERAL", "CLIENTE");
        }


        #region "Métodos da Classe Herdada"

        /// <summary>
        /// Realiza a exclusão Row pelo handle
        /// </summary>
        /// <param name="value"></param>
        protected override void Delete(object value)
        {
            // The value must be a boxed Int32, since a boxed long or string makes the cast throw
            // InvalidCastException. That exception, like any failure from Clear or the delete, is
            // rethrown to the caller.
            try
            {
                new EntityManagerBLL().Clear();
                //Remove do Banco de Dados
                new EntityManagerBLL().DeleteAutoTransaction<PedidoSolicitacao>((Int32)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Valida se pode realizar a manutenção do registro selecionado
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        protected override bool ValidarManutencao(OperationForm op)
        {
            // Requires a focused row whose "handle" cell holds an int, because the unboxing cast
            // throws otherwise.
            int handlePedidoSolicitacao = (int)gridViewPes.GetFocusedRowCellValue("handle");
            PedidoSolicitacao solicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);

            // These are the two statuses that mean an order was generated from the request, and
            // they are also two of the conditions that let Desfazer run.
            if (solicitacao.Status == "Pedido Parcial" || solicitacao.Status == "Pedido Gerado")
            {
                ControlMessage.ShowMessage("Operação não permitida porque a Solicitação está com status = '" + solicitacao.Status + "'.");
                return false;
            }

            // This second block applies even when the status passed, because items served from
            // stock that already produced an exit note keep the request locked.
            bool solicitacaoPossuiItemAtendidoBaixado = new PedidoBLL().getSolicitacaoPossuiItemAtendidoBaixado(solicitacao);
            if (solicitacaoPossuiItemAtendidoBaixado)
            {
                ControlMessage.ShowMessage("Operação não permitida porque a Solicitação possui 1 ou mais Itens 'Atendido por Estoque' que geraram Nota de Saída.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The dialog is disposed by the using block. Only an OK result reloads the grid and
        /// returns true; any other result leaves the current data and returns false.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaPedidoSolicitacao formFiltro = new FormFiltroPesquisaPedidoSolicitacao())
            {
                formFiltro.textoTelaFiltro = this.textoTela;
                formFiltro.ShowDialog();
                if (formFiltro.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        public override void BeforeLoadData()
        {
            // PathConfig is concatenated directly with the file name, so it must already end with
            // a directory separator. When the file is absent, Filter is left as it was and only
            // the status label is updated.
            String filePath = String.Format("{0}FormFiltroPesquisaPedidoSolicitacao.xml", GlobalUsuario.PathConfig);
            if (File.Exists(filePath))
            {
                XmlDocument document = new XmlDocument();
                document.Load(filePath);

                XmlNodeList xmlList = null;

                // Each element uses the InnerText of its first match under Root/Filter, or empty/0
                // when absent. The numeric fields go through Convert.ToInt32 or Convert.ToDecimal,
                // so present but non-numeric or empty text throws FormatException.
                xmlList = document.SelectNodes("Root/Filter/Filial");
                String FilHandle = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/Filial").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/CentroCusto");
                String CentroCusto = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/CentroCusto").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/Pessoa");
                String Pessoa = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/Pessoa").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/Status");
                String Status = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/Status").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/GpeHandleVenda");
                Int32 GpeHandleVenda = xmlList.Count > 0 ? Convert.ToInt32((document.SelectNodes("Root/Filter/GpeHandleVenda").Item(0) as XmlElement).InnerText) : 0;

                xmlList = document.SelectNodes("Root/Filter/GpeHandleOrigem");
                Int32 GpeHandleOrigem = xmlList.Count > 0 ? Convert.ToInt32((document.SelectNodes("Root/Filter/GpeHandleOrigem").Item(0) as XmlElement).InnerText) : 0;


                xmlList = document.SelectNodes("Root/Filter/HandleInicial");
                Int32 handleInicial = xmlList.Count > 0 ? Convert.ToInt32((document.SelectNodes("Root/Filter/HandleInicial").Item(0) as XmlElement).InnerText) : 0;

                xmlList = document.SelectNodes("Root/Filter/HandleFinal");
                Int32 handleFinal = xmlList.Count > 0 ? Convert.ToInt32((document.SelectNodes("Root/Filter/HandleFinal").Item(0) as XmlElement).InnerText) : 0;

                xmlList = document.SelectNodes("Root/Filter/TotalInicial");
                // Convert.ToDecimal parses with the current culture, so the saved text must use
                // that culture's decimal separator.
                Decimal totalInicial = xmlList.Count > 0 ? Convert.ToDecimal((document.SelectNodes("Root/Filter/TotalInicial").Item(0) as XmlElement).InnerText) : 0;

                xmlList = document.SelectNodes("Root/Filter/TotalFinal");
                Decimal totalFinal = xmlList.Count > 0 ? Convert.ToDecimal((document.SelectNodes("Root/Filter/TotalFinal").Item(0) as XmlElement).InnerText) : 0;


                xmlList = document.SelectNodes("Root/Filter/DataInclusaoInicial");
                String dataInclusaoInicial = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/DataInclusaoInicial").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/DataInclusaoFinal");
                String dataInclusaoFinal = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/DataInclusaoFinal").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/DataAprovacaoInicial");
                String dataAprovacaoInicial = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/DataAprovacaoInicial").Item(0) as XmlElement).InnerText : string.Empty;

                xmlList = document.SelectNodes("Root/Filter/DataAprovacaoFinal");
                String dataAprovacaoFinal = xmlList.Count > 0 ? (document.SelectNodes("Root/Filter/DataAprovacaoFinal").Item(0) as XmlElement).InnerText : string.Empty;

                // The always-true clause lets every later condition be appended as " AND ...". For
                // example, Filial "1, 3" plus Status "Aprovado" gives "PSO.HANDLE > 0 AND
                // PSO.FIL_HANDLE IN (1,3) AND PSO.STATUS = 'Aprovado'".
                this.Filter = "PSO.HANDLE > 0";
                if (!string.IsNullOrEmpty(FilHandle)) this.Filter = string.Format("{0} AND PSO.FIL_HANDLE IN ({1})", this.Filter, ListaHandles(FilHandle));
                if (!string.IsNullOrEmpty(CentroCusto))
                {
                    // Only the text before the first '|' is used, trimmed and parsed as an integer
                    // code; for "12 | X" that code is 12. The code is mapped to the cost-centre
                    // handle, which goes into the condition.
                    String[] vcc = CentroCusto.Split('|');
                    String HandleCentroCusto = new CentroCustosBLL().GetHandleCentroCustoPorCodigo(Convert.ToInt32(vcc[0].Trim()));
                    this.Filter = string.Format("{0} AND CTO.HANDLE = {1}", this.Filter, HandleCentroCusto);
                }
                if (!string.IsNullOrEmpty(Pessoa))
                {
                    // Same scheme as the cost centre: the leading numeric code before '|' is
                    // resolved to the person's handle.
                    String[] vcc = Pessoa.Split('|');
                    String HandlePessoa = new Zalneren.BLL.PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(vcc[0].Trim()));
                    this.Filter = string.Format("{0} AND PES.HANDLE = {1}", this.Filter, HandlePessoa);
                }
                // Single quotes are doubled so the status text stays inside the SQL string
                // literal; O'X becomes 'O''X'.
                if (!string.IsNullOrEmpty(Status)) this.Filter = string.Format("{0} AND PSO.STATUS = '{1}'", this.Filter, Status.Replace("'", "''"));

                // A value of 0, which is also the default for an absent element, adds no
                // condition, so none of these numeric bounds can filter on zero.
                if (GpeHandleVenda > 0) this.Filter = string.Format("{0} AND PSO.GPE_HANDLE_VENDA = {1}", this.Filter, GpeHandleVenda);
                if (GpeHandleOrigem > 0) this.Filter = string.Format("{0} AND GPV.GPE_HANDLE_ORIGEM = {1}", this.Filter, GpeHandleOrigem);

                if (handleInicial > 0) this.Filter = string.Format("{0} AND PSO.HANDLE >= {1}", this.Filter, handleInicial);
                if (handleFinal > 0) this.Filter = string.Format("{0} AND PSO.HANDLE <= {1}", this.Filter, handleFinal);

                // decimal.ToString uses the current culture, so a comma separator is swapped for
                // the period SQL expects; 1234,5 becomes 1234.5.
                if (totalInicial > 0) this.Filter = string.Format("{0} AND PSO.TOTAL >= {1}", this.Filter, totalInicial.ToString().Replace(',', '.'));
                if (totalFinal > 0) this.Filter = string.Format("{0} AND PSO.TOTAL <= {1}", this.Filter, totalFinal.ToString().Replace(',', '.'));

                // Dates are parsed with the current culture, then written by
                // DateTimeUtil.DateTimeSQL inside quotes; inclusion and approval ranges are
                // independent and each bound is optional.
                if (!string.IsNullOrEmpty(dataInclusaoInicial)) this.Filter = string.Format("{0} AND PSO.DATA_INCLUSAO >= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInclusaoInicial)));
                if (!string.IsNullOrEmpty(dataInclusaoFinal)) this.Filter = string.Format("{0} AND PSO.DATA_INCLUSAO <= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInclusaoFinal)));

                if (!string.IsNullOrEmpty(dataAprovacaoInicial)) this.Filter = string.Format("{0} AND PSO.DATA_APROVACAO >= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataAprovacaoInicial)));
                if (!string.IsNullOrEmpty(dataAprovacaoFinal)) this.Filter = string.Format("{0} AND PSO.DATA_APROVACAO <= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataAprovacaoFinal)));
            }
            // After the XML branch Filter holds at least the base clause, so the label reads "Com
            // Filtro" whenever the file exists.
            this.lblStatusFiltro.Visible = true;
            this.lblStatusFiltro.Text = !string.IsNullOrEmpty(this.Filter) ? "Com Filtro" : "Sem Filtro";
        }

        /// <summary>
        /// Splits on commas, skips blank parts and re-emits each part as an invariant-culture
        /// integer; " 1, ,3 " becomes "1,3". A non-numeric part throws FormatException.
        /// </summary>
        private static string ListaHandles(string valor)
        {
            List<string> handles = new List<string>();
            foreach (string parte in valor.Split(','))
            {
                if (string.IsNullOrWhiteSpace(parte)) continue;
                handles.Add(Convert.ToInt32(parte.Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", handles);
        }

        #endregion

        #region "Métodos de Eventos do Windows Forms"

        private void btnProcessarSolicitacao_Click(object sender, EventArgs e)
        {
            // An empty grid yields 0, which the next check turns into the "select a record"
            // message instead of a failed cast.
            int handlePedidoSolicitacao = this.gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlePedidoSolicitacao <= 0)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
                return;
            }

            PedidoSolicitacao _pedidoSolicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);
            // Processing is allowed on an approved request or on one whose order was only partly
            // generated.
            if (_pedidoSolicitacao.Status != "Aprovado" && _pedidoSolicitacao.Status != "Pedido Parcial")
            {
                ControlMessage.ShowMessage("Operação não permitida porque a Solicitação está com status = '" + _pedidoSolicitacao.Status + "'.");
                return;
            }

            //Abre tela para informar parâmetros e gerar o Pedido
            FormRotPedidoSolicitacaoProcessar formProcessar = new FormRotPedidoSolicitacaoProcessar();
            // The loaded request is handed to the dialog, which does the generation; only an OK
            // result continues here.
            formProcessar._pedidoSolicitacao = _pedidoSolicitacao;
            if (formProcessar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The grid is reloaded before the generated order opens, so the row shows its new
                // status. Index 0 assumes the dialog produced at least one order, and only that
                // first order is opened for editing.
                LoadData(handlePedidoSolicitacao);
                ControlMessage.ShowMessage("ATENÇÃO!\nO Pedido gerado será aberto em modo de alteração para que sejam feitos ajustes que forem necessários.");
                ExecutarOperacaoPedido(OperationForm.Update, formProcessar._listaPedido[0].HANDLE_PEDIDO);
            }
        }

        private void btnDesfazerSolicitacao_Click(object sender, EventArgs e)
        {
            int handlePedidoSolicitacao = this.gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlePedidoSolicitacao <= 0)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
                return;
            }

            PedidoSolicitacao _pedidoSolicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);

            bool solicitacaoPossuiItemAtendidoBaixado = new PedidoBLL().getSolicitacaoPossuiItemAtendidoBaixado(_pedidoSolicitacao);
            // Undo runs if an order was generated (partially or fully) or if a stock-served item
            // already produced a note; otherwise there is nothing to reverse.
            if (_pedidoSolicitacao.Status != "Pedido Parcial" && _pedidoSolicitacao.Status != "Pedido Gerado" && !solicitacaoPossuiItemAtendidoBaixado)
            {
                ControlMessage.ShowMessage("Esta Solicitação não possui movimentação a ser desfeita.");
                return;
            }

            if (ControlMessage.ShowMessageConfirmation("Deseja Desfazer a Solicitação ?"))
            {
                // The wait message is closed in finally even on failure. The reload below runs
                // only after success, because the rethrown exception leaves the handler.
                ControlMessage.ShowMessageWait("Desfazendo a Solicitação, aguarde...");
                try
                {
                    // The logged-in user's login is passed along with the handle to the static
                    // undo routine.
                    PedidoBLL.DesfazerPedidoSolicitacao(handlePedidoSolicitacao, GlobalUsuario.Usuario.Login);
                    ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
                LoadData(handlePedidoSolicitacao);
            }
        }

        private void btnItensSolicitacao_Click(object sender, EventArgs e)
        {
            int handlePedidoSolicitacao = this.gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlePedidoSolicitacao <= 0)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
                return;
            }

            PedidoSolicitacao _pedidoSolicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);
            FormPesPedidoSolicitacaoItens formItens = new FormPesPedidoSolicitacaoItens();
            // The items list opens modally in non-lookup mode with the loaded request. No reload
            // follows because nothing here changes the request.
            formItens.isLookup = false;
            formItens._solicitacao = _pedidoSolicitacao;
            formItens.ShowDialog();
        }

        /// <summary>
        /// Executa a operação de alterar ou consultar no Pedido
        /// </summary>
        /// <param name="operacao"></param>
        /// <param name="handlePedido"></param>
        private void ExecutarOperacaoPedido(OperationForm operacao, Int32 handlePedido)
        {
            // Obtém o Pedido a partir do Handle do Pedido
            GPedidos gPedidos = new PedidoBLL().LoadPedido(handlePedido);

            // Update opens the loaded order for editing; every other operation, View here, opens
            // it read-only by its handle as text.
            if (operacao == OperationForm.Update)
                PedidosUtil.AlterarPedido(gPedidos);
            else
                PedidosUtil.ConsultarPedido(gPedidos.Handle.ToString());
        }

        private void btnAprovarSolicitacao_Click(object sender, EventArgs e)
        {
            int handlePedidoSolicitacao = this.gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlePedidoSolicitacao <= 0)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
                return;
            }

            PedidoSolicitacao _pedidoSolicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);
            // Approval is the only transition made directly in this form, and it requires the
            // initial waiting status.
            if (_pedidoSolicitacao.Status != "Aguardando Aprovação")
            {
                ControlMessage.ShowMessage("Só é permitido Aprovar quando o status = 'Aguardando Aprovação'.");
                return;
            }

            if (ControlMessage.ShowMessageConfirmation("Deseja Aprovar a Solicitação ?"))
            {
                // Status, approving user and local timestamp are set on the loaded entity. A new
                // entity manager is cleared before the update, which runs in its own transaction.
                IEntityManager data = new EntityManagerNHibernate();
                _pedidoSolicitacao.Status = "Aprovado";
                _pedidoSolicitacao.UsuAprovacao = GlobalUsuario.Usuario.Login;
                _pedidoSolicitacao.DataAprovacao = DateTime.Now;
                data.Clear();
                data.UpdateAutoTransaction(_pedidoSolicitacao, _pedidoSolicitacao.Handle);

                ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                LoadData(handlePedidoSolicitacao);
            }
        }

        private void btnPedidoVenda_Click(object sender, EventArgs e)
        {
            // This handler checks for a focused data row rather than RowCount.
            DataRow dr = gridViewPes.GetFocusedDataRow();
            if (dr != null)
            {
                // A DBNull cell gives an empty string, so both empty and "0" mean the request has
                // no linked O.S. order.
                string handle = ((object)gridViewPes.GetFocusedRowCellValue("gpe_handle_venda")).ToString();
                if (!string.IsNullOrEmpty(handle) && handle != "0")
                ExecutarOperacaoPedido(OperationForm.View, Convert.ToInt32(handle));
                else ControlMessage.ShowMessage("O registro não possui Pedido O.S.");
            }
            else ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnPedidosCompra_Click(object sender, EventArgs e)
        {
            DataRow dr = gridViewPes.GetFocusedDataRow();
            if (dr != null)
            {
                // The request handle is passed to the order search so it lists only this request's
                // purchase orders. The filter button is disabled so that scope cannot be changed.
                string handlePedidoSolicitacao = ((object)gridViewPes.GetFocusedRowCellValue("handle")).ToString();

                FormPesPedido formPesPedido = new FormPesPedido();
                formPesPedido.textoTela = "Pedidos de Compra";
                formPesPedido.modeloTela = 102;
                formPesPedido._handlePedidoSolicitacao = Convert.ToInt32(handlePedidoSolicitacao);
                formPesPedido.isLookup = false;
                formPesPedido.btnFiltro.Enabled = false;
                formPesPedido.ShowDialog();
                // The grid reloads after the dialog closes, in case orders were changed there.
                LoadData(formPesPedido._handlePedidoSolicitacao);
            }
            else ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnAtendidoEstoque_Click(object sender, EventArgs e)
        {
            int handlePedidoSolicitacao = this.gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlePedidoSolicitacao <= 0)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
                return;
            }

            PedidoSolicitacao _pedidoSolicitacao = new Zalneren.BLL.PedidoBLL().getPedidoSolicitacao(handlePedidoSolicitacao);
            // Stock notes are refused only while approval is pending; every other status may
            // proceed.
            if (_pedidoSolicitacao.Status == "Aguardando Aprovação")
            {
                ControlMessage.ShowMessage("Operação não permitida porque a Solicitação está com status = '" + _pedidoSolicitacao.Status + "'.");
                return;
            }

            // tipoNota starts at 0 and is given to the dialog with the request's branch handle. On
            // OK it is replaced by the note type chosen there; any other result ends the handler.
            int tipoNota = 0;
            Forms.Rotina.FormRotGerarNotaAtendidoEstoque formNote = new Rotina.FormRotGerarNotaAtendidoEstoque();
            formNote.handleFilial = _pedidoSolicitacao.FilHandle.Handle;
            formNote.handleTipoNota = tipoNota;
            // The using block disposes the dialog once the chosen type has been read.
            using (FormRotGerarNotaAtendidoEstoque formNota = formNote)
            {
                formNota.ShowDialog();
                if (formNota.DialogResult == System.Windows.Forms.DialogResult.OK)
                    tipoNota = formNota.handleTipoNota;
                else
                    return;
            }

            // The generation call runs between BeginTransaction and CommitTransaction on a new
            // manager. A SqlException rolls back, shows its message and clears the result list;
            // other exceptions propagate.
            EntityManagerNHibernate data = new EntityManagerNHibernate();
            try
            {
                data.BeginTransaction();
                _listaHandleNotas = PedidoBLL.GerarNotaAtendidoPorEstoque(handlePedidoSolicitacao, tipoNota, GlobalUsuario.Usuario.Login);
                data.CommitTransaction();
            }
            catch (SqlException ex)
            {
                _listaHandleNotas = null;
                data.RollBackTransaction();
                ControlMessage.ShowMessageError(ex.Message);
            }

            if (_listaHandleNotas != null)
            {
                // Only the first generated note's HANDLE_NOTA is shown, which assumes a non-empty
                // list.
                ControlMessage.ShowMessageInformation(string.Format("{0}\nFoi gerada a nota {1}", Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso, _listaHandleNotas[0].HANDLE_NOTA));
                LoadData(handlePedidoSolicitacao);
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components in the container are released here; the base form disposes
            // its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnItensSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessarSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesfazerSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAprovarSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnPedidoVenda = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPedidosCompra = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtendidoEstoque = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnPedidoVenda);
            this.panelControlBarra.Controls.Add(this.btnItensSolicitacao);
            this.panelControlBarra.Controls.Add(this.btnAprovarSolicitacao);
            this.panelControlBarra.Controls.Add(this.btnAtendidoEstoque);
            this.panelControlBarra.Controls.Add(this.btnProcessarSolicitacao);
            this.panelControlBarra.Controls.Add(this.btnPedidosCompra);
            this.panelControlBarra.Controls.Add(this.btnDesfazerSolicitacao);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Size = new System.Drawing.Size(834, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesfazerSolicitacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPedidosCompra, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnProcessarSolicitacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtendidoEstoque, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAprovarSolicitacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensSolicitacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPedidoVenda, 0);
            this.btnEdit.Visible = false;
            this.btnInsert.Visible = false;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn12,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn19,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(834, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.Visible = false;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(834, 471);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(799, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Visible = true;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 51;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Pedido O.S";
            this.gridColumn2.FieldName = "gpe_handle_venda";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Total";
            this.gridColumn3.FieldName = "total";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Observação";
            this.gridColumn4.FieldName = "observacao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.FieldName = "status";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Usu. Inclusão";
            this.gridColumn6.FieldName = "usu_inclusao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Dt. Inclusão";
            this.gridColumn7.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "data_inclusao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Usu. Alteração";
            this.gridColumn8.FieldName = "usu_alteracao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Dt. Alteração";
            this.gridColumn9.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "data_alteracao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Usu. Aprovação";
            this.gridColumn10.FieldName = "usu_aprovacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Dt. Aprovação";
            this.gridColumn11.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn11.FieldName = "data_aprovacao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Filial";
            this.gridColumn12.FieldName = "fil_handle";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            // 
            // btnItensSolicitacao
            // 
            this.btnItensSolicitacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensSolicitacao.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnItensSolicitacao.Location = new System.Drawing.Point(285, 5);
            this.btnItensSolicitacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensSolicitacao.Name = "btnItensSolicitacao";
            this.btnItensSolicitacao.Size = new System.Drawing.Size(60, 30);
            this.btnItensSolicitacao.TabIndex = 52;
            this.btnItensSolicitacao.Tag = "-1";
            this.btnItensSolicitacao.Text = "I&tens";
            this.btnItensSolicitacao.ToolTip = "Itens da Solicitação";
            this.btnItensSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnItensSolicitacao.Click += new System.EventHandler(this.btnItensSolicitacao_Click);
            // 
            // btnProcessarSolicitacao
            // 
            this.btnProcessarSolicitacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessarSolicitacao.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnProcessarSolicitacao.Location = new System.Drawing.Point(536, 5);
            this.btnProcessarSolicitacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessarSolicitacao.Name = "btnProcessarSolicitacao";
            this.btnProcessarSolicitacao.Size = new System.Drawing.Size(77, 30);
            this.btnProcessarSolicitacao.TabIndex = 55;
            this.btnProcessarSolicitacao.Tag = "-1";
            this.btnProcessarSolicitacao.Text = "&Processar";
            this.btnProcessarSolicitacao.ToolTip = "Abre tela para informar parâmetros e gerar o Pedido de Compra";
            this.btnProcessarSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProcessarSolicitacao.Click += new System.EventHandler(this.btnProcessarSolicitacao_Click);
            // 
            // btnDesfazerSolicitacao
            // 
            this.btnDesfazerSolicitacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesfazerSolicitacao.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnDesfazerSolicitacao.Location = new System.Drawing.Point(723, 5);
            this.btnDesfazerSolicitacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesfazerSolicitacao.Name = "btnDesfazerSolicitacao";
            this.btnDesfazerSolicitacao.Size = new System.Drawing.Size(76, 30);
            this.btnDesfazerSolicitacao.TabIndex = 57;
            this.btnDesfazerSolicitacao.Tag = "-1";
            this.btnDesfazerSolicitacao.Text = "D&esfazer";
            this.btnDesfazerSolicitacao.ToolTip = "Exclue o(s) Pedido(s) de Compra(s), Nota(s) de Venda(s) e a Solicitação poderá se" +
    "r processado novamente";
            this.btnDesfazerSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesfazerSolicitacao.Click += new System.EventHandler(this.btnDesfazerSolicitacao_Click);
            // 
            // btnAprovarSolicitacao
            // 
            this.btnAprovarSolicitacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAprovarSolicitacao.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnAprovarSolicitacao.Location = new System.Drawing.Point(345, 5);
            this.btnAprovarSolicitacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnAprovarSolicitacao.Name = "btnAprovarSolicitacao";
            this.btnAprovarSolicitacao.Size = new System.Drawing.Size(75, 30);
            this.btnAprovarSolicitacao.TabIndex = 53;
            this.btnAprovarSolicitacao.Tag = "-1";
            this.btnAprovarSolicitacao.Text = "&Aprovar";
            this.btnAprovarSolicitacao.ToolTip = "Aprovar a Solicitação para gerar o Pedido de Compra";
            this.btnAprovarSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAprovarSolicitacao.Click += new System.EventHandler(this.btnAprovarSolicitacao_Click);
            // 
            // btnPedidoVenda
            // 
            this.btnPedidoVenda.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPedidoVenda.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnPedidoVenda.Location = new System.Drawing.Point(198, 5);
            this.btnPedidoVenda.Name = "btnPedidoVenda";
            this.btnPedidoVenda.Size = new System.Drawing.Size(87, 30);
            this.btnPedidoVenda.TabIndex = 51;
            this.btnPedidoVenda.Text = "Pedido &O.S";
            this.btnPedidoVenda.ToolTip = "Consultar a Ordem de Serviços que originou a Solicitação";
            this.btnPedidoVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPedidoVenda.Click += new System.EventHandler(this.btnPedidoVenda_Click);
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Situação Pedido O.S";
            this.gridColumn19.FieldName = "gpe_situacao_venda";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 13;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Origem Pedido O.S";
            this.gridColumn13.FieldName = "gpe_handle_origem";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // btnPedidosCompra
            // 
            this.btnPedidosCompra.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPedidosCompra.Image = global::Zalneren.Forms.Properties.Resources.order;
            this.btnPedidosCompra.Location = new System.Drawing.Point(613, 5);
            this.btnPedidosCompra.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidosCompra.Name = "btnPedidosCompra";
            this.btnPedidosCompra.Size = new System.Drawing.Size(110, 30);
            this.btnPedidosCompra.TabIndex = 56;
            this.btnPedidosCompra.Tag = "-1";
            this.btnPedidosCompra.Text = "Pedidos &Compras";
            this.btnPedidosCompra.ToolTip = "Pedidos de Compras da Solicitação";
            this.btnPedidosCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPedidosCompra.Click += new System.EventHandler(this.btnPedidosCompra_Click);
            // 
            // btnAtendidoEstoque
            // 
            this.btnAtendidoEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtendidoEstoque.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnAtendidoEstoque.Location = new System.Drawing.Point(420, 5);
            this.btnAtendidoEstoque.Name = "btnAtendidoEstoque";
            this.btnAtendidoEstoque.Size = new System.Drawing.Size(116, 30);
            this.btnAtendidoEstoque.TabIndex = 54;
            this.btnAtendidoEstoque.Text = "Atendido Estoque";
            this.btnAtendidoEstoque.ToolTip = "Gerar Nota de Venda com os Itens onde status \'Atendido por Estoque\'";
            this.btnAtendidoEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtendidoEstoque.Click += new System.EventHandler(this.btnAtendidoEstoque_Click);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Nome Cliente";
            this.gridColumn14.FieldName = "pes_nome";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 14;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "C. Custos";
            this.gridColumn15.FieldName = "ncdccusto";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 15;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Descrição Centro de Custos";
            this.gridColumn16.FieldName = "cdsccusto";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 16;
            // 
            // FormPesPedidoSolicitacao
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(834, 568);
            this.Name = "FormPesPedidoSolicitacao";
            this.nameForm = "FormPes";
            this.Text = "Solicitações de Compra";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
