/*
 * Prints an order's items as production tickets, routing each item to the printers mapped to it
 * and writing the ticket through a report model. The order and its top-level items are loaded
 * first, selected by their printed, reprint and cancelled flags. Order types whose model path
 * contains ".txt" are handed to ImprimirPedidoItemTexto. Otherwise printers are collected from
 * mappings that apply to any launch type plus those flagged for the current launch type,
 * optionally narrowed by branch and user parameters. Then, for each distinct printer, a ticket
 * header is built from the order and its card, table, counter or delivery data, and the items
 * routed to that printer are added with their exceptions, observations and composition children.
 * Each item is marked printed and saved as it is added, and the ticket is printed once per
 * configured copy, either whole or as one ticket per unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using System.Data;


using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using FileHelpers;
using System.Data.SqlClient;
using Zalneren.Util;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        #region Imprimir Pedido Item

        /// <summary>
        /// Returns true when the order type says not to print items, when no item matches, or after
        /// the printer loop ends; returns false when the card or table record for a "Cartão" or
        /// "Mesa" launch is missing; on the text path it returns ImprimirPedidoItemTexto's result.
        /// itensImpressos and Reimpressao must equal the items' flags, imprimirCancelado picks
        /// cancelled or live items, and usuario is a login used for the user filter and shown on
        /// the ticket.
        /// </summary>
        public bool ImprimirPedidoItem(int handlePedido, bool itensImpressos, bool Reimpressao, string tipoLancamento, bool imprimirCancelado, string usuario, bool ehParaIgnorarFlagImprimirTipoPedido = false)
        {
            bool retorno = false;

            managerBll.Clear();

            Entity.Usuario usuarioBD;

            var objPedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

            // The skip applies only when the order exists and the caller did not ask to ignore the
            // type flag; it reports success because there is nothing to print.
            if (objPedido != null && !ehParaIgnorarFlagImprimirTipoPedido && objPedido.TpedHandle.EhParaImprimirPedidoItem == false)
                return true;

            // Cancelled items are selected only when imprimirCancelado is true, live items
            // otherwise; composition children (rows with GipHandleOrigem) are left out here and
            // loaded later under their parent item.
            var lItensPedido = managerBll.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido && c.CancData.HasValue == imprimirCancelado && !c.GipHandleOrigem.HasValue);

            // Both flags must match exactly, so itensImpressos=false with Reimpressao=false
            // selects items never printed and not flagged for reprint.
            lItensPedido = lItensPedido.Where(w => w.Impresso == itensImpressos && w.Reimpressao == Reimpressao);

            // The list is materialized once; these same entity instances are flagged as printed,
            // saved, and considered again for every printer below.
            var listItensPedido = lItensPedido.ToList();

            // Obs1 starts the observation; Obs2 to Obs6 are appended only on the report path.
            var obs = objPedido != null && !string.IsNullOrEmpty(objPedido.Obs1) ? objPedido.Obs1 : string.Empty;

            var destinoImpressao = objPedido.TpedHandle.DestinoImpressao;

            List<ItensImpressoras> listaImpressorasDosItens;

            // The parameter is compared in lower case with "sim"; when on, each exception's
            // quantity is multiplied by its item's quantity.
            var considerarQtdItemQtdExcecao = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "CONSIDERA_QTD_ITEM_QTD_EXCECAO").ToLower() == "sim";

            // IndexOf must return more than 0, so ".txt" has to appear after the first character;
            // the text path returns its own result and skips everything below, including the Obs2
            // to Obs6 concatenation.
            if (!string.IsNullOrEmpty(objPedido.TpedHandle.PathModeloPedidoFoods) && objPedido.TpedHandle.PathModeloPedidoFoods.IndexOf(".txt", StringComparison.Ordinal) > 0)
                retorno = ImprimirPedidoItemTexto(handlePedido, itensImpressos, tipoLancamento);
            else
            {
                // The pieces are joined with no separator: Obs1 "A" and Obs2 "B" give "AB".
                if (!string.IsNullOrEmpty(objPedido.Obs2))
                    obs = string.Format("{0}{1}", obs, objPedido.Obs2);
                if (!string.IsNullOrEmpty(objPedido.Obs3))
                    obs = string.Format("{0}{1}", obs, objPedido.Obs3);
                if (!string.IsNullOrEmpty(objPedido.Obs4))
                    obs = string.Format("{0}{1}", obs, objPedido.Obs4);
                if (!string.IsNullOrEmpty(objPedido.Obs5))
                    obs = string.Format("{0}{1}", obs, objPedido.Obs5);
                if (!string.IsNullOrEmpty(objPedido.Obs6))
                    obs = string.Format("{0}{1}", obs, objPedido.Obs6);

                // An order with no matching items counts as printed successfully.
                if (!listItensPedido.Any())
                {
                    retorno = true;
                }
                else
                {
                    // Both parameters are compared in upper case with "SIM"; when on, a printer
                    // mapping is kept only if it names the order's branch (or the user's record)
                    // or leaves that field empty.
                    var considerarFilialImpressoraItens =
                            managerBll.GetValorParametro("FRENTE_LOJA / FOODS",
                                "CONSIDERA_FILIAL_IMPRESSORA_ITEM").ToUpper() == "SIM";

                    var considerarUsuarioImpressoraItens =
                            managerBll.GetValorParametro("FRENTE_LOJA / FOODS",
                                "CONSIDERA_USUARIO_IMPRESSORA_ITEM").ToUpper() == "SIM";

                    // listaImpressorasDosItens keeps every mapping row of each item and decides
                    // which items go to which printer; impressoras collects the printers to print
                    // on, taken from generic and channel rows after the filters.
                    listaImpressorasDosItens = new List<ItensImpressoras>();
                    var impressoras = new List<Impressoras>();

                    // The user record found by login feeds the user filter on the mapping queries.
                    usuarioBD = managerBll.Consultar<Entity.Usuario>(c => c.Login == usuario).FirstOrDefault();

                    foreach (GItensPed itemPedido in listItensPedido)
                    {
                        #region Impressora de ItemPedido ja buscado
                        // These rows are not filtered by channel, branch or user, so any mapping
                        // of an item to a printer counts when routing items.
                        listaImpressorasDosItens.AddRange(managerBll.Consultar<ItensImpressoras>(c => c.Item == itemPedido.IteHandle).ToList());
                        #endregion

                        #region Impressora de proces./monitor/app por ultimo impressora do item sem filtro de tipo de pedido
                        // Rows with every channel flag false are generic mappings and reach the
                        // printer set for any launch type.
                        var sqlItensImpressora =
                        managerBll.Consultar<ItensImpressoras>(
                            c =>
                                c.Item == itemPedido.IteHandle && c.EhDelivery == false && c.EhBalcao == false &&
                                c.EhMesa == false && c.EhCartao == false && c.EhThouch == false &&
                                c.EhMonitorProducao == false && c.EhCartaoApp == false && c.EhMesaApp == false);

                        // Mappings with no branch (Filial == null) are kept alongside those for
                        // the order's branch.
                        if (considerarFilialImpressoraItens)
                            sqlItensImpressora = sqlItensImpressora.Where(w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                        // Mappings with no user are kept alongside those for the looked-up user.
                        if (considerarUsuarioImpressoraItens)
                            sqlItensImpressora = sqlItensImpressora.Where(w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                        foreach (var itensImpressora in sqlItensImpressora)
                        {
                            // The same printer can be added many times here; the Distinct below
                            // collapses the repeats.
                            impressoras.Add(itensImpressora.Impressora);
                        }
                        #endregion
                    }

                    // mesaCartao carries the ticket header values that the switch fills per launch
                    // type.
                    var mesaCartao = new MesaCartao();

                    // Each case adds the printers flagged for its channel and fills the header; a
                    // value not listed adds no printers and leaves mesaCartao at its defaults, so
                    // only generic printers are used.
                    switch (tipoLancamento)
                    {
                        case "Cartão":
                            {
                                // Printers flagged EhCartao are added with the same branch and
                                // user filters as the generic ones.
                                foreach (GItensPed itemPedido in listItensPedido)
                                {
                                    var sqlItensImpressora =
                                        managerBll.Consultar<ItensImpressoras>(
                                            c => c.Item == itemPedido.IteHandle && c.EhCartao == true);
                                    if (considerarFilialImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                                    if (considerarUsuarioImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                                    foreach (var itensImpressora in sqlItensImpressora)
                                    {
                                        impressoras.Add(itensImpressora.Impressora);
                                    }
                                }

                                // The card comes from the order's FoodsCartaoHandle; a missing
                                // card returns false before any item is marked printed or any
                                // ticket is printed.
                                var foodsCartao = managerBll.Consultar<FoodsCartoes>(c => c.Handle == objPedido.FoodsCartaoHandle).FirstOrDefault();

                                if (foodsCartao == null)
                                {
                                    return false;
                                }

                                mesaCartao.Handle = foodsCartao.Handle;
                                mesaCartao.Codigo = string.Format("Cartao: {0}", foodsCartao.Codigo);
                                // A card with zero or fewer people is shown as 1 person.
                                mesaCartao.QuantidadePessoas = foodsCartao.QuantidadePessoas > 0
                                    ? foodsCartao.QuantidadePessoas
                                    : 1;
                                mesaCartao.VendedorHandle = foodsCartao.VenHandle;
                                mesaCartao.Observacao = obs.ToUpper().RemoverAcentos();
                                // A card linked to table 12 shows "Mesa: 12"; a table of 0 leaves
                                // the field empty.
                                mesaCartao.NumeroMesaCartao = foodsCartao.Mesa > 0
                                            ? string.Format("Mesa: {0}", foodsCartao.Mesa)
                                            : String.Empty;
                                break;
                            }

                        case "Mesa":
                            {
                                // Printers flagged EhMesa are added with the same filters.
                                foreach (GItensPed itemPedido in listItensPedido)
                                {
                                    var sqlItensImpressora =
                                        managerBll.Consultar<ItensImpressoras>(
                                            c => c.Item == itemPedido.IteHandle && c.EhMesa == true);
                                    if (considerarFilialImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                                    if (considerarUsuarioImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                                    foreach (var itensImpressora in sqlItensImpressora)
                                    {
                                        impressoras.Add(itensImpressora.Impressora);
                                    }
                                }

                                // The table comes from the order's FoodsMesaHandle; a missing
                                // table returns false before anything is printed or saved.
                                var foodsMesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == objPedido.FoodsMesaHandle).FirstOrDefault();

                                if (foodsMesa == null)
                                {
                                    return false;
                                }

                                mesaCartao.Handle = foodsMesa.Handle;
                                mesaCartao.Codigo = string.Format("Mesa: {0}", foodsMesa.Codigo);
                                mesaCartao.QuantidadePessoas = foodsMesa.QuantidadePessoas > 0
                                    ? foodsMesa.QuantidadePessoas
                                    : 1;
                                mesaCartao.VendedorHandle = foodsMesa.VenHandle;
                                mesaCartao.Observacao = obs.ToUpper().RemoverAcentos();
                                mesaCartao.NumeroMesaCartao = string.Empty;

                                break;
                            }

                        case "Balcão":
                            {
                                // Printers flagged EhBalcao are added with the same filters.
                                foreach (GItensPed itemPedido in listItensPedido)
                                {
                                    var sqlItensImpressora =
                                        managerBll.Consultar<ItensImpressoras>(
                                            c => c.Item == itemPedido.IteHandle && c.EhBalcao == true);
                                    if (considerarFilialImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                                    if (considerarUsuarioImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                                    foreach (var itensImpressora in sqlItensImpressora)
                                    {
                                        impressoras.Add(itensImpressora.Impressora);
                                    }
                                }
                                // Counter orders use the order's own handle and counter password;
                                // the seller handle is 0 when the order has no seller.
                                mesaCartao.Handle = objPedido.Handle;
                                mesaCartao.Codigo = string.Format("Senha: {0}", objPedido.FoodsBalcaoSenha);
                                mesaCartao.QuantidadePessoas = 1;
                                mesaCartao.VendedorNome = string.Empty;
                                mesaCartao.Observacao = obs.ToUpper().RemoverAcentos();
                                mesaCartao.VendedorHandle = objPedido.VenHandle?.Handle ?? 0;
                                mesaCartao.NumeroMesaCartao = string.Empty;

                                break;
                            }
                        case "Touch":
                            {
                                // Printers flagged EhThouch are added; the header is filled
                                // exactly as for "Balcão".
                                foreach (GItensPed itemPedido in listItensPedido)
                                {
                                    var sqlItensImpressora =
                                        managerBll.Consultar<ItensImpressoras>(
                                            c => c.Item == itemPedido.IteHandle && c.EhThouch == true);
                                    if (considerarFilialImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                                    if (considerarUsuarioImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                                    foreach (var itensImpressora in sqlItensImpressora)
                                    {
                                        impressoras.Add(itensImpressora.Impressora);
                                    }
                                }
                                mesaCartao.Handle = objPedido.Handle;
                                mesaCartao.Codigo = string.Format("Senha: {0}", objPedido.FoodsBalcaoSenha);
                                mesaCartao.QuantidadePessoas = 1;
                                mesaCartao.VendedorNome = string.Empty;
                                mesaCartao.Observacao = obs.ToUpper().RemoverAcentos();
                                mesaCartao.VendedorHandle = objPedido.VenHandle?.Handle ?? 0;
                                mesaCartao.NumeroMesaCartao = string.Empty;

                                break;
                            }

                        case "Delivery":
                            {
                                // Printers flagged EhDelivery are added with the same filters.
                                foreach (GItensPed itemPedido in listItensPedido)
                                {
                                    var sqlItensImpressora =
                                        managerBll.Consultar<ItensImpressoras>(
                                            c => c.Item == itemPedido.IteHandle && c.EhDelivery == true);
                                    if (considerarFilialImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Filial.Handle == objPedido.FilHandle.Handle || w.Filial == null);
                                    if (considerarUsuarioImpressoraItens)
                                        sqlItensImpressora =
                                            sqlItensImpressora.Where(
                                                w => w.Usuario.Handle == usuarioBD.Handle || w.Usuario == null);

                                    foreach (var itensImpressora in sqlItensImpressora)
                                    {
                                        impressoras.Add(itensImpressora.Impressora);
                                    }
                                }

                                mesaCartao.Handle = objPedido.Handle;
                                // An order with no carrier and FoodsDelivery true is a pickup:
                                // order 57 shows "Retirar: 57", otherwise "Delivery: 57".
                                if (objPedido.TraHandle == null && objPedido.FoodsDelivery == true)
                                    mesaCartao.Codigo = string.Format("Retirar: {0}", objPedido.Numero);
                                else
                                    mesaCartao.Codigo = string.Format("Delivery: {0}", objPedido.Numero);
                                mesaCartao.QuantidadePessoas = 1;
                                mesaCartao.VendedorNome = string.Empty;
                                mesaCartao.Observacao = obs.ToUpper().RemoverAcentos();
                                mesaCartao.VendedorHandle = objPedido.VenHandle?.Handle ?? 0;
                                mesaCartao.NumeroMesaCartao = string.Empty;

                                break;
                            }
                    }

                    // The order handle stands in as the number when Numero is null.
                    mesaCartao.NumeroPedido = objPedido.Numero ?? objPedido.Handle;

                    // Distinct relies on the Impressoras type's equality, so a printer mapped both
                    // generically and for the channel prints one ticket.
                    var impressorasComItemParaImpressao = impressoras.Distinct();

                    var urlNumeroPedidoIfood = "";
                    var webPedido = managerBll.Consultar<WebPedido>(c => c.GpeHandle == objPedido.Handle).FirstOrDefault();
                    // The iFood field shows the web order's HandleWeb, set only when that web
                    // order has a non-empty IfoodId; it stays an empty string otherwise.
                    if (webPedido != null && 
                        !string.IsNullOrEmpty(webPedido.IfoodId))
                        urlNumeroPedidoIfood = webPedido.HandleWeb.ToString();
                        
                    foreach (var imp in impressorasComItemParaImpressao)
                    {
                        // Mapping rows without a printer add null to the set and are skipped here.
                        if (imp == null)
                            continue;

                        // The header is rebuilt per printer; Operacao gives CANCELADO over
                        // REIMPRESSAO, and PrevisaoProducao adds PrevisaoMinutos to IHora.Value,
                        // so 19:40 with 25 minutes gives 20:05.
                        var pedido = new Component.Foods.Report.Model.Pedido
                        {
                            NumeroPedido = mesaCartao.NumeroPedido,
                            DataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                            DestinoImpressao = imp.Caminho,
                            MesaCartao = mesaCartao.Codigo,
                            NomeCliente = objPedido.CliNome,
                            NumeroMesa = mesaCartao.NumeroMesaCartao,
                            Observacao = mesaCartao.Observacao != null ? mesaCartao.Observacao.ToUpper().RemoverAcentos() : "",
                            Operacao = imprimirCancelado ? "CANCELADO" : (Reimpressao ? "REIMPRESSAO" : string.Empty),
                            PrevisaoProducao = objPedido.IHora.Value.AddMinutes(objPedido.PrevisaoMinutos),
                            NumeroPedidoIfood = urlNumeroPedidoIfood,
                            PedidoParaViagem = objPedido.PedidoParaViagem,
                            HorarioAgendamento = objPedido.HorarioAgendamento,
                            Usuario = usuario
                        };

                        // vendedor resets for each printer, so the waiter name is looked up from
                        // the first routed item whose lookup sets a non-zero Handle.
                        var vendedor = new Vendedores();
                        // An item goes to this printer when its ImprimirFoods is set and any of
                        // its mapping rows names this printer; channel, branch and user only
                        // decide which printers are in the set.
                        var listaItensPedidoUltimaImpressoraNaoItemGratis = listItensPedido
                            .Where(w => w.IteHandle.ImprimirFoods && listaImpressorasDosItens.Any(a => a.Item == w.IteHandle && a.Impressora == imp));

                        foreach (var item in listaItensPedidoUltimaImpressoraNaoItemGratis)
                        {
                            #region Dados gerais do Pedido

                            if (vendedor.Handle == 0)
                            {
                                vendedor = managerBll.Consultar<Vendedores>(c => c.Handle == item.VenHandle).FirstOrDefault() ??
                                new Vendedores();

                                // The trimmed nickname is preferred; the trimmed full name is used
                                // when the nickname is empty or blank.
                                pedido.NomeGarcom = !string.IsNullOrEmpty(vendedor.Apelido?.Trim()) ? vendedor.Apelido.Trim() : vendedor.Nome?.Trim();
                            }

                            #endregion

                            #region Atualiza Impresso
                            // The flags change on the entity in listItensPedido and are saved
                            // below; an item routed to several printers is saved once per printer.
                            item.Impresso = true;
                            item.Reimpressao = false;
                            #endregion

                            #region Composição Filho
                            // Children are rows pointing to this item through GipHandleOrigem with
                            // the same Impresso flag as the selection; cancellation and
                            // Reimpressao are not checked for them.
                            var composicao = managerBll.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido && c.Impresso == itensImpressos && c.GipHandleOrigem == item.Handle).ToList();
                            #endregion

                            #region Composição Filho e Excecao
                            // Excecao starts as the item's exception description with special
                            // characters removed, and Qtd starts at the item's quantity.
                            var itemPedido = new Component.Foods.Report.Model.PedidoItem
                            {
                                DescricaoItem = item._DescricaoImpressaoFoods,
                                DescricaoDif = !string.IsNullOrEmpty(item.IteHandle.DescricaoDif) ? item.IteHandle.DescricaoDif : "",
                                Excecao = item.ExcecoesListaDescricao.RemoverCaracteresEspeciais(),
                                Qtd = item.ItemQuant,
                                Composicao = string.Empty
                            };

                            // All exceptions of the item are read, then narrowed to one kind
                            // below.
                            var excecoesTodas = managerBll.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == item.Handle);

                            #region Filtrar Excecoes por IsComposicao ou IsExcecao
                            // Composition exceptions are used only when the item has children and
                            // its group has composition; otherwise only plain exceptions are kept.
                            if (composicao.Any() && item.IteHandle.Gr2Handle.PossuiComposicao)
                                excecoesTodas = excecoesTodas.Where(w => w.EhExcComposicao == true);
                            else
                                excecoesTodas = excecoesTodas.Where(w => w.EhExcComposicao == false);
                            #endregion

                            // In a composition group the item line shows the group description and
                            // Composicao starts with this item's part followed by "|".
                            if (item.IteHandle.Gr2Handle.PossuiComposicao)
                            {
                                itemPedido.DescricaoItem = item.IteHandle.DescricaoGrupos2Grupos3;
                                itemPedido.Composicao += item.IteHandle.DescricaoParaComposicao + "|";
                            }

                            // This first entry of ListaComposicaoExcecao describes the parent item
                            // itself.
                            var compExcecaoItem = new Component.Foods.Report.Model.CompExcecao
                            {
                                Descricao = item.IteHandle.Gr2Handle.PossuiComposicao ? item.IteHandle.DescricaoParaComposicao : item._DescricaoImpressaoFoods,
                                Quantidade = item.ItemQuant,
                                ListaExcecao = new List<Component.Foods.Report.Model.Texto>(),
                                ListaObservacao = new List<Component.Foods.Report.Model.Texto>()
                            };

                            var listaExcecaoNova = new List<GItensPedExcecao>();
                            // Sorting happens in memory by the exception group's OrdemApresentacao
                            // as a string; exceptions without a group get "" and come first.
                            listaExcecaoNova = excecoesTodas.ToList().OrderBy(o => o.ExcHandle.GrupoExcecao != null ? o.ExcHandle.GrupoExcecao.OrdemApresentacao : "").ToList();
                            foreach (var exc in listaExcecaoNova)
                            {
                                // With the parameter on, an item of quantity 2 with an exception
                                // of quantity 1 lists 2; with it off, 1.
                                compExcecaoItem.ListaExcecao.Add(new Component.Foods.Report.Model.Texto()
                                {
                                    Descricao = exc.ExcHandle.Excecao,
                                    Quantidade = ((considerarQtdItemQtdExcecao) ? item.ItemQuant * exc.Quantidade : exc.Quantidade)
                                });
                            }

                            // The item's observation is listed as one entry with quantity 0.
                            if (!string.IsNullOrEmpty(item.Observacao))
                                compExcecaoItem.ListaObservacao.Add(new Component.Foods.Report.Model.Texto()
                                {
                                    Descricao = item.Observacao,
                                    Quantidade = 0
                                });

                            itemPedido.ListaComposicaoExcecao.Add(compExcecaoItem);
                            #endregion

                            #region Tratativas de Excecao e Composição
                            // ExcecaoSemObservacao keeps the exception text before the observation
                            // is merged into Excecao below.
                            itemPedido.ExcecaoSemObservacao = itemPedido.Excecao;

                            // The text is split on commas into trimmed entries, so "SEM CEBOLA,
                            // SEM SAL" gives two; a null string makes Split throw and the catch
                            // leaves the list empty.
                            try
                            {
                                var observacaoItemPedido = itemPedido.ExcecaoSemObservacao;

                                itemPedido.ListaExcecaoSemObservacao.AddRange(
                                    observacaoItemPedido.Split(',').Where(w => w.Length > 0).Select(s => new Component.Foods.Report.Model.Texto()
                                    {
                                        Descricao = s.Trim()
                                    }));
                            }
                            catch (Exception)
                            {
                                // ignored
                                itemPedido.ListaExcecaoSemObservacao = new List<Component.Foods.Report.Model.Texto>();
                            }

                            // The observation is split the same way; a null observation ends in
                            // the catch with an empty list.
                            itemPedido.Observacao = item.Observacao;
                            try
                            {
                                var observacaoItemPedido = itemPedido.Observacao;

                                itemPedido.ListaObservacao.AddRange(
                                    observacaoItemPedido.Split(',').Where(w => w.Length > 0).Select(s => new Component.Foods.Report.Model.Texto()
                                    {
                                        Descricao = s.Trim()
                                    }));
                            }
                            catch (Exception)
                            {
                                // ignored
                                itemPedido.ListaObservacao = new List<Component.Foods.Report.Model.Texto>();
                            }

                            // With both present, "SEM SAL" and "bem passado" become "SEM SAL, BEM
                            // PASSADO" before special characters are removed; with only the
                            // observation, it becomes the whole text.
                            if (!string.IsNullOrEmpty(itemPedido.Excecao) && !string.IsNullOrEmpty(item.Observacao))
                                itemPedido.Excecao = string.Format("{0}, {1}", itemPedido.Excecao, item.Observacao.ToUpper()).Trim().RemoverCaracteresEspeciais();
                            else if (string.IsNullOrEmpty(itemPedido.Excecao) && !string.IsNullOrEmpty(item.Observacao))
                                itemPedido.Excecao = item.Observacao.ToUpper().Trim().RemoverCaracteresEspeciais();
                            // Because the observation was merged in first, its comma-separated
                            // parts also appear as entries of ListaExcecao.
                            try
                            {
                                var excecaoItemPedido = itemPedido.Excecao;
                                itemPedido.ListaExcecao.AddRange(
                                    excecaoItemPedido.Split(',').Where(w => w.Length > 0).Select(s => new Component.Foods.Report.Model.Texto()
                                    {
                                        Descricao = s.Trim()
                                    }));
                            }
                            catch (Exception)
                            {
                                // ignored
                                itemPedido.ListaExcecao = new List<Component.Foods.Report.Model.Texto>();
                            }

                            #region Composição
                            if (composicao.Any())
                            {
                                // ListaComposicao is replaced by a new list whose first entry is
                                // the parent's part and quantity.
                                itemPedido.ListaComposicao = new List<Component.Foods.Report.Model.Texto> { new Component.Foods.Report.Model.Texto { Descricao = item.IteHandle.DescricaoParaComposicao, Quantidade = item.ItemQuant } };
                                foreach (var composicaoItem in composicao)
                                {
                                    // Each child overwrites the item description, so the last
                                    // child's group description is the one shown.
                                    itemPedido.DescricaoItem = composicaoItem.IteHandle.DescricaoGrupos2Grupos3;
                                    // Qtd sums parent and children: a parent of 1 with two
                                    // children of 1 gives 3, which is also the ticket count when
                                    // printing per unit.
                                    itemPedido.Qtd += composicaoItem.ItemQuant;
                                    itemPedido.Composicao += composicaoItem.IteHandle.DescricaoParaComposicao + "|";
                                    itemPedido.ListaComposicao.Add(new Component.Foods.Report.Model.Texto { Descricao = composicaoItem.IteHandle.DescricaoParaComposicao, Quantidade = composicaoItem.ItemQuant });
                                    // Child exceptions are the composition kind only, and their
                                    // quantities are not multiplied by the item quantity.
                                    var excecaoComp = managerBll.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == composicaoItem.Handle && c.EhExcComposicao == true);
                                    if (excecaoComp != null)
                                    {
                                        // Each child gets its own entry in ListaComposicaoExcecao
                                        // with its exceptions and observation.
                                        compExcecaoItem = new Component.Foods.Report.Model.CompExcecao
                                        {
                                            Descricao = composicaoItem.IteHandle.DescricaoParaComposicao,
                                            Quantidade = composicaoItem.ItemQuant,
                                            ListaExcecao = new List<Component.Foods.Report.Model.Texto>(),
                                            ListaObservacao = new List<Component.Foods.Report.Model.Texto>()
                                        };

                                        foreach (var exc in excecaoComp)
                                        {
                                            compExcecaoItem.ListaExcecao.Add(new Component.Foods.Report.Model.Texto()
                                            {
                                                Descricao = exc.ExcHandle.Excecao,
                                                Quantidade = exc.Quantidade
                                            });
                                        }

                                        if (!string.IsNullOrEmpty(composicaoItem.Observacao))
                                            compExcecaoItem.ListaObservacao.Add(new Component.Foods.Report.Model.Texto()
                                            {
                                                Descricao = composicaoItem.Observacao,
                                                Quantidade = 0
                                            });

                                        itemPedido.ListaComposicaoExcecao.Add(compExcecaoItem);
                                    }
                                }
                                // The "|" separators become ", " and the trailing comma is cut:
                                // "A|B|" becomes "A, B, ", trims to "A, B," and ends as "A, B".
                                itemPedido.Composicao = itemPedido.Composicao.Replace("|", ", ").Trim().Substring(0, itemPedido.Composicao.Replace("|", ", ").Trim().Length - 1);
                            }
                            #endregion
                            #endregion
                            
                            #region Ordem
                            // Ordem joins the item handle, composition and exception text with no
                            // separator: handle 15, "A, B" and "SEM SAL" give "15A, BSEM SAL", so
                            // identical items get equal values.
                            var ordem = string.Format("{0}{1}{2}", item.IteHandle.Handle, itemPedido.Composicao, itemPedido.Excecao);
                            itemPedido.Ordem = ordem;
                            #endregion

                            pedido.ItensDoPedido.Add(itemPedido);

                            // The manager is cleared and the item saved right after it joins the
                            // ticket, before the report for this printer is printed.
                            managerBll.Clear();
                            managerBll.UpdateAutoTransaction(item, item.Handle);
                        }

                        // A printer with no items routed to it gets no ticket.
                        if (!pedido.ItensDoPedido.Any())
                        {
                            continue;
                        }

                        var report = new Report.Pedido();

                        // QtdViasPedidoFoods sets the copies per printer; with 0 nothing is
                        // printed, though the items were already saved as printed.
                        for (int i = 0; i < objPedido.TpedHandle.QtdViasPedidoFoods; i++)
                        {
                            // Without per-unit printing the whole ticket goes out at once with the
                            // order type's model.
                            if (imp.ImprimePorUnidade == false)
                                report.Imprimir(pedido, imp.Destino, objPedido.TpedHandle.PathModeloPedidoFoods);
                            else
                            {
                                // The per-unit ticket uses PathModeloPedidoFichaFoods when set,
                                // else the regular model.
                                var pathModeloPedidoFoods = string.IsNullOrEmpty(objPedido.TpedHandle.PathModeloPedidoFichaFoods) ? objPedido.TpedHandle.PathModeloPedidoFoods : objPedido.TpedHandle.PathModeloPedidoFichaFoods;

                                // The header is copied into a second model that is reused for
                                // every unit ticket.
                                var pedidoIndividualizado = new Component.Foods.Report.Model.Pedido
                                {
                                    DataHora = pedido.DataHora,
                                    DestinoImpressao = pedido.DestinoImpressao,
                                    MesaCartao = pedido.MesaCartao,
                                    NomeCliente = pedido.NomeCliente,
                                    NomeGarcom = pedido.NomeGarcom,
                                    NumeroMesa = pedido.NumeroMesa,
                                    NumeroPedido = pedido.NumeroPedido,
                                    Observacao = pedido.Observacao,
                                    Operacao = pedido.Operacao,
                                    Ordem = pedido.Ordem,
                                    PrevisaoProducao = pedido.PrevisaoProducao,
                                    ItensDoPedido = new List<Component.Foods.Report.Model.PedidoItem>()
                                };
                                // Each item prints once per unit: Qtd 3 gives three tickets, each
                                // holding only this item.
                                foreach (var itensDoPedido in pedido.ItensDoPedido)
                                {
                                    var qtd = itensDoPedido.Qtd;

                                    for (int j = 0; j < qtd; j++)
                                    {
                                        var itensDoPedidoNovo = new List<Component.Foods.Report.Model.PedidoItem>();
                                        
                                        // This mutates the item held in pedido.ItensDoPedido; the
                                        // original quantity is put back after the loop, so later
                                        // vias again print one ticket per unit.
                                        itensDoPedido.Qtd = 1;
                                        itensDoPedidoNovo.Add(itensDoPedido);
                                        
                                        // The item list of the shared per-unit model is replaced
                                        // before every print, so each ticket holds a single line.
                                        pedidoIndividualizado.ItensDoPedido = itensDoPedidoNovo;

                                        report.Imprimir(pedidoIndividualizado, imp.Destino, pathModeloPedidoFoods);
                                    }
                                    // Restoring Qtd keeps the unit count correct for the next
                                    // copy, as the inner comment above explains.
                                    itensDoPedido.Qtd = qtd;
                                }
                            }
                        }
                    }

                    // Success is reported after every printer has been handled, even when none
                    // received items.
                    retorno = true;
                }
            }

            return retorno;
        }
        #endregion

    }
}
