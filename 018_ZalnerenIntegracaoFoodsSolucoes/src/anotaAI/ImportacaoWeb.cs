/*
 * Imports a delivery-platform order into the web order tables inside one NHibernate transaction.
 * GravarPedido clears the session, opens the transaction, resolves or creates the customer through
 * ImportarPessoa (which hands off to IncluirCliente or AtualizarCliente), then builds the order
 * through IncluirPedido. IncluirPedido first assembles the order, its items, exceptions and
 * installments in memory as a TempPedidoIFood. It runs its mapping checks before saving any of
 * them. The branch configuration list is loaded into the static Global.ListaFoodsConfigFilial by
 * the constructor and read later by ImportarPessoa and IncluirPedido. Every failure result still
 * reaches the commit in GravarPedido, while thrown exceptions cause a rollback.
 */
using NHibernate;
using NHibernate.Proxy;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Entity.Functions;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    /// <summary>
    /// Holds one integration record and one repository session per instance; GravarPedido is the
    /// single public entry point and must be called per order.
    /// </summary>
    public class ImportacaoWeb
    {
        #region "Operações do banco"
        /// <summary>
        /// Session-backed repository; every Consultar, Save and the transaction in GravarPedido go
        /// through this same session, so reads see rows saved earlier in the same order.
        /// </summary>
        protected EntityManagerBLL _repositorio;
        protected ManagerReadOnly _managerReadOnly;
        /// <summary>
        /// Mappers are created once and reused for every order processed by this instance.
        /// </summary>
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;

        #endregion

        #region "Variáveis internas"
        
        /// <summary>
        /// Integration record supplying the branch (HandleFiliais), the optional order type and the
        /// handle stamped on each order; each method throws when it is null.
        /// </summary>
        private Integracoes integracao;

        #endregion
        /// <summary>
        /// Every construction reloads all branch configurations with Handle &gt; 0 into a static
        /// list shared by all instances, replacing whatever an earlier instance loaded.
        /// </summary>
        public ImportacaoWeb(Integracoes integracao)
        {
            _repositorio = new EntityManagerBLL();
            _managerReadOnly = new ManagerReadOnly();
            _webPedidoMap = new WebPedidoMap();
            _webPedidoItemMap = new WebPedidoItemMap();
            _webPedidoItemExcecaoMap = new WebPedidoItemExcecaoMap();
            _webPedidoParcelaMap = new WebPedidoParcelaMap();

            Global.ListaFoodsConfigFilial = _managerReadOnly.Consultar<FoodsConfigFilial>(c => c.Handle > 0).ToList();
            
            this.integracao = integracao;
        }

        /// <summary>
        /// Returns Sucesso true with Objeto holding an anonymous object whose webPedidoId comes
        /// from IncluirPedido; otherwise it copies IncluirPedido's failure fields, or builds an
        /// error message from a caught exception.
        /// </summary>
        public RetornoIntegracao GravarPedido(PedidoInfo pedidoWeb)
        {
            RetornoIntegracao webGeral = new RetornoIntegracao();
            // Clearing detaches entities left from a previous order so they are not flushed or
            // reused inside this transaction.
            _repositorio.Clear();
            using (var transacao = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    RetornoClienteDto webCliIfood = ImportarPessoa(pedidoWeb);
                    // The customer and complement returned here are already saved in the open
                    // transaction and are referenced by the order built next.
                    RetornoIntegracao webRetorno = IncluirPedido(pedidoWeb, webCliIfood.WebPessoa, webCliIfood.WebPessoaComplemento);
                    if(webRetorno.Sucesso)
                    {
                        webGeral.Sucesso = true;
                        webGeral.Objeto = new { webPedidoId = (int)webRetorno.Objeto };
                        // Builds a log line such as "1234 - 567 - 89.90 - JOAO" from the short
                        // reference, the integer result, the order total and the upper-cased
                        // customer name.
                        webGeral.Mensagem = string.Format("{0} - {1} - {2} - {3}", pedidoWeb.ShortReference, (int)webRetorno.Objeto, pedidoWeb.Total, pedidoWeb.Customer.Name.ToUpper());
                    }
                    else
                    {
                        webGeral.Sucesso = webRetorno.Sucesso;
                        webGeral.Mensagem = webRetorno.Mensagem;
                        webGeral.Objeto = webRetorno.Objeto;
                        webGeral.NaoReceberNotificacao = webRetorno.NaoReceberNotificacao;
                    }                   
                    // Commit runs for both branches, so a validation failure returned by
                    // IncluirPedido still keeps the customer rows saved by ImportarPessoa.
                    transacao.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception thrown during import, including a bad combo code or a failed
                    // lookup, lands here, is unwrapped by TratarException and is logged to both
                    // the NH and ERROR logs after the rollback.
                    string mensagemErro = string.Format("Pedido {0} não importado. Motivo: {1}", pedidoWeb.ShortReference, Funcoes.TratarException(ex).Message);

                    transacao.Rollback();
                    Logger.append(mensagemErro, Logger.NH);
                    Logger.append(mensagemErro, Logger.ERROR);
                    webGeral.Sucesso = false;
                    webGeral.Objeto = null;
                    webGeral.Mensagem = mensagemErro;
                }
            }
            return webGeral;
        }

        /// <summary>
        /// Fills a missing delivery address from the store's consumer record, then matches the
        /// customer by phone. It looks first in WebPessoa, then in the registered phone numbers,
        /// before creating or updating the web customer.
        /// </summary>
        private RetornoClienteDto ImportarPessoa(PedidoInfo pedidoWeb)
        {
            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;

            SigFiliais filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            // Reads the cached configuration loaded by the constructor rather than querying again;
            // a branch without a configuration entry aborts the import.
            FoodsConfigFilial foodsConfigFilial = Global.ListaFoodsConfigFilial.Where(w => w.HandleFiliais.Handle == filial.Handle).FirstOrDefault();

            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            #region ENDEREÇO

            // Orders without a street, such as pickup orders, get the address of the consumer
            // person configured for the branch; First throws when that person has no complement.
            if (pedidoWeb.DeliveryAddress == null || string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.StreetName))
            {
                var pessoaComplementoLoja = _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == foodsConfigFilial.HandleConsumidor.Handle).First();
                pedidoWeb.DeliveryAddress = new PedidoDeliveryAddress();
                if (string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.PostalCode) || pedidoWeb.DeliveryAddress.PostalCode == "00000000")
                    pedidoWeb.DeliveryAddress.PostalCode = filial.Cep.RemoverFormatacao();
                pedidoWeb.DeliveryAddress.StreetName = pessoaComplementoLoja.Endereco;
                pedidoWeb.DeliveryAddress.StreetNumber = pessoaComplementoLoja.Numero?.ToString() ?? "0";
                pedidoWeb.DeliveryAddress.Neighborhood = pessoaComplementoLoja.Bairro;
                pedidoWeb.DeliveryAddress.City = pessoaComplementoLoja.CidHandle.Nome;
                pedidoWeb.DeliveryAddress.State = pessoaComplementoLoja.CidHandle.UfHandle.Sigla;
                // The postal code used from here on is the consumer complement's Cep, which drives
                // the CEP matching and the CEP lookup later on.
                pedidoWeb.DeliveryAddress.PostalCode = pessoaComplementoLoja.Cep;
            }

            #endregion ENDEREÇO
            #region IMPORTAR CLIENTE

            // Phone reduced to digits only, for example "(11) 98765-4321" becomes "11987654321";
            // WebPessoa is matched on this exact string.
            string telefoneClientePedido = StringExtension.RemoverNaoNumericos(pedidoWeb.Customer.Phone, "");

            List<WebPessoa> webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.Telefone == telefoneClientePedido).ToList();

            RetornoClienteDto webCliIfood;
            int? handlePessoaComplementoTrade;

            // No web customer with this phone: fall back to the registered phone numbers to link
            // the order to an existing person.
            if (!webPessoa.Any())
            {
                // O codigo abaixo busca na Pessoafone se possui algum numero igial o que veio no pedido pelo o 9 
                string telefonePrincipal = RemoverFormatacaoExtension.RemoverFormatacao(telefoneClientePedido);
                // For an 11-digit mobile number the character at index 2 is dropped, so
                // "11987654321" also matches a stored "1187654321".
                string TelefoneOpcional = telefoneClientePedido.EhTelefoneCelular() && telefonePrincipal.Length == 11 ? telefonePrincipal.Remove(2, 1) : telefonePrincipal;

                // Matches either form of the number; sorting by descending Handle makes First pick
                // the person with the highest handle when several share the phone.
                List<Pessoas> listaPessoasTradeComTelefonePrincipalOuOpcional = _repositorio.Consultar<PessoasFone>(c => c.Handle > 0 && (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional))).Select(s => s.PesHandle).ToList().OrderByDescending(o => o.Handle).ToList();//assim pegamos as informações mais recentes
                if (listaPessoasTradeComTelefonePrincipalOuOpcional.Any())
                {
                    Pessoas pessoaTrade = listaPessoasTradeComTelefonePrincipalOuOpcional.First();

                    // All complements of the person are loaded, then compared in memory with both
                    // CEPs stripped of formatting, so "01310-100" matches "01310100".
                    List<PessoasComplemento> pessoaComplementoTrades = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle).ToList().
                        Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao())).
                        ToList();//Verificar se possui algum complemento com o cep igual da anotaAI

                    // Null when no complement has the order's CEP, in which case IncluirCliente
                    // keeps the complement without a linked PecHandle.
                    handlePessoaComplementoTrade = pessoaComplementoTrades.Any() ? pessoaComplementoTrades.First().Handle : (int?)null;
                    webCliIfood = IncluirCliente(pedidoWeb, pessoaTrade.Handle, handlePessoaComplementoTrade);
                }
                else
                {
                    webCliIfood = IncluirCliente(pedidoWeb);
                }
            }
            else
            {
                // When several web customers share the phone, the first returned is updated and
                // the rest are ignored.
                WebPessoa webMov = webPessoa.First();
                List<PessoasComplemento> pessoaComplementoTrades = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webMov.PesHandle).ToList().
                        Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao())).
                        ToList();//Verificar se possui algum complemento com o cep igual da anotaAI

                handlePessoaComplementoTrade = pessoaComplementoTrades.Any() ? pessoaComplementoTrades.First().Handle : (int?)null;
                // Links the new complement to the person complement with a matching CEP, if one
                // exists.
                webCliIfood = AtualizarCliente(pedidoWeb, webMov, handlePessoaComplementoTrade);
            }

            #endregion IMPORTAR CLIENTE

            return webCliIfood;
        }

        /// <summary>
        /// Creates a new WebPessoa and WebPessoaComplemento from the order, optionally tied to an
        /// existing person and person complement. Both are saved in the current transaction and
        /// returned together.
        /// </summary>
        private RetornoClienteDto IncluirCliente(PedidoInfo pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            RetornoClienteDto webCliIfood = new RetornoClienteDto();
            WebPessoaMap webPessoaMap = new WebPessoaMap();
            WebPessoaComplementoMap webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;

            SigFiliais filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            // Looks up the order CEP through the service configured in the WEB/API_CEP parameter;
            // without an IBGE city code it retries with the branch CEP, and if that also fails the
            // order is flagged as having a non-standard address.
            CepDTO cepDTO = Util.BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cepDTO.IbgeCidade == null)
            {
                cepDTO = Util.BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cepDTO.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }
            // The conversion uses whichever CEP lookup succeeded, so a failed customer CEP yields
            // the branch's city data.
            WebPessoa webPessoa = webPessoaMap.Converter(pedidoWeb, cepDTO, filial);

            // Aqui faz de modo que atualiza a informações de acordo do que foi encontrado
            // evitando que se o cliente troque os dados no pedido elas sejam sempre atualizadas
            if (handlePessoaTrade != null)
            {
                webPessoa.PesHandle = handlePessoaTrade.Value;
                webPessoa.ClienteNovo = false;
            }

            // The person is saved before the complement is converted, because the complement
            // conversion receives this person.
            _repositorio.Save(webPessoa);

            WebPessoaComplemento webPessoaComplemento = webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, cepDTO);
            if (handlePessoaComplementoTrade != null)
                webPessoaComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webPessoaComplemento);

            webCliIfood.WebPessoa = webPessoa;
            webCliIfood.WebPessoaComplemento = webPessoaComplemento;

            return webCliIfood;
        }

        /// <summary>
        /// Rebuilds the existing web customer from the order under its current Handle and saves it,
        /// then reuses or creates the complement for the order's CEP.
        /// </summary>
        private RetornoClienteDto AtualizarCliente(PedidoInfo pedidoWeb, WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            RetornoClienteDto webCliIfood = new RetornoClienteDto();
            WebPessoaMap webPessoaMap = new WebPessoaMap();
            WebPessoaComplementoMap webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;

            SigFiliais filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            CepDTO cepDTO = Util.BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cepDTO.IbgeCidade == null)
            {
                cepDTO = Util.BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cepDTO.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            // Passing webPessoa.Handle makes the converted entity keep the existing identity, so
            // the save updates the existing customer instead of adding a new one.
            WebPessoa webPessoaConverter = webPessoaMap.Converter(pedidoWeb, webPessoa.Handle, cepDTO, filial);
            _repositorio.Save(webPessoaConverter);

            // Unlike the person-complement search in ImportarPessoa, this compares the stored Cep
            // with the order's postal code as-is, without stripping formatting.
            List<WebPessoaComplemento> webPessoaComplementoTradeList = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.DeliveryAddress.PostalCode)).ToList();

            // A match reuses that complement's Handle, so repeat orders to the same CEP update one
            // complement instead of adding another.
            WebPessoaComplemento webPessoaComplemento = webPessoaComplementoTradeList.Any() ? webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, webPessoaComplementoTradeList.First().Handle, cepDTO) : webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, cepDTO);

            if (handlePessoaComplementoTrade.HasValue)
                webPessoaComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webPessoaComplemento);
            webCliIfood.WebPessoa = webPessoaConverter;
            webCliIfood.WebPessoaComplemento = webPessoaComplemento;
            return webCliIfood;
        }

        /// <summary>
        /// Builds the order header, turns each order item into one or more web order items with
        /// their exceptions, and maps the payments. It then validates address, payment and item
        /// mappings before saving anything. Only when all checks pass are the header, items,
        /// exceptions and installments saved, in that order.
        /// </summary>
        private RetornoIntegracao IncluirPedido(PedidoInfo pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            // In-memory holder for the header, item list and installment list; nothing in it is
            // saved until every check below has passed.
            TempPedidoIFood tempPedidoIFood = new TempPedidoIFood();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = integracao.HandleFiliais.Handle;
            SigFiliais filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            FoodsConfigFilial foodsConfigFilial = Global.ListaFoodsConfigFilial.Where(w => w.Handle > 0 && w.HandleFiliais.Handle == filial.Handle).First();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            // Read through the read-only manager; null when the parameter row does not exist.
            var parametro = _managerReadOnly.Localizar<Parametros>(c => c.Modulo == "FRENTE_LOJA / FOODS" && c.Descricao == "TRANSFORMAR_DELIVERY_BALCAO");

            // Worked cases: parameter "sim" and a non-delivery order gives the branch's counter
            // type; a delivery order, or a missing parameter, gives the integration's TipoPedido,
            // or the branch's delivery type when the integration has none.
            int handleTipoPedido = (parametro != null && parametro.Valor.ToUpper() == "SIM" && !pedidoWeb.Delivery) ? foodsConfigFilial.HandleTipoPedidoBalcao.Handle : (integracao.TipoPedido == null ? foodsConfigFilial.HandleTipoPedidoDelivery.Handle: integracao.TipoPedido.Handle);
            Tipopedido tipoPedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();

            // Only delivery orders carry the branch's carrier; counter orders leave TraHandle
            // untouched.
            Transportadoras transportadora = pedidoWeb.Delivery ? foodsConfigFilial.HandleTransportadora : null;

            // Change is taken only from the first payment; no payments or a null ChangeFor gives
            // 0.
            decimal valorTroco = (pedidoWeb.Payments != null && pedidoWeb.Payments.Any() && pedidoWeb.Payments[0].ChangeFor != null ? pedidoWeb.Payments[0].ChangeFor.Value : 0);

            tempPedidoIFood.WebPedido = _webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido, valorTroco);
            // Origin is stored upper-cased as the platform name and the integration handle joined
            // by "|".
            tempPedidoIFood.WebPedido.OrigemIntegracao = string.Format("{0}|{1}", "anotaAI", integracao.Handle).ToUpper();
            tempPedidoIFood.WebPedido.HandleIntegracao = integracao.Handle;

            if (transportadora != null)
                tempPedidoIFood.WebPedido.TraHandle = transportadora.Handle;

            if (foodsConfigFilial.HandleVendedor != null)
                tempPedidoIFood.WebPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;

            tempPedidoIFood.WebPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            tempPedidoIFood.WebPedido.EnderecoCompleto = pedidoWeb.DeliveryAddress.StreetName.Copiar(100);

            // Running sequence across all generated items of the order, so every saved item gets a
            // distinct Sequencia in creation order.
            int sequenciaItem = 0;
            // Shared counter used only by composition items to give all fractions of one unit the
            // same temporary Handle; the save loop groups on it.
            int handleItem = 0;

            var pedidoItens = pedidoWeb.Items.ToList();
            // Each order item follows one of four paths: no ExternalId (sub-items become items), a
            // Grupos3 code with composition (fractional flavours), a combo item (one item per
            // combo component), or a plain item.
            foreach (var pedidoItem in pedidoItens)
            {
                // Sub-items with an ExternalId become items of their own; sub-items without one
                // become exceptions on the first of them.
                if (string.IsNullOrEmpty(pedidoItem.ExternalId)) // Se o external id não estiver preenchido por se tratar de um complemento
                {
                    List<PedidoSubItem> complementosPedido = new List<PedidoSubItem>();
                    List<PedidoSubItem> complementosComPrecoNoItemPrincipal = new List<PedidoSubItem>();

                    if (pedidoItem.SubItems != null && pedidoItem.SubItems.Any())
                    {
                        complementosPedido = pedidoItem.SubItems.Where(w => !string.IsNullOrEmpty(w.ExternalId)).ToList();
                        complementosComPrecoNoItemPrincipal = pedidoItem.SubItems.Where(w => string.IsNullOrEmpty(w.ExternalId)).ToList();
                    }

                    // Returned before anything of the order is saved; NaoReceberNotificacao is set
                    // so the caller can skip notifying about this failure.
                    if (complementosPedido.Count == 0)
                    {
                        RetornoIntegracao retorno = new RetornoIntegracao();
                        retorno.Sucesso = false;
                        retorno.Mensagem = $"O pedido {tempPedidoIFood.WebPedido.HandleWeb} está sem itens. O pedido foi aceito no Gestor da Accon mas para que não ocorra o problema novamente verifique o mapeamento dos itens.";
                        retorno.Erro = retorno.Mensagem;
                        retorno.Objeto = pedidoWeb;
                        retorno.NaoReceberNotificacao = true;
                        return retorno;
                    }

                    int sequenciaComposicao = 0;

                    // Each sub-item with an ExternalId is mapped against its parent order item,
                    // producing one web order item per sub-item.
                    List<WebPedidoItem> webPedidoItemAdicionars = complementosPedido.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, tempPedidoIFood.WebPedido, filial, integracao)).ToList();
                    foreach (var webPedidoSubItem in webPedidoItemAdicionars)
                    {
                        TempPedidoIFoodItem tempPedidoIFoodItem = new TempPedidoIFoodItem();
                        sequenciaItem++;
                        sequenciaComposicao++;

                        webPedidoSubItem.Sequencia = sequenciaItem;
                        // Total is recomputed as Subtotal plus ValorAcrescimo regardless of what
                        // the mapper set.
                        webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;

                        if (sequenciaComposicao == 1)
                            webPedidoSubItem.Observacao = pedidoItem.Observation; // aqui está colocando a obs no primeiro item menos afetar o principal			

                        tempPedidoIFoodItem.WebPedidoItem = webPedidoSubItem;

                        if (sequenciaComposicao == 1)
                        {
                            // Only the first generated item carries the exceptions, so their
                            // prices are counted once.
                            List<WebPedidoItemExcecao> webPedidoItemExcecaos = complementosComPrecoNoItemPrincipal.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoSubItem, filial, webPedidoSubItem.IteHandle, integracao)).ToList();
                            foreach (var webPedidoItemExcecaoItem in webPedidoItemExcecaos)
                            {
                                tempPedidoIFoodItem.ListaWebPedidoItemExcecao.Add(webPedidoItemExcecaoItem);
                            }
                        }
                        tempPedidoIFood.Itens.Add(tempPedidoIFoodItem);
                    }
                    continue;
                }

                // A Grupos3 whose Codigo equals the ExternalId and that has composition items
                // marks a product split into fractions, for example a pizza with several flavours.
                Grupos3 grupo3Combo = _repositorio.Consultar<Grupos3>(c => c.Codigo.Equals(pedidoItem.ExternalId) && c.QuantidadeItensComposicao > 0).FirstOrDefault();
                if (grupo3Combo != null)
                {
                    List<PedidoSubItem> complementosPedido;
                    List<PedidoSubItem> complementosComPrecoNoItemPrincipal;
                    List<PedidoSubItem> complementosRepetidos;

                    // Without sub-items there are no flavours to split, so the item is skipped and
                    // nothing is generated for it.
                    if (pedidoItem.SubItems == null)
                    {
                        continue;
                    }

                    // Sub-items without an ExternalId are priced add-ons charged on the first
                    // fraction; those with one are flavours; flavours with a non-zero price feed
                    // the price normalisation below.
                    complementosComPrecoNoItemPrincipal = pedidoItem.SubItems.Where(w => w.ExternalId == "" || w.ExternalId == null).ToList();
                    complementosPedido = pedidoItem.SubItems.Where(w => w.ExternalId != "" && w.ExternalId != null).ToList();
                    complementosRepetidos = pedidoItem.SubItems.Where(w => w.ExternalId != "" && w.ExternalId != null && w.Price != 0).ToList();

                    // When any flavour arrives with price 0 and at least one has a non-zero price,
                    // every flavour is given the price and
                    // total of the first flavour that has a non-zero price. This keeps the
                    // per-flavour Valor uniform before it is split by fraction.
                    if (complementosPedido.Any(a => a.Price == 0) && complementosRepetidos.Any())
                    {
                        foreach (var complementoPedido in complementosPedido)
                        {
                            complementoPedido.Price = complementosRepetidos[0].Price;
                            complementoPedido.Total = complementosRepetidos[0].Total;
                        }
                    }

                    // Each flavour is repeated once per unit of its quantity, and its Quantity is
                    // set to 1 on the shared object. For example A with quantity 2 and B with
                    // quantity 1 give [A, A, B], three fractions.
                    List<PedidoSubItem> pedidoItensRepetidos = new List<PedidoSubItem>();
                    foreach (var subItem in complementosPedido)
                    {
                        int qtd = subItem.Quantity;
                        for (int i = 0; i < qtd; i++)
                        {
                            subItem.Quantity = 1;
                            pedidoItensRepetidos.Add(subItem);
                        }
                    }

                    // Every unit of the order item produces a full set of fractions under a new
                    // handleItem, so quantity 2 with three flavours yields six items in two
                    // groups.
                    for (int i = 0; i < pedidoItem.Quantity; i++)
                    {
                        WebPedidoItem webPedidoItemOrigem = null;

                        handleItem = ++handleItem;
                        decimal totalComposicao = 0;

                        int sequenciaComposicao = 1;
                        // Throws InvalidOperationException from Max when no flavour has an
                        // ExternalId, since the list is empty.
                        int numeroItensPedido = pedidoItensRepetidos.Count();
                        decimal maiorPreco = pedidoItensRepetidos.Max(m => m.Price);
                        int indice = 0;

                        // The query is lazy, so each mapping runs inside the foreach and sees the
                        // current value of webPedidoItemOrigem. The first fraction is mapped with
                        // null, and every later one receives the first fraction.
                        IEnumerable<WebPedidoItem> webPedidoItemAdicionars = pedidoItensRepetidos.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedidoItemOrigem, tempPedidoIFood.WebPedido, filial, integracao));
                        foreach (var webPedidoItemAdicionar in webPedidoItemAdicionars)
                        {
                            TempPedidoIFoodItem tempPedidoIFoodItem = new TempPedidoIFoodItem();

                            sequenciaItem++;
                            indice++;

                            webPedidoItemAdicionar.Sequencia = sequenciaItem;
                            webPedidoItemAdicionar.EhComposicao = true;

                            // The unit's observation is attached to the last fraction, appended on
                            // a new line when the mapper already filled one.
                            if (indice == numeroItensPedido)
                            {
                                if (String.IsNullOrEmpty(webPedidoItemAdicionar.Observacao))
                                    webPedidoItemAdicionar.Observacao = pedidoItem.Observation;
                                else
                                    webPedidoItemAdicionar.Observacao = string.Concat(webPedidoItemAdicionar.Observacao, Environment.NewLine, pedidoItem.Observation);
                            }

                            // All fractions but the last get 1/n and the last gets the remainder.
                            // With n = 3 the last one is 1 - 0.6666666666666666666666666666 =
                            // 0.3333333333333333333333333334, so the fractions add up to exactly
                            // 1.
                            if (sequenciaComposicao < numeroItensPedido)
                                webPedidoItemAdicionar.Quantidade = decimal.One / Convert.ToDecimal(numeroItensPedido);
                            else
                                webPedidoItemAdicionar.Quantidade = decimal.One - totalComposicao;

                            // Add-on prices are summed onto the first fraction only; with add-ons
                            // of 3 and 2 the first fraction gets ValorAcrescimo 5 and the others
                            // 0.
                            if (indice == 1)
                                webPedidoItemAdicionar.ValorAcrescimo = complementosComPrecoNoItemPrincipal.Sum(s => s.Price);
                            else
                                webPedidoItemAdicionar.ValorAcrescimo = 0;

                            // Subtotal is the fraction times the flavour's Valor; for Valor 60 and
                            // fraction 1/3 that is 20, plus any add-on on the first fraction.
                            webPedidoItemAdicionar.Subtotal = webPedidoItemAdicionar.Quantidade * webPedidoItemAdicionar.Valor;
                            webPedidoItemAdicionar.Total = webPedidoItemAdicionar.Subtotal + webPedidoItemAdicionar.ValorAcrescimo;
                            webPedidoItemAdicionar.Handle = handleItem;

                            tempPedidoIFoodItem.WebPedidoItem = webPedidoItemAdicionar;

                            // The first fraction becomes the origin for later mappings and
                            // receives the add-on exceptions, each with quantity 1 and not marked
                            // as a composition exception.
                            if (webPedidoItemOrigem == null)
                            {
                                webPedidoItemOrigem = webPedidoItemAdicionar;
                                List<WebPedidoItemExcecao> listaWebPedidoItemExcecao = complementosComPrecoNoItemPrincipal.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItemOrigem, filial, webPedidoItemOrigem.IteHandle, integracao)).ToList();
                                foreach (var webPedidoItemExcecao in listaWebPedidoItemExcecao)
                                {
                                    webPedidoItemExcecao.Quantidade = 1;
                                    webPedidoItemExcecao.EhExcComposicao = false;
                                    tempPedidoIFoodItem.ListaWebPedidoItemExcecao.Add(webPedidoItemExcecao);
                                }
                            }
                            tempPedidoIFood.Itens.Add(tempPedidoIFoodItem);

                            // Accumulates the fractions already assigned so the last one can take
                            // the remainder.
                            totalComposicao += webPedidoItemAdicionar.Quantidade;
                            sequenciaComposicao++;
                        }
                    }
                }
                else
                {
                    // Any other ExternalId must be numeric; Convert.ToInt32 throws on text, and
                    // the exception rolls back the whole import in GravarPedido.
                    int codeCombo = Convert.ToInt32(pedidoItem.ExternalId);
                    // The ExternalId is taken as an Itens handle, and the item counts as a combo
                    // only when its group 1 type is "Combo".
                    var combos = _repositorio.Consultar<Itens>(c => c.Handle == codeCombo && c.Gr1Handle.Tipo == "Combo").ToList();
                    if (combos.Any())
                    {
                        var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, tempPedidoIFood.WebPedido, filial, integracao);
                        Tipopedido tipopedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == tempPedidoIFood.WebPedido.TpedHandle).FirstOrDefault();
                        if (tipopedido == null)
                            throw new Exception("Tipo de Pedido não foi encontrado. Verifique.");

                        var combo = combos.FirstOrDefault();
                        // One web order item is generated per component defined for this combo.
                        var comboItens = _repositorio.Consultar<ItensCombo>(c => c.CboHandle.IteHandle.Handle == combo.Handle);

                        int count = 0;
                        foreach (var comboItem in comboItens)
                        {
                            count++;
                            sequenciaItem = ++sequenciaItem;

                            TempPedidoIFoodItem tempPedidoIFoodItem = new TempPedidoIFoodItem();
                            // The component price comes from the first row returned for the order
                            // type's price table, the branch, the combo and the component at the
                            // current date; an empty result throws.
                            List<_CalcPrecoCombo> precosCombo = ItensBLL.ConsultaPrecoCombo(tipopedido.TabHandle.Handle, Convert.ToInt32("1"), tempPedidoIFood.WebPedido.FilHandle, comboItem.CboHandle.Handle, comboItem.IteHandle.Handle, DateTimeUtil.GetDataAtual());
                            decimal precoCombo = precosCombo[0].Valor;

                            // Quantities and totals scale by both the component quantity and the
                            // ordered quantity. With component quantity 2, order quantity 3 and
                            // price 5, Quantidade is 6 and Subtotal is 30. The ValorAcrescimo on
                            // the first component is the order item price times 6.
                            WebPedidoItem webPedidoComboItem = new WebPedidoItem()
                            {
                                Desconto = 0,
                                FilCnpj = filial.CgcCpf,
                                FilHandle = filial.Handle,
                                ItemPreco = "1",
                                Quantidade = comboItem.Quantidade * Convert.ToDecimal(pedidoItem.Quantity),
                                Subtotal = (comboItem.Quantidade * precoCombo) * Convert.ToDecimal(pedidoItem.Quantity),
                                Total = (comboItem.Quantidade * precoCombo) * Convert.ToDecimal(pedidoItem.Quantity),
                                Valor = precoCombo,
                                WebPedido = tempPedidoIFood.WebPedido,
                                Observacao = count == 1 ? pedidoItem.Observation : (string.Empty),
                                HandleWeb = 0,
                                ValorAcrescimo = count == 1 ? (Convert.ToDecimal(pedidoItem.Price) * (comboItem.Quantidade * Convert.ToDecimal(pedidoItem.Quantity))) : 0,
                                CodItem = pedidoItem.ExternalId,
                                NomeItem = pedidoItem.Name,
                                Sequencia = sequenciaItem
                            };

                            webPedidoComboItem.IteHandle = comboItem.IteHandle;
                            tempPedidoIFoodItem.WebPedidoItem = webPedidoComboItem;
                            tempPedidoIFoodItem.ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecao>();

                            if (count == 1) // Coloca os complementos do item no primeiro item do combo
                            {
                                // The first component's Total includes its ValorAcrescimo.
                                webPedidoComboItem.Total += webPedidoComboItem.ValorAcrescimo;

                                if (pedidoItem.SubItems != null)
                                {
                                    // Every sub-item of the combo, whatever its ExternalId,
                                    // becomes an exception on the first component.
                                    IList<WebPedidoItemExcecao> webPedidoItemExcecaos = pedidoItem.SubItems.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoComboItem, filial, webPedidoComboItem.IteHandle, integracao)).ToList();
                                    foreach (var webPedidoItemExcecao in webPedidoItemExcecaos)
                                    {
                                        tempPedidoIFoodItem.ListaWebPedidoItemExcecao.Add(webPedidoItemExcecao);
                                    }
                                }
                            }

                            tempPedidoIFood.Itens.Add(tempPedidoIFoodItem);
                        }
                    }
                    else
                    {
                        TempPedidoIFoodItem tempPedidoIFoodItem = new TempPedidoIFoodItem();
                        // Plain product: one web order item and all its sub-items as exceptions.
                        WebPedidoItem webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, tempPedidoIFood.WebPedido, filial, integracao);

                        sequenciaItem = ++sequenciaItem;
                        webPedidoItem.Sequencia = sequenciaItem;

                        tempPedidoIFoodItem.WebPedidoItem = webPedidoItem;

                        if(pedidoItem.SubItems != null)
                        {
                            IList<WebPedidoItemExcecao> listaWebPedidoItemExcecao = pedidoItem.SubItems.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItem, filial, webPedidoItem.IteHandle, integracao)).ToList();
                            foreach (var webPedidoItemExcecao in listaWebPedidoItemExcecao)
                            {
                                tempPedidoIFoodItem.ListaWebPedidoItemExcecao.Add(webPedidoItemExcecao);
                            }
                        }

                        tempPedidoIFood.Itens.Add(tempPedidoIFoodItem);
                    }
                }
            }

            // Installments are mapped against the order date, or today when the mapped header has
            // no date.
            if (pedidoWeb.Payments != null)
            {
                foreach (var webPedidoParcela in pedidoWeb.Payments)
                {
                    WebPedidoParcela webPedidoParcela1 = _webPedidoParcelaMap.ToWebPedidoParcela(webPedidoParcela, tempPedidoIFood.WebPedido, filial, tempPedidoIFood.WebPedido.Data.HasValue ? tempPedidoIFood.WebPedido.Data.Value : DateTime.Today, integracao);
                    tempPedidoIFood.ListaWebPedidoParcela.Add(webPedidoParcela1);
                }
            }

            // Address problems are checked first, so an order with both an address problem and
            // unmapped payments reports only the address.
            if (tempPedidoIFood.WebPedido.ProblemaEndereco.IsValid())
            {
                return new RetornoIntegracao
                {
                    Sucesso = false,
                    Mensagem = $"O pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} está com algum problema de endereço. O pedido foi aceito no Gestor da Accon, verifique o endereço do cliente.",
                    Objeto = pedidoWeb,
                    Erro = $"O pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} está com algum problema de endereço. O pedido foi aceito no Gestor da Accon, verifique o endereço do cliente.",
                    NaoReceberNotificacao = true
                };
            }

            // An installment without a CndHandle means its payment method has no mapped condition;
            // the first such method is named in the message.
            var problemaFormaPagamento = tempPedidoIFood.ListaWebPedidoParcela.Where(w => w.CndHandle == null);

            if (problemaFormaPagamento.Any())
            {
                var formaPagamento = problemaFormaPagamento.FirstOrDefault().FormaPagto;

                return new RetornoIntegracao
                {
                    Sucesso = false,
                    Mensagem = $"No pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} a forma de pagamento {formaPagamento} não está mapeada no sistema. O pedido foi aceito no Gestor da Accon mas para que não ocorra o problema novamente verifique o mapeamento das Condições.",
                    Objeto = pedidoWeb,
                    Erro = $"No pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} a forma de pagamento {formaPagamento} não está mapeada no sistema. O pedido foi aceito no Gestor da Accon mas para que não ocorra o problema novamente verifique o mapeamento das Condições.",
                    NaoReceberNotificacao = true
                };
            }

            // Collects every unmapped product (no IteHandle) and every unmapped complement (no
            // ExcHandle), so one failure lists all of them at once.
            StringBuilder sbErro = new StringBuilder();

            foreach (var tempPedidoIFoodItem in tempPedidoIFood.Itens)
            {
                var nomeItem = tempPedidoIFoodItem.WebPedidoItem.NomeItem;
                if (tempPedidoIFoodItem.WebPedidoItem.IteHandle == null)
                    sbErro.AppendLine($"O produto {nomeItem} está com problema de mapeamento.");
                foreach (var webPedidoItemExcecao in tempPedidoIFoodItem.ListaWebPedidoItemExcecao)
                {
                    if (webPedidoItemExcecao.ExcHandle == null)
                        sbErro.AppendLine($"O complemento {webPedidoItemExcecao.NomeAdicional} do produto {nomeItem} está com problema de mapeamento.");
                }
            }

            if (sbErro.Length > 0)
            {
                var errorSb = new RetornoIntegracao
                {
                    Sucesso = false,
                    Mensagem = $"No pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} possui o(s) seguinte(s) problema(s).{Environment.NewLine}{sbErro}",
                    Erro = $"No pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} possui o(s) seguinte(s) problema(s).{ Environment.NewLine }{ sbErro}",
                    Objeto = pedidoWeb,
                    NaoReceberNotificacao = true
                };
                return errorSb;
            }

            // The header is saved first so items and installments can reference the persisted
            // order.
            _repositorio.Save(tempPedidoIFood.WebPedido);

            // Tracks the saved Handle of the first composition item of the current group, and the
            // group key taken from the temporary item Handle.
            int handlePedidoWebProdutoComposicao = 0;
            int handlePedidoItemComboAndProdutoComposicao = 0;
            foreach (var tempPedidoItem in tempPedidoIFood.Itens)
            {
                tempPedidoItem.WebPedidoItem.WebPedido = tempPedidoIFood.WebPedido;

                // A new temporary Handle starts a group whose first item gets GipHandleOrigem 0.
                // Later items with the same Handle point to the first composition item saved in
                // the group. For [7, 7, 7] that gives 0, H, H, where H is the first item's Handle
                // after saving.
                if (handlePedidoItemComboAndProdutoComposicao != tempPedidoItem.WebPedidoItem.Handle)
                {
                    handlePedidoItemComboAndProdutoComposicao = tempPedidoItem.WebPedidoItem.Handle;
                    tempPedidoItem.WebPedidoItem.GipHandleOrigem = 0;
                    handlePedidoWebProdutoComposicao = 0;
                }
                else
                    tempPedidoItem.WebPedidoItem.GipHandleOrigem = handlePedidoWebProdutoComposicao;


                tempPedidoItem.WebPedidoItem.Handle = 0; // Aqui não permite o NH alterar o Handle do pedido que vem como 1 para o do item do pedido que tem que ser 0
                _repositorio.Save(tempPedidoItem.WebPedidoItem);

                foreach (var webPedidoItemExcecao in tempPedidoItem.ListaWebPedidoItemExcecao)
                {
                    webPedidoItemExcecao.WebPedidoItem = tempPedidoItem.WebPedidoItem;
                    _repositorio.Save(webPedidoItemExcecao);
                }
                // Records the group's first composition item Handle as it stands after Save, so
                // the following fractions can refer to it.
                if (handlePedidoWebProdutoComposicao == 0 && tempPedidoItem.WebPedidoItem.EhComposicao)
                    handlePedidoWebProdutoComposicao = tempPedidoItem.WebPedidoItem.Handle;
            }

            // The header is re-saved with each installment's condition, so it ends with the
            // CndHandle of the last installment.
            foreach (var webPedidoParcela in tempPedidoIFood.ListaWebPedidoParcela)
            {
                tempPedidoIFood.WebPedido.CndHandle = webPedidoParcela.CndHandle;
                _repositorio.Save(tempPedidoIFood.WebPedido);

                webPedidoParcela.WebPedido = tempPedidoIFood.WebPedido;
                _repositorio.Save(webPedidoParcela);
            }

            RetornoIntegracao retornoIntegracao = new RetornoIntegracao();
            retornoIntegracao.Sucesso = true;
            retornoIntegracao.Objeto = tempPedidoIFood.WebPedido.Handle;
            retornoIntegracao.Mensagem = $"O pedido de número #{tempPedidoIFood.WebPedido.HandleWeb} foi integrado com sucesso.";
            // The Objeto returned is HandleWeb, which GravarPedido casts to int as webPedidoId.
            retornoIntegracao.Objeto = tempPedidoIFood.WebPedido.HandleWeb;

            return retornoIntegracao;
        }
    }
}
