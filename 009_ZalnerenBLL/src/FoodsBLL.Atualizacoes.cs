/*
 * Records state changes for a food-service module: tabs (FoodsCartoes), tables (FoodsMesas), table
 * reservations, orders and their items, and the counter ticket sequence. Most methods change the
 * entity they are given in memory, then call managerBll.Clear and an auto-transaction update or
 * save. Operations backed by stored procedures (product transfer, order unlinking, production
 * generate/undo) run a named NHibernate query inside BeginTransaction/CommitTransaction, roll back
 * on failure and rethrow the inner exception when there is one. Reservation confirmation walks a
 * comma-separated list of table handles and hands each table to AtualizarReservaMesa. Order-item
 * sync copies TempPedidosItem data into GItensPed rows through
 * AtualizarGItensPedComTempPedidoItem, which inserts new rows and writes the generated handle back
 * onto the temp item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Linq;
using Zalneren.EDoc;
using System.IO;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Procedures;
using NHibernate.Transform;
using Zalneren.Entity.Functions;
namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        /// <summary>
        /// Clears the manager, queries reservations by handle, and returns the first match, or null
        /// when the query finds nothing.
        /// </summary>
        public FoodsReservas getReservaPorHandle(int handle)
        {
            managerBll.Clear();
            var listagem = managerBll.Consultar<FoodsReservas>(x => x.Handle == handle).ToList();
            if (listagem.Count > 0)
                return listagem[0];
            else
                return null;
        }

        /// <summary>
        /// The change is saved through a newly created EntityManagerBLL rather than the shared
        /// managerBll, although the shared one is still cleared first.
        /// </summary>
        public void AtualizarStatusCartao(FoodsCartoes cartao, string status)
        {
            cartao.Status = status;
            // Freeing a tab clears the guest name; other status changes keep it.
            if (status == "LIVRE")
                cartao.NomePessoa = string.Empty;
            managerBll.Clear();
            EntityManagerBLL bllCartao = new EntityManagerBLL();
            bllCartao.UpdateAutoTransaction(cartao, cartao.Handle);
        }

        /// <summary>
        /// For a table, "LIVRE" also blanks the guest name and the reservation text and nulls
        /// ReservaHandle, so a freed table no longer points at any reservation; any other status
        /// leaves those three fields untouched.
        /// </summary>
        public void AtualizarStatusMesa(FoodsMesas mesa, string status)
        {
            mesa.Status = status;
            if (status == "LIVRE")
            {
                mesa.NomePessoa = string.Empty;
                mesa.Reserva = string.Empty;
                mesa.ReservaHandle = null;
            }
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesa, mesa.Handle);
        }

        /// <summary>
        /// Only the bill-requested flag changes; the tab's status stays as it is.
        /// </summary>
        public void AtualizarSolicitouContaCartao(FoodsCartoes cartao, bool solicitouConta)
        {
            cartao.SolicitouConta = solicitouConta;
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(cartao, cartao.Handle);
        }

        public void AtualizarSolicitouContaMesa(FoodsMesas mesa, bool solicitouConta)
        {
            mesa.SolicitouConta = solicitouConta;
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesa, mesa.Handle);
        }

        /// <summary>
        /// Rebuilds the principal tab's Agrupamento from the handles of its grouped tabs, in the
        /// order ListCartoesAgrupados returns them, and derives the status from the result. For
        /// example, grouped tabs 12 and 15 give "12,15" and "AGRUPADO_PRINCIPAL". A null or empty
        /// list gives "" and "OCUPADO", which also turns a previously grouped principal back into a
        /// plain occupied tab.
        /// </summary>
        public void AtualizarAgrupamentoDoCartaoPrincipal(FoodsCartoes cartaoPrincipal)
        {
            IList<FoodsCartoesAgrupados> ListCartoesAgrupados = this.ListCartoesAgrupados(cartaoPrincipal);
            string agrupamento = "";
            if (ListCartoesAgrupados != null)
            {
                foreach (FoodsCartoesAgrupados cartaoAgrupado in ListCartoesAgrupados)
                {
                    // The comma goes before every handle except the first, so the string never has
                    // a leading or trailing separator.
                    if (!string.IsNullOrEmpty(agrupamento))
                        agrupamento += ",";

                    agrupamento += cartaoAgrupado.HandleCartaoAgrupado.Handle.ToString();
                }
            }
            cartaoPrincipal.Agrupamento = agrupamento;
            cartaoPrincipal.Status = !string.IsNullOrEmpty(cartaoPrincipal.Agrupamento) ? "AGRUPADO_PRINCIPAL" : "OCUPADO";
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(cartaoPrincipal, cartaoPrincipal.Handle);
        }

        /// <summary>
        /// Same rebuild for tables, but the status strings are the feminine forms
        /// "AGRUPADA_PRINCIPAL" and "OCUPADA", so table and tab statuses must each be compared
        /// against their own spelling.
        /// </summary>
        public void AtualizarAgrupamentoDaMesaPrincipal(FoodsMesas mesaPrincipal)
        {
            IList<FoodsMesasAgrupadas> ListMesasAgrupadas = this.ListMesasAgrupadas(mesaPrincipal);
            string agrupamento = "";
            if (ListMesasAgrupadas != null)
            {
                foreach (FoodsMesasAgrupadas mesaAgrupada in ListMesasAgrupadas)
                {
                    if (!string.IsNullOrEmpty(agrupamento))
                        agrupamento += ",";

                    agrupamento += mesaAgrupada.HandleMesaAgrupada.Handle.ToString();
                }
            }
            mesaPrincipal.Agrupamento = agrupamento;
            mesaPrincipal.Status = !string.IsNullOrEmpty(mesaPrincipal.Agrupamento) ? "AGRUPADA_PRINCIPAL" : "OCUPADA";
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesaPrincipal, mesaPrincipal.Handle);
        }

        /// <summary>
        /// Overwrites every reservation-related field of a table in one save.
        /// setConfirmarReservaDeMesas calls it to reserve a table, and
        /// setDesconfirmarReservaDeMesas calls it with "LIVRE", 0, "", null and an empty name to
        /// free one.
        /// </summary>
        public void AtualizarReservaMesa(FoodsMesas mesa, string status, int qtdPessoas, string reserva, int? reservaHandle, string nomePessoa)
        {
            mesa.Status = status;
            mesa.Reserva = reserva;
            mesa.QuantidadePessoas = qtdPessoas;
            mesa.ReservaHandle = reservaHandle;
            mesa.NomePessoa = nomePessoa;

            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesa, mesa.Handle);
        }

        public void AtualizarQuantidadePessoasMesa(FoodsMesas mesa, int qtdPessoas)
        {
            mesa.QuantidadePessoas = qtdPessoas;
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesa, mesa.Handle);
        }

        public void AtualizarQuantidadePessoasCartao(FoodsCartoes cartao, int qtdPessoas)
        {
            cartao.QuantidadePessoas = qtdPessoas;
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(cartao, cartao.Handle);
        }

        /// <summary>
        /// Besides assigning the carrier, it stamps the changing user and the current date and time
        /// as the order's last-change audit fields.
        /// </summary>
        public void AtualizarTransportadoraPedido(GPedidos pedido, Transportadoras transportadora, string usuario)
        {
            pedido.TraHandle = transportadora;
            pedido.AUsu = usuario;
            pedido.AData = DateTimeUtil.GetDataAtual();
            pedido.AHora = DateTimeUtil.GetHoraAtual();
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(pedido, pedido.Handle);
        }        

        /// <summary>
        /// Stores the new production status, then looks up the FoodsStatus whose handle equals that
        /// status code. That record's flags decide whether the order items, the order's total
        /// statement, both or neither are printed.
        /// </summary>
        public void AtualizarStatusProducaoPedido(GPedidos pedido, int statusProducao, string usuario, string destinoImpressaoExtratoUsuario)
        {
            managerBll.Clear();
            managerBll.BeginTransaction();
            try
            {
                // The order is reloaded by handle inside the transaction and the change goes onto
                // that copy; the caller's pedido object is not modified and is used below only for
                // its handle and channel flags.
                GPedidos gPed = managerBll.Consultar<GPedidos>(c => c.Handle == pedido.Handle).FirstOrDefault();
                gPed.StatusProducao = statusProducao;
                gPed.AUsu = usuario;
                gPed.AData = DateTimeUtil.GetDataAtual();
                gPed.AHora = DateTimeUtil.GetHoraAtual();
                managerBll.Update(gPed, gPed.Handle);

                // The commit comes before any printing, so the status change is already stored
                // when the print calls run.
                managerBll.CommitTransaction();

                FoodsStatus foodsStatus = managerBll.Consultar<FoodsStatus>(c => c.Handle == statusProducao).FirstOrDefault();
                if (foodsStatus != null)
                {
                    // The channel label is taken from the first flag that matches, in this order:
                    // counter, delivery, tab, table. For example, an order with FoodsBalcao true
                    // and also a tab handle is labelled "Balcão". If none match, the label stays
                    // empty.
                    string tipoLancamento = "";
                    if (pedido.FoodsBalcao)
                        tipoLancamento = "Balcão";
                    else if (pedido.FoodsDelivery)
                        tipoLancamento = "Delivery";
                    else if (pedido.FoodsCartaoHandle > 0)
                        tipoLancamento = "Cartão";
                    else if (pedido.FoodsMesaHandle > 0)
                        tipoLancamento = "Mesa";                 

                    if (foodsStatus.EhParaImprimirPedido)
                        new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, tipoLancamento, false, usuario, true);

                    if (foodsStatus.EhParaImprimirExtrato)
                        new FoodsBLL().ImprimirExtratoPedidoTotal(pedido.Handle, tipoLancamento, destinoImpressaoExtratoUsuario, true);
                }
            }
            catch (Exception p)
            {
                managerBll.RollBackTransaction();
                // When the exception wraps another, the inner one is thrown so the caller sees the
                // underlying error rather than the wrapper.
                if (p.InnerException != null)
                    throw p.InnerException;
                else
                    throw p;
            }
        }
 
        /// <summary>
        /// Runs the stored procedure pFoods_Transferir_Produto in a transaction. The source item
        /// handles are passed as a single string, together with the destination handle, the seller
        /// handle and the user; the procedure does the transfer and the method returns nothing.
        /// </summary>
        public void TransferirProduto(string tipoRegistro, string listaHandleGipOrigem, int handleDestino, int handleVendedor, string usuario)
        {
            managerBll.Clear();
            managerBll.BeginTransaction();
            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("pFoods_Transferir_Produto");
                query.SetString("p_TipoRegistro", tipoRegistro);
                query.SetString("p_ListaHandleGipOrigem", listaHandleGipOrigem);
                query.SetInt32("p_HandleDestino", handleDestino);
                query.SetInt32("p_HandleVendedor", handleVendedor);
                query.SetString("p_Usuario", usuario);
                // AliasToBeanConstructorResultTransformer passes each result row's columns to the
                // result type's first reflected constructor, so that constructor's parameters must
                // match the procedure's result columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFoods_Transferir_Produto).GetConstructors()[0]));
                List<pFoods_Transferir_Produto> Listagem = query.List<pFoods_Transferir_Produto>() as List<pFoods_Transferir_Produto>;

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back before rethrowing; the plain throw
                // in the else branch keeps the original stack trace.
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Same transaction and rollback pattern, calling pFoods_Desvincular_Pedido with the order
        /// handle and the user.
        /// </summary>
        public void DesvincularPedido(int handlePedido, string usuario)
        {
            managerBll.Clear();
            managerBll.BeginTransaction();
            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("pFoods_Desvincular_Pedido");
                query.SetInt32("p_HandlePedido", handlePedido);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFoods_Desvincular_Pedido).GetConstructors()[0]));
                List<pFoods_Desvincular_Pedido> Listagem = query.List<pFoods_Desvincular_Pedido>() as List<pFoods_Desvincular_Pedido>;

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }  

        /// <summary>
        /// Runs pFoods_Producao_Gerar for the given production handle. Unlike the other procedure
        /// calls here, it does not call managerBll.Clear first. It returns true whenever no
        /// exception escapes, so a failure reaches the caller only as an exception, never as false.
        /// </summary>
        public bool ProducaoGerar(int handleProducao, string usuario)
        {
            managerBll.BeginTransaction();
            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("pFoods_Producao_Gerar");
                query.SetInt32("p_FpoHandle", handleProducao);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFoods_Producao_Gerar).GetConstructors()[0]));
                List<pFoods_Producao_Gerar> Listagem = query.List<pFoods_Producao_Gerar>() as List<pFoods_Producao_Gerar>;

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }

        /// <summary>
        /// Calls pFoods_Producao_Desfazer with the production handle, the sales-note handle and the
        /// user, using the same clear, transaction and rollback pattern as the other procedure
        /// calls.
        /// </summary>
        public void ProducaoDesfazer(int handleProducao, int handleNotaVenda, string usuario)
        {
            managerBll.Clear();
            managerBll.BeginTransaction();
            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("pFoods_Producao_Desfazer");
                query.SetInt32("p_FpoHandle", handleProducao);
                query.SetInt32("p_HandleNotaVenda", handleNotaVenda);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFoods_Producao_Desfazer).GetConstructors()[0]));
                List<pFoods_Producao_Desfazer> Listagem = query.List<pFoods_Producao_Desfazer>() as List<pFoods_Producao_Desfazer>;

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Splits ListaHandleMesa on commas, loads each table, and reserves only tables that are
        /// currently "LIVRE". The party size goes to the first table actually reserved and every
        /// later one gets 0. For example, with "3,7,9" and table 3 occupied, table 7 gets
        /// QuantidadePessoas, table 9 gets 0 and table 3 is left untouched. It then marks the
        /// reservation confirmed, resets the confirmation-email flag, stamps the audit fields and
        /// saves; it always returns true.
        /// </summary>
        public bool setConfirmarReservaDeMesas(FoodsReservas reserva, string usuario)
        {
            string[] listaHandleMesas = reserva.ListaHandleMesa.Split(',');
            // i counts tables actually reserved, not loop passes, because it only increments
            // inside the "LIVRE" branch.
            int i = 1;
            foreach (string strHandle in listaHandleMesas)
            {
                // Convert.ToInt32 throws on a non-numeric entry, such as an empty piece from a
                // trailing comma, before any later table is processed.
                FoodsMesas mesa = getMesaPorHandle(Convert.ToInt32(strHandle));
                if (mesa.Status == "LIVRE")
                {
                    // The table's reservation text becomes "Controle Reserva = " followed by the
                    // reservation handle, and the guest name comes from PesNome.
                    AtualizarReservaMesa(mesa, "RESERVADA", (i == 1 ? reserva.QuantidadePessoas : 0), "Controle Reserva = " + reserva.Handle.ToString(), reserva.Handle, reserva.PesNome);
                    i++;
                }
            }

            reserva.Confirmada = true;
            reserva.EmailConfirmacaoEnviado = false;
            reserva.AUsuario = usuario;
            reserva.ADataHora = DateTimeUtil.GetDataHoraAtual();
            // The clear and the save each use their own new EntityManagerBLL instance rather than
            // the shared managerBll.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(reserva);

            return true;
        }

        /// <summary>
        /// Frees only the listed tables still in "RESERVADA"; a table that has since become
        /// occupied keeps its state. The reservation is then marked unconfirmed and its
        /// confirmation-email flag reset before saving.
        /// </summary>
        public bool setDesconfirmarReservaDeMesas(FoodsReservas reserva, string usuario)
        {
            string[] listaHandleMesas = reserva.ListaHandleMesa.Split(',');
            foreach (string strHandle in listaHandleMesas)
            {
                FoodsMesas mesa = getMesaPorHandle(Convert.ToInt32(strHandle));
                if (mesa.Status == "RESERVADA")
                {
                    AtualizarReservaMesa(mesa, "LIVRE", 0, "", null, string.Empty);
                }
            }

            reserva.Confirmada = false;
            reserva.EmailConfirmacaoEnviado = false;
            reserva.AUsuario = usuario;
            reserva.ADataHora = DateTimeUtil.GetDataHoraAtual();
            managerBll.Clear();
            managerBll.SaveAutoTransaction(reserva);            

            return true;
        }

        /// <summary>
        /// Sets only the sent-email flag plus the audit user and timestamp; the confirmation state
        /// is left as it is.
        /// </summary>
        public bool setEmailEnviadoReservaDeMesas(FoodsReservas reserva, string usuario)
        {
            reserva.EmailEnviado = true;
            reserva.AUsuario = usuario;
            reserva.ADataHora = DateTimeUtil.GetDataHoraAtual();
            managerBll.Clear();
            managerBll.SaveAutoTransaction(reserva);

            return true;
        }

        /// <summary>
        /// Sets only the confirmation-email flag plus the audit fields; setConfirmarReservaDeMesas
        /// and setDesconfirmarReservaDeMesas reset this same flag to false.
        /// </summary>
        public bool setEmailConfirmacaoEnviadoReservaDeMesas(FoodsReservas reserva, string usuario)
        {
            reserva.EmailConfirmacaoEnviado = true;
            reserva.AUsuario = usuario;
            reserva.ADataHora = DateTimeUtil.GetDataHoraAtual();
            managerBll.Clear();
            managerBll.SaveAutoTransaction(reserva);

            return true;
        }

        /// <summary>
        /// Builds an email body from a template file by replacing placeholders with reservation
        /// data. A missing file yields an empty string, with no error.
        /// </summary>
        public static string getMensagemEmail(string pathArquivoMensagem, FoodsReservas reserva)
        {
            string strMensagem = "";
            if (System.IO.File.Exists(pathArquivoMensagem))
            {
                string[] linhasArquivo = System.IO.File.ReadAllLines(pathArquivoMensagem);
                // Every line, including the last, gets "\r\n" appended, so the message always ends
                // with a line break.
                foreach (string linha in linhasArquivo)
                    strMensagem += linha + "\r\n";

                strMensagem = strMensagem.Replace("*NOME_CLIENTE", reserva.PesNome);
                // The reservation date has its time part removed and is formatted as dd/MM/yyyy.
                // The *NUMERO_MESAS placeholder receives the raw comma-separated handle list
                // unchanged.
                strMensagem = strMensagem.Replace("*DATA_RESERVA", DateTimeUtil.RemoveHoras(reserva.Data).ToString("dd/MM/yyyy"));
                strMensagem = strMensagem.Replace("*QUANTIDADE_PESSOAS", reserva.QuantidadePessoas.ToString());
                strMensagem = strMensagem.Replace("*NUMERO_MESAS", reserva.ListaHandleMesa);
                strMensagem = strMensagem.Replace("*OBSERVACAO_RESERVA", reserva.Observacao);
            }

            return strMensagem;
        }      

        /// <summary>
        /// Resets the counter ticket sequence in two places. The ZTabelas entry
        /// "FOODS_BALCAO_SENHA" is set back to 0 whenever it exists, even when the config has no
        /// handle. The config's SequenciaSenhaBalcao is zeroed, saved and logged only when
        /// config.Handle is positive, and only that case returns true.
        /// </summary>
        public bool ReiniciarSenhaBalcao(FoodsConfig config, string usuario)
        {
            bool ReiniciouSenhaBalcao = false;
            HandleBLL handleBLL = new HandleBLL();
            ZTabelas ZTabSenhaBalcao = handleBLL.getZTabelasPorNomeTabelaBase("FOODS_BALCAO_SENHA", 1);
            if (ZTabSenhaBalcao != null) HandleBLL.setUltimoRegistroZTabelas(ZTabSenhaBalcao, 0);
            if (config.Handle > 0)
            {
                managerBll.Clear();
                config.SequenciaSenhaBalcao = 0;
                config.AUsuario = usuario;
                config.ADataHora = DateTime.Now;
                managerBll.SaveAutoTransaction(config);
                new LogGeralBLL().setLogGeral("FOODS_CONFIG", config.Handle, "UPDATE", "O usuário reiniciou a senha do balcão", usuario);
                ReiniciouSenhaBalcao = true;
            }

            return ReiniciouSenhaBalcao;
        }

        /// <summary>
        /// Draws the next ticket number from the "FOODS_BALCAO_SENHA" generator, which
        /// ReiniciarSenhaBalcao resets. It stores that number on the config as the current
        /// sequence, saves it and returns it.
        /// </summary>
        public int gerarSenhaBalcao(FoodsConfig config)
        {
            int senhaBalcao = new HandleBLL().GeraHandleSemBase("FOODS_BALCAO_SENHA");
            managerBll.Clear();
            config.SequenciaSenhaBalcao = senhaBalcao;
            managerBll.SaveAutoTransaction(config);

            return senhaBalcao;
        }       

        /// <summary>
        /// Returns 0 for a null or empty handle list. Otherwise it asks the database function
        /// fFoods_RetornaTotalExcecoes for the total of the listed exceptions and multiplies it by
        /// the item quantity rounded up.
        /// </summary>
        public decimal getTotalListaExcecoes(string listaHandleExcecoes, decimal qtdItem)
        {
            if (string.IsNullOrEmpty(listaHandleExcecoes))
                return 0;

            // Rounding up charges exceptions per started unit. For example, a quantity of 1.5
            // becomes 2, so an exceptions total of 3.00 returns 6.00; 0.5 becomes 1, and a whole 2
            // stays 2.
            decimal QtdItemCalc = Math.Ceiling(qtdItem);

            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("fFoods_RetornaTotalExcecoes");
                query.SetString("p_ListaHandleExcecoes", listaHandleExcecoes);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFoods_RetornaTotalExcecoes).GetConstructors()[0]));
                List<fFoods_RetornaTotalExcecoes> Listagem = query.List<fFoods_RetornaTotalExcecoes>() as List<fFoods_RetornaTotalExcecoes>;

                return Listagem != null ? Listagem[0].TotalExcecoes * QtdItemCalc : 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Splits the list on commas, loads each exception by handle, and joins their Excecao texts
        /// with ", ". Handles that find no record are skipped, so "4,9" with 9 unknown returns only
        /// the text for 4.
        /// </summary>
        public static string getListaDescricaoExcecoes(string listaHandleExcecoes)
        {
            if (string.IsNullOrEmpty(listaHandleExcecoes))
                return "";

            string[] listaHandle = listaHandleExcecoes.Split(',');
            string ListaDescricao = "";

            foreach (string strHandle in listaHandle)
            {
                Grupos2Excecoes oGrp2Excecoes = new GruposBLL().getGrupos2ExcecoesPorHandle(Convert.ToInt32(strHandle));
                if (oGrp2Excecoes != null)
                {
                    if (!string.IsNullOrEmpty(ListaDescricao))
                        ListaDescricao += ", ";

                    ListaDescricao += oGrp2Excecoes.Excecao;
                }
            }

            return ListaDescricao;
        }

        /// <summary>
        /// Cancels the whole quantity, zeroes the item total and sets Impresso back to false. The
        /// cancellation date and time come from DateTimeUtil, while the audit date and time come
        /// from the database server's clock.
        /// </summary>
        public void CancelarTempPedidoItem(TempPedidosItem tempPedidoItem, string motivo, string usuario)
        {
            tempPedidoItem.QtdCancelada = tempPedidoItem.ItemQuant;
            tempPedidoItem.CancData = DateTimeUtil.GetDataAtual();
            tempPedidoItem.CancHora = DateTimeUtil.GetHoraAtual();
            tempPedidoItem.CancMotivo = motivo;
            tempPedidoItem.CancUsuario = usuario;
            tempPedidoItem.ItemTotal = 0;
            tempPedidoItem.AUsu = usuario;
            // The database timestamp is split into a date-only value and a time-of-day value to
            // fill the separate AData and AHora fields.
            DateTime dateTimeBanco = FuncoesBLL.getDataHoraAtualBanco();
            tempPedidoItem.AData = DateTimeUtil.RemoveHoras(dateTimeBanco);
            tempPedidoItem.AHora = DateTimeUtil.RemoveData(dateTimeBanco);
            tempPedidoItem.Impresso = false;
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(tempPedidoItem, tempPedidoItem.Handle);
        }

        /// <summary>
        /// Brings the persisted order item linked through GipHandleAux up to date with the temp
        /// item. If the product's group has a composition, it also syncs each component temp item.
        /// Any error is wrapped in a new exception whose message adds FuncoesBLL's text for the
        /// original.
        /// </summary>
        public void AtualizarItemAntesTransferir(TempPedidosItem tempPedidoItem)
        {
            try
            {
                GItensPed itemPedido = new PedidoBLL().LoadItensPedido(tempPedidoItem.GipHandleAux);
                AtualizarGItensPedComTempPedidoItem(itemPedido, tempPedidoItem);
                if (tempPedidoItem.IteHandle.Gr2Handle.PossuiComposicao)
                {
                    IList<TempPedidosItem> ListTempPedidosItemComposicao = ListComposicaoTempPedidoItem(tempPedidoItem.Handle);
                    foreach (TempPedidosItem tempPedidoItem2 in ListTempPedidosItemComposicao)
                    {
                        GItensPed itemPedidoComposicao = null;
                        // A positive GipHandleAux means the component already has an order item,
                        // so it is loaded and updated. Otherwise a new item with handle 0 is built
                        // from the parent's order, branch, order type and origin handle, which
                        // makes the sync take its insert path.
                        if (tempPedidoItem2.GipHandleAux > 0)
                            itemPedidoComposicao = new PedidoBLL().LoadItensPedido(tempPedidoItem2.GipHandleAux);
                        else
                        {
                            itemPedidoComposicao = new GItensPed();                            
                            itemPedidoComposicao.GpeHandle = itemPedido.GpeHandle;
                            itemPedidoComposicao.FilHandle = itemPedido.FilHandle;
                            itemPedidoComposicao.TpedHandle = itemPedido.TpedHandle;
                            itemPedidoComposicao.GipHandleOrigem = itemPedido.Handle;
                        }
                        AtualizarGItensPedComTempPedidoItem(itemPedidoComposicao, tempPedidoItem2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível atualizar o produto antes de transferir.\n\n" + FuncoesBLL.getMessageException(ex));
            }
        }

        public void AtualizarGItensPedComTempPedidoItem(GItensPed itemPedido, TempPedidosItem tempPedidoItem)
        {
            // Subtotal is the pre-discount, pre-surcharge value: total + discount - surcharge. For
            // example, total 90, discount 10 and surcharge 0 give a subtotal of 100 and a discount
            // percentage of 10.00. A subtotal of zero or less gives a percentage of 0, avoiding
            // division by zero.
            decimal subtotal = tempPedidoItem.ItemTotal + tempPedidoItem.ItemDesconto - tempPedidoItem.ValorAcrescimo;

            itemPedido.IteHandle = tempPedidoItem.IteHandle;
            itemPedido.ItemQuant = tempPedidoItem.ItemQuant;
            itemPedido.ItemQuantPago = tempPedidoItem.ItemQuantPago;
            // The contracted quantity is set to the same value as the item quantity.
            itemPedido.QtdContratada = tempPedidoItem.ItemQuant;
            itemPedido.ItemValor = tempPedidoItem.ItemValor;
            itemPedido.ItemValorCalc = tempPedidoItem.ItemValor;
            itemPedido.ValorAcrescimo = tempPedidoItem.ValorAcrescimo;
            itemPedido.ItemDesconto = tempPedidoItem.ItemDesconto;
            itemPedido.ItemDescPorc = subtotal > 0 ? Math.Round((tempPedidoItem.ItemDesconto * 100) / subtotal, 2) : 0;
            itemPedido.ItemSubtotal = subtotal;
            itemPedido.ItemTotal = tempPedidoItem.ItemTotal;
            itemPedido.ItemTotalPago = tempPedidoItem.ItemTotalPago;
            itemPedido.ItemPreco = tempPedidoItem.ItemPreco;
            itemPedido.ExcecoesListaHandle = tempPedidoItem.ExcecoesListaHandle;
            itemPedido.ExcecoesListaDescricao = tempPedidoItem.ExcecoesListaDescricao;
            itemPedido.Observacao = tempPedidoItem.Observacao;
            itemPedido.Impresso = tempPedidoItem.Impresso;
            itemPedido.QtdCancelada = tempPedidoItem.QtdCancelada;
            itemPedido.CancData = tempPedidoItem.CancData;
            itemPedido.CancHora = tempPedidoItem.CancHora;
            itemPedido.CancMotivo = tempPedidoItem.CancMotivo;
            itemPedido.CancUsuario = tempPedidoItem.CancUsuario;
            itemPedido.AUsu = tempPedidoItem.AUsu;
            itemPedido.AData = tempPedidoItem.AData;
            itemPedido.AHora = tempPedidoItem.AHora;

            // A new row gets a handle from the "G_Itens_Ped" generator. Branch, order type, model
            // and price table come from the order header, which replaces any value the caller set,
            // so GpeHandle must be set beforehand.
            if (itemPedido.Handle == 0) // Inclusão
            {
                itemPedido.Handle = new HandleBLL().GeraHandle("G_Itens_Ped", 1);
                itemPedido.FilHandle = itemPedido.GpeHandle.FilHandle.Handle;
                itemPedido.TpedHandle = itemPedido.GpeHandle.TpedHandle.Handle;
                itemPedido.Modelo = itemPedido.GpeHandle.TpedHandle.Modelo.Handle;
                itemPedido.TabHandle = itemPedido.GpeHandle.TpedHandle.TabHandle.Handle;
                itemPedido.VenHandle = tempPedidoItem.VenHandle;
                itemPedido.ItemDescricao = tempPedidoItem.ItemDescricao;
                // The initial production status comes from the product's group.
                itemPedido.StatusProducao = tempPedidoItem.IteHandle.Gr2Handle.StatusProducao;
                itemPedido.CboHandle = tempPedidoItem.CboHandle;
                itemPedido.LteHandle = tempPedidoItem.LteHandle;
                // When the temp item has an audit date, that date, hour and user become the insert
                // stamp and the production time. Otherwise its own insert stamp is used. In either
                // case, both the chosen date and hour must have values, because .Value is read on
                // each.
                if (tempPedidoItem.AData != null)
                {
                    itemPedido.ProducaoHora = DateTimeUtil.GetAddDataHora(tempPedidoItem.AData.Value, tempPedidoItem.AHora.Value);
                    itemPedido.IUsu = tempPedidoItem.AUsu;
                    itemPedido.IData = tempPedidoItem.AData;
                    itemPedido.IHora = tempPedidoItem.AHora;
                }
                else
                {
                    itemPedido.ProducaoHora = DateTimeUtil.GetAddDataHora(tempPedidoItem.IData.Value, tempPedidoItem.IHora.Value);
                    itemPedido.IUsu = tempPedidoItem.IUsu;
                    itemPedido.IData = tempPedidoItem.IData;
                    itemPedido.IHora = tempPedidoItem.IHora;
                }                

                managerBll.Clear();
                managerBll.InsertAutoTransaction(itemPedido);
                managerBll.Clear();
                // The new handle is written back onto the temp item and saved, linking the two so
                // a later AtualizarItemAntesTransferir loads and updates this row instead of
                // inserting another.
                tempPedidoItem.GipHandleAux = itemPedido.Handle;
                managerBll.UpdateAutoTransaction(tempPedidoItem, tempPedidoItem.Handle);
            }
            else // Alteração
            {
                // An existing row is simply updated with the copied values; header-derived fields
                // and insert stamps are left as they are.
                managerBll.Clear();
                managerBll.UpdateAutoTransaction(itemPedido, itemPedido.Handle);
            }
        }

        /// <summary>
        /// For each temp item, creates a new order item on the given order and inserts it through
        /// the sync. It then inserts the item's composition components and copies its exceptions
        /// into GItensPedExcecao rows. After all items it recalculates the order totals and prints
        /// the items. Any error is wrapped with the message "Não foi possível incluir o produto."
        /// plus FuncoesBLL's text for the original.
        /// </summary>
        public void IncluirGItensPedComTempPedidoItem(GPedidos pedido, IList<TempPedidosItem> ListTempPedidosItem, string tipoLancamento,
            string usuario
            )
        {
            try
            {
                foreach (TempPedidosItem tempPedidoItem in ListTempPedidosItem)
                {
                    GItensPed itemPedido = new GItensPed();                    
                    itemPedido.GpeHandle = pedido;
                    AtualizarGItensPedComTempPedidoItem(itemPedido, tempPedidoItem);
                    if (tempPedidoItem.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        IList<TempPedidosItem> ListTempPedidosItemComposicao = ListComposicaoTempPedidoItem(tempPedidoItem.Handle);
                        foreach (TempPedidosItem tempPedidoItem2 in ListTempPedidosItemComposicao)
                        {
                            GItensPed itemPedidoComposicao = new GItensPed();                            
                            itemPedidoComposicao.GpeHandle = itemPedido.GpeHandle;
                            // This seller value is replaced during the insert by the component
                            // temp item's own VenHandle.
                            itemPedidoComposicao.VenHandle = itemPedido.VenHandle;
                            // itemPedido.Handle holds a real value here only because the sync call
                            // above assigned it while inserting the parent.
                            itemPedidoComposicao.GipHandleOrigem = itemPedido.Handle;
                            AtualizarGItensPedComTempPedidoItem(itemPedidoComposicao, tempPedidoItem2);
                        }
                    }
                    
                    IList<TempPedidosItemExcecao> ListTempPedidosItemExcecao = ListExcecoesItensPedido(tempPedidoItem);
                    if (ListTempPedidosItemExcecao != null && ListTempPedidosItemExcecao.Count > 0)
                    {
                        foreach (TempPedidosItemExcecao tempPedidosItemExcecao in ListTempPedidosItemExcecao)
                        {
                            GItensPedExcecao itemPedidoExcecao = new GItensPedExcecao();
                            // Each exception row points at the newly inserted order item and is
                            // inserted on its own, after a manager clear.
                            itemPedidoExcecao.GipHandle = itemPedido;
                            itemPedidoExcecao.ExcHandle = tempPedidosItemExcecao.ExcHandle;
                            itemPedidoExcecao.Quantidade = tempPedidosItemExcecao.Quantidade;
                            itemPedidoExcecao.Valor = tempPedidosItemExcecao.Valor;
                            itemPedidoExcecao.Total = tempPedidosItemExcecao.Total;
                            itemPedidoExcecao.EhExcComposicao = tempPedidosItemExcecao.EhExcComposicao;
                            managerBll.Clear();
                            managerBll.InsertAutoTransaction(itemPedidoExcecao);
                        }
                    }
                }

                // Totals are recalculated once, after every item, component and exception has been
                // inserted, and before the items are printed.
                AtualizarTotaisDoPedido(pedido);

                new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, tipoLancamento, false, usuario, false);
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível incluir o produto.\n\n" + FuncoesBLL.getMessageException(ex));
            }
        }
    }
}
