/*
 * Loads web orders from the repository into lists of display DTOs and checks whether an order can
 * be accepted. AtualizarListaWebPedido fills ListaWebPedido with recent released or cancelled
 * orders from the WhatsApp, AcconDelivery and AnotaAi origins, then adds payment data and the
 * iFood creation time to each one. GetListaWebPedidoSelecionado maps grid rows back onto
 * ListaWebPedido, so that list must be loaded first. ValidarPedidoParaAceitacao reloads the item
 * and exception lists as a side effect, replacing whatever those public lists held. Every load
 * method shares one repository instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.WhatsApp
{
    /// <summary>
    /// Independent boolean flags; in this file only ValoresMarcados reads them.
    /// </summary>
    public class SyncDto
    {
        public bool Formula { get; set; }
        public bool Tabela { get; set; }
        public bool Grupos1 { get; set; }
        public bool Grupos2 { get; set; }
        public bool Grupos3 { get; set; }
        public bool Condicao { get; set; }
        public bool Unidade { get; set; }
        public bool Item { get; set; }
        public bool GruposExcecao { get; set; }
        public bool Grupos2Excecoes { get; set; }
        public bool ItemExcecaoAuto{ get; set; }
        public bool PromocaoItem { get; set; }
        public bool Cidade { get; set; }
        public bool Bairro { get; set; }
        public bool TabelaFreteKm { get; set; }
        public bool IteTabFor { get; set; }
        public bool Fidelidade { get; set; }
        public bool FidelidadeItem { get; set; }
        public bool FidelidadeContaCorrente { get; set; }
        public bool TipoPedido { get; set; }
        public bool Vendedor { get; set; }
        public bool Pessoas { get; set; }
        public bool PessoasItens { get; set; }
        public bool Estoque { get; set; }
        public bool CupomDesconto { get; set; }
        /// <summary>
        /// Counts how many of the 25 flags are true, so the result ranges from 0 to 25; for
        /// example, with only Item and Estoque set it returns 2. A new flag must also be added
        /// here, or it will not be counted.
        /// </summary>
        public int ValoresMarcados
        {
            get
            {
                int val = 0;

                if (Formula) val += 1;
                if (Tabela) val += 1;
                if (Grupos1) val += 1;
                if (Grupos2) val += 1;
                if (Grupos3) val += 1;
                if (Condicao) val += 1;
                if (Unidade) val += 1;
                if (Item) val += 1;
                if (GruposExcecao) val += 1;
                if (Grupos2Excecoes) val += 1;
                if (ItemExcecaoAuto) val += 1;
                if (PromocaoItem) val += 1;
                if (Cidade) val += 1;
                if (Bairro) val += 1;
                if (TabelaFreteKm) val += 1;
                if (IteTabFor) val += 1;
                if (Fidelidade) val += 1;
                if (FidelidadeItem) val += 1;
                if (FidelidadeContaCorrente) val += 1;
                if (TipoPedido) val += 1;
                if (Vendedor) val += 1;
                if (Pessoas) val += 1;
                if (PessoasItens) val += 1;
                if (Estoque) val += 1;
                if (CupomDesconto) val += 1;

                return val;
            }
        }
    }

    public class ManagerControl
    {
        /// <summary>
        /// One repository shared by every load method; AtualizarListaWebPedido clears it before
        /// querying.
        /// </summary>
        protected EntityManagerBLL Repositorio;
        /// <summary>
        /// Each list is replaced wholesale by its matching Atualizar method, never appended to.
        /// </summary>
        public IList<WebPedidoDto> ListaWebPedido;
        public IList<WebPedidoDto> ListaPedidosAceitos;
        public IList<WebPedidoItemDto> ListaWebPedidoItem;
        public IList<WebPedidoItemExcecaoDto> ListaWebPedidoItemExcecao;
        public IList<WebPedidoDto> ListaWebPedidoSuspenso;
        public IList<WebPedidoItemDto> ListaWebPedidoItemSuspenso;

        /// <summary>
        /// Every list starts empty rather than null, so callers can enumerate before the first
        /// load.
        /// </summary>
        public ManagerControl()
        {
            this.Repositorio = new EntityManagerBLL();
            this.ListaWebPedido = new List<WebPedidoDto>();
            this.ListaPedidosAceitos = new List<WebPedidoDto>();
            this.ListaWebPedidoItem = new List<WebPedidoItemDto>();
            this.ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecaoDto>();
            this.ListaWebPedidoSuspenso = new List<WebPedidoDto>();
            this.ListaWebPedidoItemSuspenso = new List<WebPedidoItemDto>();
        }


        /// <summary>
        /// listaIntegracao is a comma-separated list of integration handles. When it is empty,
        /// every integration present in the query result is kept, which means no filter. Use 0 to
        /// include orders that have no integration handle.
        /// </summary>
        public void AtualizarListaWebPedido(String listaIntegracao = "")
        {
            int qtdDiasPedidosOld = 0;
            // The parsed value is added to today, so only a negative value reaches back into
            // earlier days. If the parameter is missing or not an integer, TryParse leaves 0 and
            // the cutoff is based on today.
            int.TryParse(Repositorio.GetValorParametro("FRENTE_LOJA / FOODS", "QUANTIDADE_DIAS_PEDIDO"), out qtdDiasPedidosOld);
            DateTime dataBase = DateTimeUtil.RemoveHoras(DateTime.Now.AddDays(qtdDiasPedidosOld));

            // The list is nulled before the reload, so if the query throws it stays null rather
            // than holding stale orders.
            this.ListaWebPedido = null;
            this.Repositorio.Clear();
            // The origin must be exactly PedidoWhatsApp, or contain ACCONDELIVERY or ANOTAAI in
            // any letter case. The status must be Liberado or Cancelado.
            var lista = this.Repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.Data >= dataBase && (c.OrigemIntegracao == "PedidoWhatsApp" || c.OrigemIntegracao.ToUpper().Contains("ACCONDELIVERY") || c.OrigemIntegracao.ToUpper().Contains("ANOTAAI")) && (c.Status == "Liberado" || c.Status == "Cancelado"));

            List<int> listaIntegracoes = new List<int>();
            if (String.IsNullOrEmpty(listaIntegracao))
            {
                // An order with no integration handle is counted as integration 0.
                listaIntegracoes = lista.Select(s => s.HandleIntegracao ?? 0).Distinct().ToList();
            }
            else
            {
                // Explicit handles replace the automatic set; orders whose integration is not
                // listed are dropped below.
                listaIntegracoes = listaIntegracao.TransformarListInt(',');
            }

            // ToList runs the query, so the integration filter and the mapping happen in memory.
            // Flags become the text "sim"/"não" for display, and Selecionado starts as "NÃO".
            // IdentificadorPedidoWeb takes the first non-empty value of IfoodId and
            // AcconDeliveryId. Next comes OrigemIntegracaoId, used only when the origin contains
            // ANOTAAI, and this check is case-sensitive here. Otherwise it falls back to
            // HandleWeb.
            this.ListaWebPedido = lista.ToList().Where(w => listaIntegracoes.Any(a => a == (w.HandleIntegracao ?? 0))).Select(s => new WebPedidoDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                HandleFilial = s.FilHandle,
                HandleWebPessoa = s.PesHandleWeb.Handle,
                DataHora = s.Data.Value.ToString("dd/MM/yyyy HH:mm"),
                NomePessoa = s.PesHandleWeb.RazaoSocial,
                Total = s.ValorTotal,
                Selecionado = "NÃO",
                EnderecoCompleto = s.EnderecoCompleto,
                Status = s.Status,
                OrigemPedido = s.OrigemIntegracao,
                EmitirNfce = s.EmitirNfce ? "sim" : "não",
                ClienteNovo = s.PesHandleWeb.ClienteNovo ? "sim" : "não",
                IdentificadorPedidoWeb = !String.IsNullOrEmpty(s.IfoodId) ? s.IfoodId : (!String.IsNullOrEmpty(s.AcconDeliveryId) ? s.AcconDeliveryId : (!String.IsNullOrEmpty(s.OrigemIntegracaoId) && s.OrigemIntegracao.Contains("ANOTAAI") ? s.OrigemIntegracaoId : s.HandleWeb.ToString())),
                ProblemaPedido = s.ProblemaEndereco.IsValid() ? "sim" : "não",
                DataFaturamento = s.DataFaturamento,
                Sincronizado = s.Sincronizado,
                HandleIntegracao = (s.HandleIntegracao) ?? 0,
                StatusIntegracao = s.StatusIntegracao,
                HandleGPedidos = s.GpeHandle
            }).ToList();

            // Runs two extra queries per order: one for the payment and one for a matching iFood
            // record.
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                // Only the first non-VOUCHER installment is used. If there is none, the payment
                // fields keep their defaults and FormaPagtoNaoMapeada stays false.
                var webPedidoParcela = Repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == pedido.Handle && !c.FormaPagto.Equals("VOUCHER")).FirstOrDefault();
                if (webPedidoParcela != null)
                {
                    pedido.FormaPagto = webPedidoParcela.FormaPagto;
                    pedido.FormaPagtoMapeada = webPedidoParcela.CndHandle != null ? webPedidoParcela.CndHandle.Descricao : String.Empty;
                    // Set to true when CndHandle is present, that is, when the payment is mapped
                    // to a condition; ValidarPedidoParaAceitacao rejects the order while it is
                    // false.
                    pedido.FormaPagtoNaoMapeada = (webPedidoParcela.CndHandle != null ? true : false);
                }

                // Matches the iFood order whose Reference equals the identifier chosen above; when
                // one is found, its CreatedAt replaces the displayed date.
                var iFoodPedido = Repositorio.Consultar<IFoodOrder>(c => c.Reference == pedido.IdentificadorPedidoWeb).FirstOrDefault();
                if (iFoodPedido != null)
                { 
                    pedido.DataHora = iFoodPedido.CreatedAt.ToString("dd/MM/yyyy HH:mm");
                }
            }
        }

        /// <summary>
        /// Reloads ListaPedidosAceitos through raw SQL. Only orders already linked to a g_pedidos
        /// row are included, with production status at or above the formatted threshold and a
        /// WhatsApp or ACCON origin.
        /// </summary>
        public void AtualizarListaPedidosAceitos()
        {
            // The column aliases must match WebPedidoDto property names for the mapping. TempoMin
            // is the number of minutes since the order while status_producao is below 10, and 0
            // once it reaches 10.
            string SQLAceitos = @"select gpe.handle as Handle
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
			                        , gpe.cli_fone as Telefone
                                    , COALESCE(wp.HandleIntegracao,0) AS HandleIntegracao
                              from web_pedido wp
                             inner join g_pedidos gpe on gpe.handle = wp.gpe_handle
                             inner join web_pedido_parcela wpp on wpp.gpe_handle = wp.handle and wpp.forma_pagto <> 'VOUCHER'
                              left join trade_listas tl on tl.tipo = 'ifood_pagto' and tl.valor = wpp.forma_pagto
                              left join foods_status fs on fs.handle = gpe.status_producao
                             where gpe.status_producao >= {0} and (wp.Origem_Integracao = 'PedidoWhatsApp' OR UPPER(wp.Origem_Integracao) like '%ACCON%')";

            // The threshold 5 is formatted into {0}. No query parameters are passed, so both
            // dictionaries are empty.
            this.ListaPedidosAceitos = this.Repositorio.CreateQuery<WebPedidoDto>(string.Format(SQLAceitos, 5), new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, Object>());
        }

        /// <summary>
        /// Replaces ListaWebPedidoItem with the items of one order. An item without IteHandle shows
        /// its raw NomeItem, gets ProblemaPedidoItem "sim", and has HandleGrupo2 set to 0.
        /// </summary>
        public void AtualizarListaWebPedidoItem(int handleWebPedido)
        {
            this.ListaWebPedidoItem = this.Repositorio.Consultar<WebPedidoItem>(c => c.Handle > 0 && c.WebPedido.Handle == handleWebPedido).Select(s => new WebPedidoItemDto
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
        /// Replaces ListaWebPedidoItemExcecao with the exception rows of one item. A row without
        /// ExcHandle gets an empty Excecao and ProblemaPedidoItemExcecao "sim".
        /// </summary>
        public void AtualizarListaWebPedidoItemExcecao(int handleWebPedidoItem)
        {
            this.ListaWebPedidoItemExcecao = this.Repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle > 0 && c.WebPedidoItem.Handle == handleWebPedidoItem).Select(s => new WebPedidoItemExcecaoDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                CodAdicional = s.CodAdicional,
                NomeAdicional = s.NomeAdicional,
                Valor = s.Valor,
                Excecao = s.ExcHandle != null ? s.ExcHandle.Excecao : String.Empty,
                ProblemaPedidoItemExcecao = s.ExcHandle == null ? "sim" : "não",
            }).ToList();
        }

        /// <summary>
        /// Loads orders with status Suspenso and Sincronizado -1, with no date or integration
        /// filter; only display fields are filled.
        /// </summary>
        public void AtualizarListaWebPedidoSuspenso()
        {
            this.ListaWebPedidoSuspenso = this.Repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.Sincronizado == -1 && c.Status == "Suspenso").Select(s => new WebPedidoDto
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
        /// Runs the same item query as AtualizarListaWebPedidoItem but fills only display fields,
        /// with no problem flags, into the separate suspended list.
        /// </summary>
        public void AtualizarListaWebPedidoItemSuspenso(int handleWebPedido)
        {
            this.ListaWebPedidoItemSuspenso = this.Repositorio.Consultar<WebPedidoItem>(c => c.Handle > 0 && c.WebPedido.Handle == handleWebPedido).Select(s => new WebPedidoItemDto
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
        /// Collects orders whose Selecionado cell is exactly "SIM" (case-sensitive), looking each
        /// one up by Handle in ListaWebPedido. Rows whose handle is not in that list are skipped,
        /// so the list must match the grid's data.
        /// </summary>
        public List<WebPedidoDto> GetListaWebPedidoSelecionado(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            List<WebPedidoDto> ListaSelecionados = new List<WebPedidoDto>();
            var indexColumnSelecionado = gridView.Columns.ColumnByFieldName("Selecionado");
            var indexColumnHandle = gridView.Columns.ColumnByFieldName("Handle");
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                var valor = gridView.GetRowCellValue(i, indexColumnSelecionado);
                if (valor == null || Convert.ToString(valor) != "SIM") continue;
                int handle = Convert.ToInt32(gridView.GetRowCellValue(i, indexColumnHandle));
                var pedido = ListaWebPedido.FirstOrDefault(f => f.Handle == handle);
                if (pedido != null) ListaSelecionados.Add(pedido);
            }

            return ListaSelecionados;
        }

        /// <summary>
        /// Returns an empty string when the order can be accepted; otherwise it returns the first
        /// problem found. The checks run in this order: ProblemaPedido, unmapped payment, any
        /// unmapped item, any unmapped item exception, and no items. ProblemaPedido must be
        /// non-null for ToLower, as it is for orders built by AtualizarListaWebPedido.
        /// </summary>
        public string ValidarPedidoParaAceitacao(WebPedidoDto pedido)
        {
            if (pedido.ProblemaPedido.ToLower() == "sim")
                return string.Format("Pedido {0} está sem mapeamento de condição de pagamento ou com problema no endereço." + Environment.NewLine + "Verifique antes de aceitar o pedido.", pedido.HandleWeb);
            else if (pedido.FormaPagtoNaoMapeada == false)
                return string.Format("Pedido {0} está sem mapeamento de condição de pagamento." + Environment.NewLine + "Verifique antes de aceitar o pedido.", pedido.HandleWeb);
            else
            {
                this.AtualizarListaWebPedidoItem(pedido.Handle);

                bool problemaItem = this.ListaWebPedidoItem.Any(w => w.ProblemaPedidoItem == "sim");
                if (problemaItem)
                    return string.Format("Pedido {0} está sem mapeamento em algum dos seus itens.", pedido.HandleWeb);
                else
                {
                    // Each item's exceptions are loaded in turn, overwriting
                    // ListaWebPedidoItemExcecao; on success the list ends holding the last item's
                    // exceptions.
                    foreach (var item in this.ListaWebPedidoItem)
                    {
                        this.AtualizarListaWebPedidoItemExcecao(item.Handle);

                        bool problemaExcecao = this.ListaWebPedidoItemExcecao.Any(w => w.ProblemaPedidoItemExcecao == "sim");
                        if (problemaExcecao)
                            return string.Format("Pedido {0} está sem mapeamento em alguma das exceções dos seus itens.", pedido.HandleWeb);
                    }

                    // An empty item list also reaches this point, because Any returns false on it
                    // and the loop never runs; an order with zero items therefore gets the
                    // no-items message.
                    if (this.ListaWebPedidoItem.Count() == 0)
                        return string.Format("Pedido {0} está sem itens. Verifique no gestor do iFood.", pedido.HandleWeb);
                    else
                        return string.Empty;
                }
            }
        }
    }
}
