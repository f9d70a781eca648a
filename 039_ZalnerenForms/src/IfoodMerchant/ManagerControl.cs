/*
 * Loads web orders and their items and add-on exceptions from the repository into display DTO
 * lists, and builds a separate list of accepted orders from a raw SQL query.
 * AtualizarListaWebPedido fills ListaWebPedido and adds payment data and an order time to each
 * entry. It also moves scheduled orders to pending once their preparation start has passed, and
 * writes that change back to the stored order. GetListaWebPedidoSelecionado reads ListaWebPedido,
 * so it depends on an earlier load. ValidarPedidoParaAceitacao reloads the shared item and
 * exception lists for the order it checks, so whatever those lists held before is replaced.
 */
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NHibernate.Type;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.iFoodMerchant;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.Forms.IfoodMerchant
{
    public class ManagerControl
    {
        /// <summary>
        /// Every method reads through this one repository. Each Atualizar method assigns a new list
        /// to its public field instead of changing the old one, so any code still holding the
        /// previous list keeps the previous contents.
        /// </summary>
        protected EntityManagerBLL Repositorio;
        public IList<WebPedidoDto> ListaWebPedido;
        public IList<WebPedidoDto> ListaPedidosAceitos;
        public IList<WebPedidoItemDto> ListaWebPedidoItem;
        public IList<WebPedidoItemExcecaoDto> ListaWebPedidoItemExcecao;
        public IList<WebPedidoDto> ListaWebPedidoSuspenso;
        public IList<WebPedidoItemDto> ListaWebPedidoItemSuspenso;

        /// <summary>
        /// All lists start out empty, not null, so GetListaWebPedidoSelecionado and the Any and
        /// Count calls work before the first load.
        /// </summary>
        public ManagerControl()
        {
            Repositorio = new EntityManagerBLL();
            ListaWebPedido = new List<WebPedidoDto>();
            ListaPedidosAceitos = new List<WebPedidoDto>();
            ListaWebPedidoItem = new List<WebPedidoItemDto>();
            ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecaoDto>();
            ListaWebPedidoSuspenso = new List<WebPedidoDto>();
            ListaWebPedidoItemSuspenso = new List<WebPedidoItemDto>();
        }

        /// <summary>
        /// Loads orders whose origin contains the uppercased origem argument, then makes extra
        /// queries for each order, so the number of queries grows with the number of orders.
        /// </summary>
        public void AtualizarListaWebPedido(string origem)
        {
            int qtDiasPedidoAntigo = 0;
            // If the parameter is missing or not an integer, TryParse leaves the offset at 0 and
            // the cutoff is built from today. The offset is added to the current time, so a value
            // of -3 moves the cutoff three days back.
            int.TryParse(Repositorio.GetValorParametro("FRENTE_LOJA / FOODS", "QUANTIDADE_DIAS_PEDIDO"), out qtDiasPedidoAntigo);
            DateTime dataBase = DateTimeUtil.RemoveHoras(DateTime.Now.AddDays(qtDiasPedidoAntigo));

            this.ListaWebPedido = null;
            Repositorio.Clear();
            // ToList runs the database query first, so the Select mapping below runs in memory on
            // loaded entities, including the IsValid calls and the ternaries.
            // IdentificadorPedidoWeb falls back to HandleWeb as text when IfoodId is empty, and it
            // is later used to look up the IFoodOrder.
            ListaWebPedido = Repositorio.Consultar<WebPedido>(c => c.Handle > 0
                                                                && c.Data >= dataBase
                                                                && c.OrigemIntegracao.Contains(origem.ToUpper())
                                                                && c.DadosJson != ""
                                                                && (c.Data >= dataBase || c.StatusIntegracao == "04-Pedidos Agendados")).ToList()
                                                          .Select(s => new WebPedidoDto
                                                          {
                                                              Handle = s.Handle,
                                                              HandleWeb = s.HandleWeb,
                                                              HandleFilial = s.FilHandle,
                                                              HandleWebPessoa = s.PesHandleWeb.Handle,
                                                              DataHora = string.Format("{0:dd/MM/yyyy HH:mm}", s.Data),
                                                              NomePessoa = s.PesHandleWeb.RazaoSocial,
                                                              Total = s.ValorTotal,
                                                              Selecionado = "NÃO",
                                                              EnderecoCompleto = s.EnderecoCompleto,
                                                              Status = s.Status,
                                                              OrigemPedido = s.OrigemIntegracao,
                                                              EmitirNfce = s.EmitirNfce ? "sim" : "não",
                                                              ClienteNovo = s.PesHandleWeb.ClienteNovo ? "sim" : "não",
                                                              IdentificadorPedidoWeb = !string.IsNullOrEmpty(s.IfoodId) ? s.IfoodId : s.HandleWeb.ToString(),
                                                              ProblemaPedido = s.ProblemaEndereco.IsValid() ? "sim" : "não",
                                                              DataFaturamento = s.DataFaturamento,
                                                              Sincronizado = s.Sincronizado,
                                                              ProblemaExcecoes = s.ProblemaExcecoes.IsValid() ? "Sim" : "Não",
                                                              ProblemaItens = s.ProblemaItens.IsValid() ? "Sim" : "Não",
                                                              ProblemaParcela = s.ProblemaParcela.IsValid() ? "Sim" : "Não",
                                                              StatusIntegracao = s.StatusIntegracao,
                                                              OrderId = s.IfoodId,
                                                              HandleGPedidos = s.GpeHandle,
                                                              DadosJson = s.DadosJson
                                                          }).ToList();

            // The DTOs are changed in place here, so the list object stays the same while the
            // payment fields, DataHora and StatusIntegracao are filled or overwritten.
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                // Only the first non-voucher parcel is used. If there is none, FormaPagto stays
                // null and FormaPagtoNaoMapeada stays false, so ValidarPedidoParaAceitacao rejects
                // the order as having no payment mapping.
                WebPedidoParcela parc = Repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == pedido.Handle && !c.FormaPagto.Equals("VOUCHER")).FirstOrDefault();
                if (parc != null)
                {
                    pedido.FormaPagto = parc.FormaPagto;
                    pedido.FormaPagtoMapeada = parc.CndHandle != null ? parc.CndHandle.Descricao : string.Empty;
                    // The flag is true exactly when the parcel has a CndHandle, that is, when the
                    // payment method has a mapping.
                    pedido.FormaPagtoNaoMapeada = parc.CndHandle != null ? true : false;
                }

                // The time from a matching IFoodOrder takes priority and is formatted without time
                // zone conversion. Otherwise the creation time in the stored JSON is converted to
                // local time.
                IFoodOrder ifoodOrder = Repositorio.Consultar<IFoodOrder>(c => c.Reference == pedido.IdentificadorPedidoWeb).FirstOrDefault();
                if (ifoodOrder != null)
                {
                    pedido.DataHora = ifoodOrder.CreatedAt.ToString("dd/MM/yyyy HH:mm");
                }
                else
                {
                    // An empty RetornoOrder is kept when there is no JSON, so the code below reads
                    // default dates instead of failing on null.
                    RetornoOrder resJson = new RetornoOrder();
                    if (!string.IsNullOrEmpty(pedido.DadosJson))
                        resJson = JsonConvert.DeserializeObject<RetornoOrder>(pedido.DadosJson);

                    pedido.DataHora = resJson.CreatedAt.ToLocalTime().ToString("dd/MM/yyyy HH:mm");

                    // A scheduled order becomes pending once the current time reaches its
                    // preparation start. Its display time then switches to the start of the
                    // delivery window, and the stored WebPedido is reloaded after Clear and saved
                    // with the new status.
                    if (pedido.StatusIntegracao == "04-Pedidos Agendados" && (DateTime.Now.ToLocalTime() >= resJson.PreparationStartDateTime.ToLocalTime()))
                    {
                        pedido.StatusIntegracao = "00-Pendente";
                        pedido.DataHora = resJson.Schedule.DeliveryDateTimeStart.ToLocalTime().ToString("dd/MM/yyyy HH:mm");

                        Repositorio.Clear();
                        WebPedido webPedido = Repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                        webPedido.StatusIntegracao = "00-Pendente";

                        Repositorio.UpdateAutoTransaction(webPedido, webPedido.Handle);
                    }
                }
            }
        }

        public void AtualizarListaPedidosAceitos()
        {
            // Column aliases match WebPedidoDto property names, so each row fills those
            // properties. TempoMin counts minutes since the order date plus time only while
            // status_producao is below 10, and is 0 otherwise. The placeholder sets the lowest
            // production status that is included.
            string sql = @"select gpe.handle as Handle
		                            , gpe.fil_handle as HandleFilial
		                            , (gpe.i_data + gpe.i_hora) as DataHoraPedido
		                            , gpe.cli_nome as NomePessoa
		                            , gpe.total as Total
		                            , gpe.valor_troco as Troco
		                            , gpe.cli_endereco_completo as EnderecoCompleto
		                            , tl.descricao as FormaPagto
		                            , gpe.status_producao as HandleStatusEntrega
		                            , fs.descricao as StatusEntrega
                                    , gpe.f_situacao as SituacaoPedido
                                    , case when gpe.status_producao < 10 then datediff(minute, (gpe.i_data + gpe.i_hora), GETDATE()) else 0 end as TempoMin
                                    , wp.data_faturamento as DataFaturamento
                                    , isnull(gpe.tra_handle, 0) as HandleTransportadora
                              from web_pedido wp
                             inner join g_pedidos gpe on gpe.handle = wp.gpe_handle
                             inner join web_pedido_parcela wpp on wpp.gpe_handle = wp.handle and wpp.forma_pagto <> 'VOUCHER'
                              left join trade_listas tl on tl.tipo = 'ifood_pagto' and tl.valor = wpp.forma_pagto
                              left join foods_status fs on fs.handle = gpe.status_producao
                             where gpe.status_producao >= {0}";

            DateTime dataAtual = DateTimeUtil.GetDataAtual();
            // The threshold 5 is formatted straight into the SQL, so the parameter and type
            // dictionaries are passed empty.
            ListaPedidosAceitos = Repositorio.CreateQuery<WebPedidoDto>(string.Format(sql, 5), new Dictionary<string, IType>(), new Dictionary<string, object>());
        }

        /// <summary>
        /// When an item has no linked product (IteHandle null), it shows the raw NomeItem, is
        /// flagged "sim" and gets HandleGrupo2 0. ValidarPedidoParaAceitacao checks that flag.
        /// </summary>
        public void AtualizarListaWebPedidoItem(int handleWebPedido)
        {
            ListaWebPedidoItem = Repositorio.Consultar<WebPedidoItem>(c => c.Handle > 0 && c.WebPedido.Handle == handleWebPedido).Select(s => new WebPedidoItemDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                Item = s.IteHandle != null ? s.IteHandle.Descricao : s.NomeItem,
                Quantidade = s.Quantidade,
                Valor = s.Valor,
                Total = s.Total,
                ProblemaPedidoItem = s.IteHandle == null ? "sim" : "não",
                ItemNaoMapeado = s.NomeItem,
                HandleGrupo2 = s.IteHandle != null ? s.IteHandle.Gr2Handle.Handle : 0
            }).ToList();
        }

        /// <summary>
        /// An add-on with no linked exception gets an empty Excecao and is flagged "sim", and that
        /// flag blocks acceptance.
        /// </summary>
        public void AtualizarListaWebPedidoItemExcecao(int handleWebPedidoItem)
        {
            ListaWebPedidoItemExcecao = Repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle > 0 && c.WebPedidoItem.Handle == handleWebPedidoItem).Select(s => new WebPedidoItemExcecaoDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                CodAdicional = s.CodAdicional,
                NomeAdicional = s.NomeAdicional,
                Valor = s.Valor,
                Excecao = s.ExcHandle != null ? s.ExcHandle.Excecao : string.Empty,
                ProblemaPedidoItemExcecao = s.ExcHandle == null ? "sim" : "não"
            }).ToList();
        }

        /// <summary>
        /// Only orders with Sincronizado -1 and status "Suspenso" are loaded. Data.Value needs a
        /// non-null order date. Fields not set here keep their defaults, so PodeAceitarTrade is
        /// false for these DTOs.
        /// </summary>
        public void AtualizarListaWebPedidoSuspenso()
        {
            ListaWebPedidoSuspenso = Repositorio.Consultar<WebPedido>(c => c.Handle > 0
                                                                        && c.Sincronizado == -1
                                                                        && c.Status == "Suspenso").Select(s => new WebPedidoDto
                                                                        {
                                                                            Handle = s.Handle,
                                                                            HandleWeb = s.HandleWeb,
                                                                            DataHora = s.Data.Value.ToString("dd/MM/yyyy HH:mm"),
                                                                            NomePessoa = s.PesHandleWeb.RazaoSocial,
                                                                            Total = s.ValorTotal,
                                                                            Selecionado = "NÃO"
                                                                        }).ToList();
        }

        /// <summary>
        /// Uses the same item query as AtualizarListaWebPedidoItem but sets no mapping flags, and
        /// it writes to a separate list, so validation never touches this one.
        /// </summary>
        public void AtualizarListaWebPedidoItemSuspenso(int handleWebPedido)
        {
            ListaWebPedidoItemSuspenso = Repositorio.Consultar<WebPedidoItem>(c => c.Handle > 0 && c.WebPedido.Handle == handleWebPedido).Select(s => new WebPedidoItemDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                Item = s.IteHandle != null ? s.IteHandle.Descricao : s.NomeItem,
                Quantidade = s.Quantidade,
                Valor = s.Valor,
                Total = s.Total
            }).ToList();
        }

        /// <summary>
        /// Goes through the grid's data rows by index and keeps rows whose Selecionado cell is
        /// exactly "SIM". The value set at load is "NÃO", so an unchanged row is never picked. Each
        /// handle is then looked up in ListaWebPedido, rows with no match are dropped, and the
        /// result keeps the grid's row order.
        /// </summary>
        public List<WebPedidoDto> GetListaWebPedidoSelecionado(GridView gridView)
        {
            var listaSelecionada = new List<WebPedidoDto>();
            var gridColumn = gridView.Columns.ColumnByFieldName("Selecionado");
            var gridColumnHandle = gridView.Columns.ColumnByFieldName("Handle");
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                int handle;
                var valor = gridView.GetRowCellValue(i, gridColumn);

                if (valor != null && Convert.ToString(valor) == "SIM")
                {
                    handle = Convert.ToInt32(gridView.GetRowCellValue(i, gridColumnHandle));
                    var item = ListaWebPedido.FirstOrDefault(f => f.Handle == handle);

                    if (item != null)
                        listaSelecionada.Add(item);
                }
            }
            return listaSelecionada;
        }

        /// <summary>
        /// Returns an empty string when the order passes and otherwise the message for the first
        /// failed check. The order of checks is the ProblemaPedido flag, the payment mapping,
        /// unmapped items, unmapped exceptions and then no items at all. ProblemaPedido must be
        /// non-null because of the ToLower call, and AtualizarListaWebPedido always sets it.
        /// </summary>
        public string ValidarPedidoParaAceitacao(WebPedidoDto pedido)
        {
            if (pedido.ProblemaPedido.ToLower() == "sim")
                return string.Format("Pedido {0} está sem mapeamento de condição de pagamento ou com problema no endereço." + Environment.NewLine + "Verifique antes de aceitar o pedido.", pedido.HandleWeb);

            else if (pedido.FormaPagtoNaoMapeada == false)
                return string.Format("Pedido {0} está sem mapeamento de condição de pagamento." + Environment.NewLine + "Verifique antes de aceitar o pedido.", pedido.HandleWeb);

            // This overwrites the shared ListaWebPedidoItem with this order's items. A screen
            // showing items of another order must reload them afterwards.
            AtualizarListaWebPedidoItem(pedido.Handle);
            bool problemaItemPedido = ListaWebPedidoItem.Any(w => w.ProblemaPedidoItem == "sim");
            if (problemaItemPedido)
                return string.Format("Pedido {0} está sem mapeamento em algum dos seus itens.", pedido.HandleWeb);

            foreach (var pedidoItem in ListaWebPedidoItem)
            {
                // Each item reloads the shared exception list, so when the loop ends that list
                // holds only the exceptions of the last item checked.
                AtualizarListaWebPedidoItemExcecao(pedidoItem.Handle);
                bool problemaExcecaoPedidoItem = ListaWebPedidoItemExcecao.Any(w => w.ProblemaPedidoItemExcecao == "sim");
                if (problemaExcecaoPedidoItem)
                    return string.Format("Pedido {0} está sem mapeamento em alguma das exceções dos seus itens.", pedido.HandleWeb);
            }

            // An order with no items passes the two checks above, since Any on an empty list is
            // false and the loop does not run, so it only fails here.
            if (ListaWebPedidoItem.Count() == 0)
                return string.Format("Pedido {0} está sem itens. Verifique no gestor do iFood.", pedido.HandleWeb);

            return string.Empty;
        }
    }


    /// <summary>
    /// This DTO is used for both the web order list and the SQL list of accepted orders, and each
    /// path fills a different set of properties. Flags use lowercase "sim"/"não" for ProblemaPedido
    /// and capitalised "Sim"/"Não" for the three integration problem flags.
    /// </summary>
    public class WebPedidoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public int HandleFilial { get; set; }
        public int HandleWebPessoa { get; set; }
        public int HandleGPedidos { get; set; }
        /// <summary>
        /// Holds "SIM" or "NÃO" as text. GetListaWebPedidoSelecionado compares it with exactly
        /// "SIM".
        /// </summary>
        public string Selecionado { get; set; }
        public string NomePessoa { get; set; }
        /// <summary>
        /// DataHora is preformatted display text set by the entity mapping, while DataHoraPedido is
        /// only filled by the SQL query of accepted orders.
        /// </summary>
        public string DataHora { get; set; }
        public DateTime DataHoraPedido { get; set; }
        public decimal Total { get; set; }
        public decimal Troco { get; set; }
        public string EnderecoCompleto { get; set; }
        public string ProblemaPedido { get; set; }
        public string Status { get; set; }
        public int HandleStatusEntrega { get; set; }
        public string StatusEntrega { get; set; }
        public string FormaPagto { get; set; }
        public string FormaPagtoMapeada { get; set; }
        public bool FormaPagtoNaoMapeada { get; set; }
        public string OrigemPedido { get; set; }
        public string SituacaoPedido { get; set; }
        public int TempoMin { get; set; }
        public string EmitirNfce { get; set; }
        public string ClienteNovo { get; set; }
        public string IdentificadorPedidoWeb { get; set; }
        public Nullable<DateTime> DataFaturamento { get; set; }
        public int Sincronizado { get; set; }
        public int HandleTransportadora { get; set; }
        public string ProblemaParcela { get; set; }
        public string ProblemaItens { get; set; }
        public string ProblemaExcecoes { get; set; }
        /// <summary>
        /// True only when all three flags equal exactly "Não". A null flag, as in DTOs from the SQL
        /// or suspended paths, makes it false.
        /// </summary>
        public bool PodeAceitarTrade
        {
            get
            {
                bool pode = ProblemaParcela == "Não" && ProblemaItens == "Não" && ProblemaExcecoes == "Não";
                return pode;
            }
        }
        public string StatusIntegracao { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Lists one line for each flag equal to "Sim" and ends with the order id. For example, if
        /// only ProblemaItens is "Sim", the result is "** Problema nos Itens " followed by "ID: "
        /// and OrderId. If no flag is "Sim", the line "** Pedido Liberado **" comes first.
        /// </summary>
        public string ObsPedidoIntegracao
        {
            get
            {
                StringBuilder Result = new StringBuilder();
                if (ProblemaParcela == "Sim")
                    Result.AppendLine("** Problema na Parcela ");
                if (ProblemaItens == "Sim")
                    Result.AppendLine("** Problema nos Itens ");
                if (ProblemaExcecoes == "Sim")
                    Result.AppendLine("** Problema nas Exceções ");
                if (Result.Length == 0)
                    Result.AppendLine("** Pedido Liberado **");
                Result.AppendLine("ID: " + OrderId);
                return Result.ToString();
            }
        }
        public virtual string DadosJson { get; set; }
    }

    /// <summary>
    /// Holds one item line. ProblemaPedidoItem and ItemNaoMapeado are only set by
    /// AtualizarListaWebPedidoItem and stay null in the suspended item list.
    /// </summary>
    public class WebPedidoItemDto
    {
        public int Handle { get; set; }
        public int HandleGrupo2 { get; set; }
        public int HandleWeb { get; set; }
        public string Item { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string ProblemaPedidoItem { get; set; }
        public string ItemNaoMapeado { get; set; }
    }
    /// <summary>
    /// Holds one add-on of an order item. When there is no exception mapping, Excecao is empty and
    /// ProblemaPedidoItemExcecao is "sim".
    /// </summary>
    public class WebPedidoItemExcecaoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public string CodAdicional { get; set; }
        public string NomeAdicional { get; set; }
        public decimal Valor { get; set; }
        public string Excecao { get; set; }
        public string ProblemaPedidoItemExcecao { get; set; }
    }
}
