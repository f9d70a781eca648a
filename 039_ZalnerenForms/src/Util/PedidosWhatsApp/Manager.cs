/*
 * Pushes local data to a remote order service and turns incoming order DTOs into orders, using one
 * integration record of type "Pedido Whatsapp" that is loaded when Manager is constructed. The
 * constructor builds a PedidoWhatsAppManager from that record, and every worker object
 * (GerarPedido, SyncItem, SyncCidade and the rest) receives that client together with the same
 * EntityManagerBLL, so all calls on one Manager share them. Sync is the entry point for the batch
 * upload: it checks the license flag, shows a progress form, runs each selected step in a fixed
 * order and merges their error messages. Each private step loads rows through Consultar, filters
 * them, passes each row to its worker's Executar and collects the failure messages into one
 * RetornoDto rather than stopping at the first failure.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{

    /// <summary>
    /// Apart from its three readonly fields, the class keeps no state between calls. Every public
    /// or private operation creates fresh worker objects, and each of them gets the same client and
    /// data-access instance.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Client for the remote service. It is built once from the integration record and shared
        /// by every worker this class creates.
        /// </summary>
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        /// <summary>
        /// Data-access object used both for the queries in this class and by each worker it is
        /// passed to.
        /// </summary>
        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// The integration configuration found at construction. It is passed only to the
        /// order-generation workers, not to the sync workers.
        /// </summary>
        private readonly Integracoes integracao;

        public Manager()
        {
            // The data-access object must exist before the next line, because the integration
            // record is looked up through it.
            managerBLL = new EntityManagerBLL();
            // Only the first matching record is used. If several rows have this type, which one
            // comes first depends on the query's ordering. If none exists, FirstOrDefault returns
            // null and the next line dereferences it, so the constructor requires such a record to
            // be configured.
            integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // HandleFiliais must also be loaded and non-null, since SiteName is read through it.
            // The remaining three constructor arguments come straight from the integration record.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }

        /// <summary>
        /// Creates a new GerarPedido for each order, passing it the shared client, data access and
        /// integration record, and returns its result unchanged. Unlike Sync, this does not check
        /// the license flag.
        /// </summary>
        public RetornoDto GerarPedido(Zalneren.Entity.DTO.WhatsApp.Pedido pedido)
        {
            // This initial valid result is replaced by whatever Executar returns on the next
            // lines.
            RetornoDto retorno = new RetornoDto(true);
            GerarPedido gerarPedido = new GerarPedido(pedidoWhatsAppManager, managerBLL, integracao);
            retorno = gerarPedido.Executar(pedido);
            return retorno;
        }

        /// <summary>
        /// Same as GerarPedido, but for orders in the SowZalneren DTO shape.
        /// </summary>
        public RetornoDto GerarPedidoSowZalneren(Zalneren.Entity.DTO.SowZalneren.Pedido pedido)
        {
            RetornoDto retorno = new RetornoDto(true);
            // The integration record passed here is the same one GerarPedido uses; no separate
            // record is looked up for this DTO shape.
            GerarPedidoSowZalneren gerarPedido = new GerarPedidoSowZalneren(pedidoWhatsAppManager, managerBLL, integracao);
            retorno = gerarPedido.Executar(pedido);
            return retorno;
        }

        /// <summary>
        /// Runs each step whose flag in syncDto is true, in the order written here, whatever order
        /// the flags were set in. A failing step only adds its message to erro, and the next step
        /// still runs. An exception from any step instead leaves the try block, closes the progress
        /// form and propagates to the caller, so later steps are skipped and no RetornoDto is
        /// returned.
        /// </summary>
        public RetornoDto Sync(Zalneren.Forms.WhatsApp.SyncDto syncDto)
        {
            RetornoDto retorno = new RetornoDto(true);

            // When the license does not enable this feature, the method reports success without
            // syncing anything or showing the form. IsValid alone therefore cannot tell a skipped
            // sync from a successful one.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return retorno;

            // The form is shown before any work starts, and Update is called after every change so
            // it can redraw while the steps run synchronously on the calling thread.
            FormMessageProgress formMessageProgress = new FormMessageProgress();
            formMessageProgress.Mensagem = "Aguarde, sincronizando dados...";
            formMessageProgress.Show();
            formMessageProgress.Update();
            formMessageProgress.ValorInicialProgressBar = 0;
            // The bar counts finished steps, and each selected step adds one. It reaches this
            // maximum only when ValoresMarcados equals the number of true flags among the 25
            // checked below. Example: three flags set and ValoresMarcados = 3 moves the bar 0, 1,
            // 2, 3.
            formMessageProgress.ValorMaximoProgressBar = syncDto.ValoresMarcados;

            // Gets one line per failed step. A step's message may itself hold several lines, one
            // for each row that failed inside it.
            StringBuilder erro = new StringBuilder();
            // The try covers every step, so the finally below runs whether the steps finish
            // normally or one of them throws.
            try
            {
            // Formulas and price tables are sent first, then the three group levels, conditions
            // and units, all before items.
            if (syncDto.Formula)
            {
                var resultRetorno = SyncFormula();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                // The bar advances whether the step succeeded or failed, so it tracks steps done,
                // not steps passed.
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Tabela)
            {
                var resultRetorno = SyncTabela();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Grupos1)
            {
                var resultRetorno = SyncGrupo1();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Grupos2)
            {
                var resultRetorno = SyncGrupo2();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Grupos3)
            {
                var resultRetorno = SyncGrupo3();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Condicao)
            {
                var resultRetorno = SyncCondicao();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Unidade)
            {
                var resultRetorno = SyncUnidade();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // Items are sent after their groups and units and before the exception, promotion,
            // stock and supplier-table steps, whose rows refer to items through IteHandle or
            // Itens.
            if (syncDto.Item)
            {
                var resultRetorno = SyncItem();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }
            
            // Both exception steps run only after the Item step, and each checks its rows against
            // the current item list.
            if (syncDto.GruposExcecao)
            {
                var resultRetorno = SyncGrupoExcecao();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Grupos2Excecoes)
            {
                var resultRetorno = SyncGrupos2Excecoes();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.ItemExcecaoAuto)
            {
                var resultRetorno = SyncItemExcecaoAuto();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.PromocaoItem)
            {
                var resultRetorno = SyncPromocaoItem();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // Cities come before neighbourhoods. The city step selects rows by their link from
            // PessoasComplemento, while the neighbourhood step sends every row.
            if (syncDto.Cidade)
            {
                var resultRetorno = SyncCidade();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Bairro)
            {
                var resultRetorno = SyncBairro();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.TabelaFreteKm)
            {
                var resultRetorno = SyncTabelaFreteKm();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.IteTabFor)
            {
                var resultRetorno = SyncIteTabFor();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // The three loyalty steps run in this order: the loyalty records, then their items,
            // then the current-account rows.
            if (syncDto.Fidelidade)
            {
                var resultRetorno = SyncFidelidade();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.FidelidadeItem)
            {
                var resultRetorno = SyncFidelidadeItem();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.FidelidadeContaCorrente)
            {
                var resultRetorno = SyncFidelidadeContaCorrente();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.TipoPedido)
            {
                var resultRetorno = SyncTipoPedido();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // The flag is called Vendedor while the method is SyncVendedores; both name the same
            // step.
            if (syncDto.Vendedor)
            {
                var resultRetorno = SyncVendedores();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // People are sent before the person-item links in the next step.
            if (syncDto.Pessoas)
            {
                var resultRetorno = SyncPessoas();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.PessoasItens)
            {
                var resultRetorno = SyncPessoasItens();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            if (syncDto.Estoque)
            {
                var resultRetorno = SyncEstoque();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            // Coupon discounts are the last step. The method handles both coupons and their
            // item/person links under this one flag.
            if (syncDto.CupomDesconto)
            {
                var resultRetorno = SyncCupomDesconto();
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
                formMessageProgress.ProgressoProgressBar += 1;
                formMessageProgress.Update();
            }

            }
            finally
            {
                // Closing here makes the progress form go away even when a step throws. The
                // exception still propagates afterwards.
                formMessageProgress.Close();
            }

            // Success depends only on whether any text was collected. AppendLine writes a line
            // break even for an empty or null Message, so any failed step makes erro non-empty.
            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Loads every Condicoes row with a positive Handle, gives each one to a single
        /// SyncCondicao instance and folds the failures into one result. Every private step below
        /// has this same shape: load, loop, collect messages, and mark the result invalid if any
        /// message was collected.
        /// </summary>
        private RetornoDto SyncCondicao()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncCondicao syncCondicao = new SyncCondicao(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            // The Handle > 0 filter appears in every step and leaves out rows whose handle is zero
            // or negative.
            List<Condicoes> queryCondicao = managerBLL.Consultar<Condicoes>(c => c.Handle > 0).ToList();

            foreach (var item in queryCondicao)
            {
                var resultRetorno = syncCondicao.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends the first-level groups that items refer to, not the whole group table, so a group
        /// no item points to is never sent. All items are considered here, active or not, unlike
        /// SyncItem.
        /// </summary>
        private RetornoDto SyncGrupo1()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncGrupo1 syncGrupo1 = new SyncGrupo1(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0);
            // ToList loads the references first, and Distinct then runs in memory using the group
            // type's Equals and GetHashCode. Example: items with Gr1Handle A, A, B yield A and B,
            // provided the two A values compare equal. An item without a group adds a null, which
            // is passed to Executar as is.
            var query = queryItem.Select(s => s.Gr1Handle).ToList().Distinct();

            foreach (var item in query)
            {
                var resultRetorno = syncGrupo1.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Same approach as SyncGrupo1, applied to units taken from each item's UniHandle. Null
        /// units are not skipped.
        /// </summary>
        private RetornoDto SyncUnidade()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncUnidade syncUnidade = new SyncUnidade(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0);
            var query = queryItem.Select(s => s.UniHandle).ToList().Distinct();

            foreach (var item in query)
            {
                var resultRetorno = syncUnidade.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Same approach as SyncGrupo1, applied to second-level groups through Gr2Handle, with no
        /// null check.
        /// </summary>
        private RetornoDto SyncGrupo2()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncGrupo2 syncGrupo2 = new SyncGrupo2(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0);
            var query = queryItem.Select(s => s.Gr2Handle).ToList().Distinct();

            foreach (var item in query)
            {
                var resultRetorno = syncGrupo2.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        private RetornoDto SyncGrupo3()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncGrupo3 syncGrupo3 = new SyncGrupo3(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0);
            var query = queryItem.Select(s => s.Gr3Handle).ToList().Distinct();

            foreach (var item in query)
            {
                // Of the three group levels, only this one skips items that have no group
                // reference before calling Executar.
                if (item == null)
                    continue;

                var resultRetorno = syncGrupo3.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Only active items (Inativo == 0) are sent here. The group, unit and exception steps read
        /// all items, inactive ones included, so they can send groups or exceptions for items this
        /// step leaves out.
        /// </summary>
        private RetornoDto SyncItem()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncItem syncItem = new SyncItem(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            List<Itens> queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0)
                                              .ToList();

            foreach (var item in queryItem)
            {
                // This null check and the identical ones in later steps guard each row before
                // Executar. The earlier steps have no such check.
                if (item == null)
                    continue;

                var resultRetorno = syncItem.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends group exceptions in two passes over one worker instance: first the rows tied to a
        /// second-level group that some item uses, then the rows tied to an item. A row matching
        /// neither is never sent.
        /// </summary>
        private RetornoDto SyncGrupoExcecao()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncGrupoExcecao syncGrupoExcecao = new SyncGrupoExcecao(pedidoWhatsAppManager, managerBLL);

            // Second-level groups used by any item, deduplicated in memory. The filter below
            // matches against them by Handle, not by object identity.
            var queryGrupo2 = managerBLL.Consultar<Itens>(c => c.Handle > 0)
                                        .Select(s => s.Gr2Handle)
                                        .ToList()
                                        .Distinct()
                                        .ToList();

            // All items, active or not. The second pass uses this list only to keep exceptions
            // whose item appears in it.
            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0).ToList();

            StringBuilder erro = new StringBuilder();

            // Rows are loaded in full and filtered in memory after ToList, so queryGrupo2.Any runs
            // once for every loaded row. With g groups and e exceptions that is about g × e
            // comparisons.
            List<GrupoExcecao> queryGrupoExcecao = managerBLL.Consultar<GrupoExcecao>(c => c.Handle > 0 && c.Grupos2 != null)
                                                             .ToList()
                                                             .Where(w => queryGrupo2.Any(a => a.Handle == w.Grupos2.Handle))
                                                             .ToList();

            foreach (var item in queryGrupoExcecao)
            {
                if (item == null)
                    continue;

                // The same worker instance handles the group-linked rows here and the item-linked
                // rows in the second loop.
                var resultRetorno = syncGrupoExcecao.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            // Second pass, over exceptions attached to an item. A row with both Grupos2 and Itens
            // set that passes both filters is sent twice. Example: items A and B in group 5, with
            // exceptions {group 5}, {group 7} and {item A}. The first pass sends {group 5}, the
            // second sends {item A}, and {group 7} is never sent.
            queryGrupoExcecao = managerBLL.Consultar<GrupoExcecao>(c => c.Handle > 0 && c.Itens != null)
                                          .ToList()
                                          .Where(w => queryItem.Any(a => a.Handle == w.Itens.Handle))
                                          .ToList();

            foreach (var item in queryGrupoExcecao)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncGrupoExcecao.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Works like SyncGrupoExcecao for Grupos2Excecoes rows. The first pass matches Gr2Handle
        /// against groups used by items, and the second matches HandleItem against the item list,
        /// so a row that matches both is sent in both passes.
        /// </summary>
        private RetornoDto SyncGrupos2Excecoes()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncGrupos2Excecoes syncGruposExcecoes = new SyncGrupos2Excecoes(pedidoWhatsAppManager, managerBLL);

            var queryGrupo2 = managerBLL.Consultar<Itens>(c => c.Handle > 0)
                                        .Select(s => s.Gr2Handle)
                                        .ToList()
                                        .Distinct()
                                        .ToList();

            // Like the group list above, this item list is read once and reused by the in-memory
            // filter of the second pass.
            var queryItem = managerBLL.Consultar<Itens>(c => c.Handle > 0).ToList();

            StringBuilder erro = new StringBuilder();

            List<Grupos2Excecoes> queryGrupo2Excecao = managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle > 0 && c.Gr2Handle != null)
                                                                 .ToList()
                                                                 .Where(w => queryGrupo2.Any(a => a.Handle == w.Gr2Handle.Handle))
                                                                 .ToList();
            foreach (var item in queryGrupo2Excecao)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncGruposExcecoes.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            // The query runs again with a different condition, and the result replaces the first
            // list before the second loop starts.
            queryGrupo2Excecao = managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle > 0 && c.HandleItem != null)
                                                                 .ToList()
                                                                 .Where(w => queryItem.Any(a => a.Handle == w.HandleItem.Handle))
                                                                 .ToList();
            foreach (var item in queryGrupo2Excecao)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncGruposExcecoes.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Selects rows by a property of their item rather than of the row itself. The Plataforma
        /// test is applied through the IteHandle reference inside the query.
        /// </summary>
        private RetornoDto SyncItemExcecaoAuto()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncItemExcecaoAuto syncItemExcecaoAuto = new SyncItemExcecaoAuto(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();


            // The query keeps only rows whose item's Plataforma differs from the empty string. No
            // separate active-item check is made here.
            List<ItensExcecoesAuto> queryItemExcecaoAuto = managerBLL.Consultar<ItensExcecoesAuto>(c => c.Handle > 0 && c.IteHandle.Plataforma != "")
                                                                     .ToList();

            foreach (var item in queryItemExcecaoAuto)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncItemExcecaoAuto.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Promotion lines use the same item-based Plataforma filter as the automatic item
        /// exceptions, and every matching row is sent.
        /// </summary>
        private RetornoDto SyncPromocaoItem()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncPromocaoItem syncPromocaoItem = new SyncPromocaoItem(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            List<PromocoesItens> queryPromocaoItem = managerBLL.Consultar<PromocoesItens>(c => c.Handle > 0 && c.IteHandle.Plataforma != "")
                                                               .ToList();

            foreach (var item in queryPromocaoItem)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncPromocaoItem.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends every Combo row with a positive Handle, with no further filter on the combos
        /// themselves.
        /// </summary>
        private RetornoDto SyncCombo()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncCombo syncCombo = new SyncCombo(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            List<Combo> queryCombo = managerBLL.Consultar<Combo>(c => c.Handle > 0)
                                               .ToList();

            foreach (var item in queryCombo)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncCombo.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Only combo lines whose item has PdvExportar set are sent. This item filter differs from
        /// the Plataforma checks used by the other item-related steps.
        /// </summary>
        private RetornoDto SyncComboItem()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncComboItem syncComboItem = new SyncComboItem(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            List<ItensCombo> queryItensCombo = managerBLL.Consultar<ItensCombo>(c => c.Handle > 0 && c.IteHandle.PdvExportar == true)
                                                          .ToList();

            foreach (var item in queryItensCombo)
            {
                if (item == null)
                    continue;

                var resultRetorno = syncComboItem.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends only the cities that at least one PessoasComplemento points to through CidHandle.
        /// Example: complements pointing at cities 10, 10 and 12 cause 10 and 12 to be sent once
        /// each, because the selection walks the city list, not the complements.
        /// </summary>
        private RetornoDto SyncCidade()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncCidade syncCidade = new SyncCidade(pedidoWhatsAppManager, managerBLL);

            // The city chosen for sending comes from the Where test below. This Distinct does not
            // change which cities pass it.
            var queryPessoaComplemento = managerBLL.Consultar<PessoasComplemento>(c => c.Handle > 0)
                                                   .ToList()
                                                   .Distinct();

            StringBuilder erro = new StringBuilder();
            // Both tables are loaded in full and matched in memory by Handle, so Any scans the
            // complements once for each city.
            var queryCidade = managerBLL.Consultar<Cidades>(c => c.Handle > 0)
                                        .ToList()
                                        .Where(w => queryPessoaComplemento.Any(a => a.CidHandle.Handle == w.Handle))
                                        .ToList()
                                        .Distinct();

            foreach (var item in queryCidade)
            {
                var resultRetorno = syncCidade.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every neighbourhood with a positive Handle is sent, not only those linked to people as
        /// in SyncCidade.
        /// </summary>
        private RetornoDto SyncBairro()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncBairro syncBairro = new SyncBairro(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<Bairros> queryBairro = managerBLL.Consultar<Bairros>(c => c.Handle > 0)
                                                           .ToList();

            foreach (var item in queryBairro)
            {
                var resultRetorno = syncBairro.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every distance-based freight table row is sent, with no link to cities or neighbourhoods
        /// checked here.
        /// </summary>
        private RetornoDto SyncTabelaFreteKm()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncTabelaFreteKm syncTabelaFreteKm = new SyncTabelaFreteKm(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<TabelaFreteKm> queryTabelaFreteKm = managerBLL.Consultar<TabelaFreteKm>(c => c.Handle > 0)
                                                                        .ToList();

            foreach (var item in queryTabelaFreteKm)
            {
                var resultRetorno = syncTabelaFreteKm.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every formula row is sent. In Sync this step runs first, before price tables and groups.
        /// </summary>
        private RetornoDto SyncFormula()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncFormula syncFormula = new SyncFormula(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<Formulas> queryFormula = managerBLL.Consultar<Formulas>(c => c.Handle > 0)
                                                    .ToList();

            foreach (var item in queryFormula)
            {
                var resultRetorno = syncFormula.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every price table row with a positive Handle is sent, whether or not any item refers to
        /// it.
        /// </summary>
        private RetornoDto SyncTabela()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncTabela syncTabela = new SyncTabela(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<Tabelas> queryTabela = managerBLL.Consultar<Tabelas>(c => c.Handle > 0)
                                        .ToList();

            foreach (var item in queryTabela)
            {
                var resultRetorno = syncTabela.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Item/supplier table rows are kept by the same item-based Plataforma test as the
        /// promotion and exception steps.
        /// </summary>
        private RetornoDto SyncIteTabFor()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncIteTabFor syncIteTabFor = new SyncIteTabFor(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<Itetabfor> queryIteTabFor = managerBLL.Consultar<Itetabfor>(c => c.Handle > 0 && c.IteHandle.Plataforma != "")
                                                       .ToList();

            foreach (var item in queryIteTabFor)
            {
                var resultRetorno = syncIteTabFor.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Loyalty records are sent in full. Their items and current-account rows go through the
        /// next two methods, which Sync calls after this one.
        /// </summary>
        private RetornoDto SyncFidelidade()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncFidelidade syncFidelidade = new SyncFidelidade(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<Fidelidade> queryFidelidade = managerBLL.Consultar<Fidelidade>(c => c.Handle > 0)
                                                         .ToList();

            foreach (var item in queryFidelidade)
            {
                var resultRetorno = syncFidelidade.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every loyalty item row is sent, with no check that its loyalty record passed the
        /// previous step.
        /// </summary>
        private RetornoDto SyncFidelidadeItem()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncFidelidadeItem syncFidelidadeItem = new SyncFidelidadeItem(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<FidelidadeItens> queryFidelidadeItem = managerBLL.Consultar<FidelidadeItens>(c => c.Handle > 0)
                                                                  .ToList();

            foreach (var item in queryFidelidadeItem)
            {
                var resultRetorno = syncFidelidadeItem.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every current-account row is sent without any filter beyond the positive Handle.
        /// </summary>
        private RetornoDto SyncFidelidadeContaCorrente()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncFidelidadeContaCorrente syncFidelidadeContaCorrente = new SyncFidelidadeContaCorrente(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            List<FidelidadeContaCorrente> queryFidelidadeContaCorrente = managerBLL.Consultar<FidelidadeContaCorrente>(c => c.Handle > 0)
                                                                       .ToList();

            foreach (var item in queryFidelidadeContaCorrente)
            {
                var resultRetorno = syncFidelidadeContaCorrente.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Limits order types by their Modelo handle, which must lie between 151 and 199 inclusive.
        /// Example: 151 and 199 are sent, while 150 and 200 are not.
        /// </summary>
        private RetornoDto SyncTipoPedido()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncTipoPedido syncTipoPedido = new SyncTipoPedido(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            // Modelo is read through a reference inside the query, so order types are selected by
            // a property of their model.
            var queryTipoPedido = managerBLL.Consultar<Tipopedido>(c => c.Handle > 0 && (c.Modelo.Handle >= 151 && c.Modelo.Handle <= 199))
                                        .ToList().Distinct();

            foreach (var item in queryTipoPedido)
            {
                var resultRetorno = syncTipoPedido.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends active people who either have Indcli set or whose Plataforma equals the empty
        /// string. The parentheses make the Ativo test apply to both alternatives.
        /// </summary>
        private RetornoDto SyncPessoas()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncPessoas syncPessoa = new SyncPessoas(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            // Here Distinct comes before ToList, so it is part of the query rather than an
            // in-memory step as in the other methods.
            List<Pessoas> queryPessoa = managerBLL.Consultar<Pessoas>(c => c.Handle > 0 && c.Ativo == true && (c.Indcli == true || c.Plataforma == ""))
                                                  .Distinct()
                                                  .ToList();

            foreach (var item in queryPessoa)
            {
                var resultRetorno = syncPessoa.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Every seller with a positive Handle is sent, and no active flag is checked.
        /// </summary>
        private RetornoDto SyncVendedores()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncVendedores syncVendedor = new SyncVendedores(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            var queryVendedor = managerBLL.Consultar<Vendedores>(c => c.Handle > 0).ToList().Distinct();

            foreach (var item in queryVendedor)
            {
                var resultRetorno = syncVendedor.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        private RetornoDto SyncEstoque()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncEstoque syncEstoque= new SyncEstoque(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            // Stock is sent only for active items whose Plataforma contains "Sow". This is a
            // substring test, so any value containing those letters qualifies, not only
            // "SowZalneren".
            var queryPessoa = managerBLL.Consultar<Estoque>(c => c.Handle > 0 && c.IteHandle.Inativo == 0 && c.IteHandle.Plataforma.Contains("Sow"))
                                        .ToList().Distinct();

            // Each stock row is passed to Executar on its own, so an item with several stock rows
            // leads to several calls.
            foreach (var item in queryPessoa)
            {
                var resultRetorno = syncEstoque.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// The Plataforma test reads the PessoasItens row itself, not its item or person.
        /// </summary>
        private RetornoDto SyncPessoasItens()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncPessoasItens syncPessoasItens = new SyncPessoasItens(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();
            // Unlike the stock filter, this requires Plataforma to be exactly "SowZalneren".
            var queryPessoasItens = managerBLL.Consultar<PessoasItens>(c => c.Handle > 0 && c.Plataforma == "SowZalneren")
                                              .ToList().Distinct();

            foreach (var item in queryPessoasItens)
            {
                var resultRetorno = syncPessoasItens.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Sends coupons first and then their item/person links, each through its own worker. Both
        /// lists are loaded before any sending starts, and the second loop runs even when coupons
        /// failed.
        /// </summary>
        private RetornoDto SyncCupomDesconto()
        {
            RetornoDto retorno = new RetornoDto(true);
            SyncCupomDesconto syncCupomDesconto = new SyncCupomDesconto(pedidoWhatsAppManager, managerBLL);
            SyncCupomDescontoItemPessoa syncCupomDescontoItemPessoa = new SyncCupomDescontoItemPessoa(pedidoWhatsAppManager, managerBLL);

            StringBuilder erro = new StringBuilder();

            var queryCupomDesconto = managerBLL.Consultar<CupomDesconto>(c => c.Handle > 0).Distinct().ToList();
            // The link rows are not filtered by the coupons loaded above, so links are sent even
            // for coupons whose own upload failed.
            var queryCupomDescontoItemPessoa = managerBLL.Consultar<CupomDescontoItemPessoa>(c => c.Handle > 0).Distinct().ToList();

            foreach (var item in queryCupomDesconto)
            {
                var resultRetorno = syncCupomDesconto.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            // Failures from both loops go into the same builder, so one returned message can list
            // coupon and link errors together.
            foreach (var item in queryCupomDescontoItemPessoa)
            {
                var resultRetorno = syncCupomDescontoItemPessoa.Executar(item);
                if (!resultRetorno.IsValid)
                    erro.AppendLine(resultRetorno.Message);
            }

            if (erro.Length > 0)
            {
                retorno.IsValid = false;
                retorno.Message = erro.ToString();
            }
            return retorno;
        }
    }
}
