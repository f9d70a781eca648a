/*
 * Loads integration orders, their items, add-ons and payment details from the repository into
 * public DTO lists for grid screens, and checks whether an order is ready to be accepted. Each
 * Atualizar method replaces its list with the result of a fresh query, so a caller reads a list
 * only after running its loader. ValidarPedidoParaAceitacao calls the item and add-on loaders
 * itself, so it overwrites ListaWebPedidoItem and ListaWebPedidoItemExcecao as a side effect.
 * GetListaWebPedidoSelecionado maps grid rows back to ListaWebPedido by Handle, so that list must
 * hold the same orders the grid shows.
 */
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Integracao.Foods
{
    public class ManagerControl
    {
        /// <summary>
        /// Single repository created per instance and shared by every query in the class.
        /// </summary>
        protected EntityManagerBLL Repositorio;
        /// <summary>
        /// Filled by AtualizarListaWebPedido or AtualizarListaWebPedidoIfoodMerchant; whichever ran
        /// last decides its contents.
        /// </summary>
        public IList<WebPedidoDto> ListaWebPedido;
        /// <summary>
        /// Filled from raw SQL rather than the entity mapping, so its rows carry joined production
        /// and payment fields.
        /// </summary>
        public IList<WebPedidoDto> ListaPedidosAceitos;
        public IList<WebPedidoItemDto> ListaWebPedidoItem;
        public IList<WebPedidoItemExcecaoDto> ListaWebPedidoItemExcecao;
        /// <summary>
        /// Holds orders with Sincronizado -1 and status Suspenso, apart from the pending orders in
        /// ListaWebPedido.
        /// </summary>
        public IList<WebPedidoDto> ListaWebPedidoSuspenso;
        public IList<WebPedidoItemDto> ListaWebPedidoItemSuspenso;

        /// <summary>
        /// All lists start empty, so reading one before its loader runs gives zero rows rather than
        /// null.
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
        /// Picks orders not yet synchronized (Sincronizado 0), with status Liberado or Cancelado,
        /// whose origin contains origem as a substring, then adds payment and creation-time data to
        /// each one.
        /// </summary>
        public void AtualizarListaWebPedido(String origem)
        {
            // ToList runs the query before the projection, so the formatting and null checks in
            // the Select run in memory, not in the database. A row with no date or person gets
            // empty values for those fields.
            ListaWebPedido = Repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.Sincronizado == 0 && c.OrigemIntegracao.Contains(origem) && (c.Status == "Liberado" || c.Status == "Cancelado")).ToList().Select(s => new WebPedidoDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                HandleFilial = s.FilHandle,
                HandleWebPessoa = s.PesHandleWeb != null ? s.PesHandleWeb.Handle : 0,
                DataHora = s.Data.HasValue ? s.Data.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty,
                NomePessoa = s.PesHandleWeb != null ? s.PesHandleWeb.RazaoSocial : string.Empty,
                Total = s.ValorTotal,
                Selecionado = "NÃO",
                EnderecoCompleto = s.EnderecoCompleto,
                Status = s.Status,
                OrigemPedido = s.OrigemIntegracao,
                EmitirNfce = s.EmitirNfce ? "sim" : "não",
                ClienteNovo = s.PesHandleWeb != null && s.PesHandleWeb.ClienteNovo ? "sim" : "não",
                IdentificadorPedidoWeb = !string.IsNullOrEmpty(s.IfoodId) ? s.IfoodId : s.HandleWeb.ToString(),
                ProblemaPedido = s.ProblemaEndereco.IsValid() ? "sim" : "não",
                DataFaturamento = s.DataFaturamento,
                Sincronizado = s.Sincronizado,
                ProblemaExcecoes = s.ProblemaExcecoes.IsValid() ? "Sim" : "Não",
                ProblemaItens = s.ProblemaItens.IsValid() ? "Sim" : "Não",
                ProblemaParcela = s.ProblemaParcela.IsValid() ? "Sim" : "Não",
                StatusIntegracao = s.StatusIntegracao,
                OrderId = s.IfoodId
            }).ToList();


            // Runs two more queries per order, so the number of round trips grows with the number
            // of loaded orders.
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                // Takes the first installment that is not a voucher; if there are several, which
                // one comes first depends on the repository's ordering.
                var wpp = Repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == pedido.Handle && !c.FormaPagto.Equals("VOUCHER")).FirstOrDefault();
                if (wpp != null)
                {
                    pedido.FormaPagto = wpp.FormaPagto;
                    pedido.FormaPagtoMapeada = wpp.CndHandle != null ? wpp.CndHandle.Descricao : string.Empty;
                    // Despite its name this flag is true when the installment has a payment
                    // condition; ValidarPedidoParaAceitacao treats false as a missing mapping.
                    pedido.FormaPagtoNaoMapeada = wpp.CndHandle != null;
                }
                // Matches on IfoodId, or the HandleWeb text when there is none; when a record is
                // found, its CreatedAt replaces the date taken from the order row.
                var myFood = Repositorio.Consultar<IFoodOrder>(c => c.Reference == pedido.IdentificadorPedidoWeb).FirstOrDefault();
                if (myFood != null)
                {
                    pedido.DataHora = myFood.CreatedAt.ToString("dd/MM/yyyy HH:mm");
                }
            }
        }
        /// <summary>
        /// Loads orders already linked to g_pedidos whose production status is at least 5.
        /// </summary>
        public void AtualizarListaPedidosAceitos()
        {
            // The inner join on installments drops orders with no non-voucher installment and
            // repeats an order once per matching installment. TempoMin counts minutes since order
            // date plus time while status_producao is below 10, e.g. an order from 12:00 at status
            // 7 read at 12:25 gives 25; from status 10 up it is 0.
            string query = @"select gpe.handle as Handle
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

            var data = DateTimeUtil.GetDataAtual();

            // The threshold goes in through string.Format, and the empty dictionaries mean the
            // query has no typed parameters.
            ListaPedidosAceitos = Repositorio.CreateQuery<WebPedidoDto>(string.Format(query, 5),
                new Dictionary<string, NHibernate.Type.IType>(),
                new Dictionary<string, object>());
        }
        /// <summary>
        /// ProblemaPedidoItem is "sim" when the item has no product link, which is what
        /// ValidarPedidoParaAceitacao looks for; HandleGrupo2 is 0 for such items.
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
        /// An add-on without an ExcHandle link gets an empty Excecao and is flagged "sim".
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
        /// Fills only the summary fields; payment, problem flags and origin stay unset for
        /// suspended orders.
        /// </summary>
        public void AtualizarListaWebPedidoSuspenso()
        {
            ListaWebPedidoSuspenso = Repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.Sincronizado == -1 && c.Status == "Suspenso").Select(s => new WebPedidoDto
            {
                Handle = s.Handle,
                HandleWeb = s.HandleWeb,
                DataHora = s.Data.HasValue ? s.Data.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty,
                NomePessoa = s.PesHandleWeb != null ? s.PesHandleWeb.RazaoSocial : string.Empty,
                Total = s.ValorTotal,
                Selecionado = "NÃO"
            }).ToList();
        }
        public void AtualizarListaWebPedidoItemSuspenso(int handleWebPedido)
        {
            // As in AtualizarListaWebPedidoItem, an item with no mapped product shows its
            // platform name.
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
        /// Walks every data row, keeps those whose Selecionado cell is exactly "SIM" (the loaders
        /// start each row at "NÃO"), and returns the matching DTOs from ListaWebPedido itself, so
        /// changes to them show in that list too.
        /// </summary>
        public List<WebPedidoDto> GetListaWebPedidoSelecionado(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            List<WebPedidoDto> result = new List<WebPedidoDto>();

            var colSelecionado = gridView.Columns.ColumnByFieldName("Selecionado");
            var colHandle = gridView.Columns.ColumnByFieldName("Handle");

            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                var val = gridView.GetRowCellValue(i, colSelecionado);
                // The comparison is case-sensitive, so a lower-case "sim" does not count as
                // selected.
                if (val != null && Convert.ToString(val) == "SIM")
                {
                    int handle = Convert.ToInt32(gridView.GetRowCellValue(i, colHandle));
                    WebPedidoDto pedido = ListaWebPedido.FirstOrDefault(f => f.Handle == handle);
                    // A row whose Handle is not in ListaWebPedido, e.g. after the list was
                    // reloaded, is skipped silently.
                    if (pedido != null)
                        result.Add(pedido);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns an empty string when the order can be accepted, otherwise only the first problem
        /// found, checked in this order: problem flag, payment mapping, unmapped items, unmapped
        /// add-ons, no items.
        /// </summary>
        public string ValidarPedidoParaAceitacao(WebPedidoDto pedido)
        {
            string result;
            // ProblemaPedido must be non-null; the list loaders always set it to "sim" or "não".
            if (pedido.ProblemaPedido.ToLower() == "sim")
                result = string.Format("Pedido {0} está sem mapeamento de condição de pagamento ou com problema no endereço.{1}Verifique antes de aceitar o pedido."
                    , pedido.HandleWeb
                    , Environment.NewLine);
            else if (!pedido.FormaPagtoNaoMapeada)
                result = string.Format("Pedido {0} está sem mapeamento de condição de pagamento.{1}Verifique antes de aceitar o pedido."
                    , pedido.HandleWeb
                    , Environment.NewLine);
            else
            {
                // Replaces whatever item list the screen had loaded with the items of this order.
                this.AtualizarListaWebPedidoItem(pedido.Handle);

                var contemItemNaoMapeado = ListaWebPedidoItem.Any(w => w.ProblemaPedidoItem == "sim");
                if (contemItemNaoMapeado)
                    result = string.Format("Pedido {0} está sem mapeamento em algum dos seus itens."
                        , pedido.HandleWeb);
                else
                {
                    bool contemExcecaoNaoMapeada = false;
                    foreach (var pedidoItem in this.ListaWebPedidoItem)
                    {
                        // Each pass reloads the add-on list, so afterwards it holds only the last
                        // item checked, not the whole order.
                        this.AtualizarListaWebPedidoItemExcecao(pedidoItem.Handle);

                        contemExcecaoNaoMapeada = ListaWebPedidoItemExcecao.Any(w => w.ProblemaPedidoItemExcecao == "sim");
                        // Stops at the first item with an unmapped add-on, since one is enough to
                        // refuse acceptance.
                        if (contemExcecaoNaoMapeada)
                            break;
                    }

                    if (contemExcecaoNaoMapeada)
                    {
                        result = string.Format("Pedido {0} está sem mapeamento em alguma das exceções dos seus itens."
                            , pedido.HandleWeb);
                    }
                    else if (ListaWebPedidoItem.Count() == 0)
                    {
                        // An order with no items reaches this branch only after both earlier
                        // checks pass, because Any and the loop see nothing in an empty list.
                        result = string.Format("Pedido {0} está sem itens. Verifique no gestor do iFood."
                            , pedido.HandleWeb);
                    }
                    else
                        result = string.Empty;
                }
            }

            return result;
        }

        /// <summary>
        /// Same query and enrichment as AtualizarListaWebPedido, but PesHandleWeb and Data.Value
        /// are read without checks, so every matching order must have a person and a date or the
        /// projection throws.
        /// </summary>
        public void AtualizarListaWebPedidoIfoodMerchant(String origem)
        {
            ListaWebPedido = Repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.Sincronizado == 0 && c.OrigemIntegracao.Contains(origem) && (c.Status == "Liberado" || c.Status == "Cancelado")).ToList().Select(s => new WebPedidoDto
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
                IdentificadorPedidoWeb = !string.IsNullOrEmpty(s.IfoodId) ? s.IfoodId : s.HandleWeb.ToString(),
                ProblemaPedido = s.ProblemaEndereco.IsValid() ? "sim" : "não",
                DataFaturamento = s.DataFaturamento,
                Sincronizado = s.Sincronizado,
                ProblemaExcecoes = s.ProblemaExcecoes.IsValid() ? "Sim" : "Não",
                ProblemaItens = s.ProblemaItens.IsValid() ? "Sim" : "Não",
                ProblemaParcela = s.ProblemaParcela.IsValid() ? "Sim" : "Não",
                StatusIntegracao = s.StatusIntegracao,
                OrderId = s.IfoodId
            }).ToList();


            // Same per-order payment and creation-time lookup as in AtualizarListaWebPedido.
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                var wpp = Repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == pedido.Handle && !c.FormaPagto.Equals("VOUCHER")).FirstOrDefault();
                if (wpp != null)
                {
                    pedido.FormaPagto = wpp.FormaPagto;
                    pedido.FormaPagtoMapeada = wpp.CndHandle != null ? wpp.CndHandle.Descricao : string.Empty;
                    pedido.FormaPagtoNaoMapeada = wpp.CndHandle != null;
                }
                var myFood = Repositorio.Consultar<IFoodOrder>(c => c.Reference == pedido.IdentificadorPedidoWeb).FirstOrDefault();
                if (myFood != null)
                {
                    pedido.DataHora = myFood.CreatedAt.ToString("dd/MM/yyyy HH:mm");
                }
            }
        }
    }
}
