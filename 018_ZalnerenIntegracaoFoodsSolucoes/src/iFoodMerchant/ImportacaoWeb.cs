/*
 * Imports one iFood Merchant order into the web staging tables inside a single NHibernate
 * transaction. GravarPedido clears the session, opens the transaction, and calls ImportarPessoa to
 * resolve the customer, then IncluirPedido to build and save the order. It commits on a normal
 * return and rolls back on any exception, reporting the outcome in a RetornoIntegracao.
 * ImportarPessoa fills in a missing document, postal code or address from the branch
 * configuration, then calls IncluirCliente or AtualizarCliente depending on whether the customer
 * id or phone is already known. IncluirPedido expands the order items into numbered lines, adds
 * payment installments and an iFood voucher, flags mapping problems, and saves the header, lines,
 * add-ons and installments in that order.
 */
#pragma warning disable 168

using NHibernate;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Entity.Functions;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Zalneren.Entity.DTO.iFoodMerchant;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Zalneren.Component.Infra;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    /// <summary>
    /// Each instance is bound to one Integracoes record. Every private method stops with an
    /// exception when that record is null, and GravarPedido turns that exception into a failed
    /// result.
    /// </summary>
    public class ImportacaoWeb
    {
        /// <summary>
        /// This is the read-write session used for every query and save in one import. GravarPedido
        /// clears it before each order, so one instance can handle orders one after another without
        /// entities left over from the previous order.
        /// </summary>
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// This read-only manager is used only to read the TRANSFORMAR_DELIVERY_BALCAO parameter.
        /// </summary>
        protected ManagerReadOnly _managerReadOnly;
        /// <summary>
        /// The mappers are created once in the constructor and reused for every order this instance
        /// imports.
        /// </summary>
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;
        /// <summary>
        /// This integration supplies the branch that ImportarPessoa and the client methods use.
        /// IncluirPedido may use a different integration that it finds by the order's merchant id.
        /// </summary>
        private Integracoes integracao;
        /// <summary>
        /// These are the benefit targets counted toward the voucher installment. A benefit counts
        /// only when its Target equals one of these three strings, and only its IFOOD sponsorship
        /// values are summed.
        /// </summary>
        List<string> listTargetDesc = new List<string> { "ITEM", "CART", "DELIVERY_FEE" };

        #region Construtor

        /// <summary>
        /// The constructor only creates the repository, the read-only manager and the mappers and
        /// stores the integration. It does not check the integration here, because each method
        /// checks it when it runs.
        /// </summary>
        public ImportacaoWeb(Integracoes integracao)
        {
            this._repositorio = new EntityManagerBLL();
            this._managerReadOnly = new ManagerReadOnly();
            this._webPedidoMap = new WebPedidoMap();
            this._webPedidoItemMap = new WebPedidoItemMap();
            this._webPedidoItemExcecaoMap = new WebPedidoItemExcecaoMap();
            this._webPedidoParcelaMap = new WebPedidoParcelaMap();
            this.integracao = integracao;
        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Objeto depends on the outcome. On success it is an anonymous object whose
        /// CodIntegracaoPedido is the order number returned by IncluirPedido. On an unsuccessful
        /// but normal return it is that method's Objeto unchanged. On an exception it is null.
        /// </summary>
        public RetornoIntegracao GravarPedido(RetornoOrder pedidoWeb)
        {
            var retorno = new RetornoIntegracao();

            // Clearing the session detaches whatever the previous call left tracked, so the next
            // queries and saves start from a clean unit of work.
            _repositorio.Clear();
            // One transaction covers both the customer and the order writes, so an exception
            // anywhere in them undoes both.
            using (ITransaction tx = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    Logger.append($"[{pedidoWeb.DisplayId}] - 00 - GravarPedido", Logger.iFoodMerchant);
                    // The customer must be resolved first, because IncluirPedido links the order
                    // to the WebPessoa and WebPessoaComplemento returned here.
                    RetornoClienteDto cliente = ImportarPessoa(pedidoWeb);

                    RetornoIntegracao retornoPedido = IncluirPedido(pedidoWeb, cliente.WebPessoa, cliente.WebPessoaComplemento);
                    retorno.Sucesso = retornoPedido.Sucesso;
                    retorno.Mensagem = retornoPedido.Mensagem;
                    retorno.NaoReceberNotificacao = retornoPedido.NaoReceberNotificacao;

                    // The cast unboxes Objeto as an int. Any other type throws, which lands in the
                    // catch below and rolls back everything.
                    if (retornoPedido.Sucesso)
                        retorno.Objeto = new { CodIntegracaoPedido = (int)retornoPedido.Objeto };
                    else
                        retorno.Objeto = retornoPedido.Objeto;

                    // The commit also runs when IncluirPedido returned without success, for
                    // example when an item had no mapped products. In that case the customer rows
                    // written by ImportarPessoa are kept even though no order header was saved.
                    tx.Commit();

                    Logger.append($"[{pedidoWeb.DisplayId}] - 50 - GravarPedido", Logger.iFoodMerchant);
                }
                catch (Exception e)
                {
                    // The reason text comes from the Message of the exception that
                    // Funcoes.TratarException returns. The same text is used for the iFood, NH and
                    // ERROR logs and for the returned Mensagem.
                    var mensagemNaoImportado = string.Format("Pedido {0} não importado. Motivo: {1}", pedidoWeb.DisplayId, Funcoes.TratarException(e, 999, 0).Message);
                    Logger.append($"[{pedidoWeb.DisplayId}] - 50 - GravarPedido - {mensagemNaoImportado}", Logger.iFoodMerchant);

                    // The rollback happens before the NH and ERROR logs are written, so nothing
                    // from this order stays pending in the session's transaction.
                    tx.Rollback();

                    Logger.append(mensagemNaoImportado, Logger.NH);
                    Logger.append(mensagemNaoImportado, Logger.ERROR);
                    retorno.Sucesso = false;
                    retorno.Objeto = null;
                    retorno.Mensagem = mensagemNaoImportado;
                    // A failed import sets NaoReceberNotificacao, just as IncluirPedido does when
                    // it finds an item with no mapped products.
                    retorno.NaoReceberNotificacao = true;
                }

                // This closing log line runs on both paths, still inside the using block that
                // disposes the transaction.
                Logger.append($"[{pedidoWeb.DisplayId}] - 99 - GravarPedido", Logger.iFoodMerchant);
            }

            return retorno;
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// This method changes the order object in place: the document number, the Delivery for
        /// takeout or indoor orders, the postal code and the street address. IncluirPedido later
        /// reads the same object and serializes it, so these changes reach the stored JSON too.
        /// </summary>
        private RetornoClienteDto ImportarPessoa(RetornoOrder pedidoWeb)
        {
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            // The branch always comes from the integration this instance was built with, not from
            // the one that IncluirPedido later matches by merchant id.
            int handleFilial = integracao.HandleFiliais.Handle;


            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            Logger.append($"[{pedidoWeb.DisplayId}] - 02 - ImportarPessoa", Logger.iFoodMerchant);

            // A customer without a document number takes the document of the default consumer
            // configured for the branch.
            if(string.IsNullOrEmpty(pedidoWeb.Customer.DocumentNumber))
                pedidoWeb.Customer.DocumentNumber = foodsConfigFilial.HandleConsumidor.CgcCpf;
            else
            {
                // The number is formatted first and then validated. If the formatted value fails
                // ValidaCnpjCpf, the default consumer's document is used in its place.
                pedidoWeb.Customer.DocumentNumber = global::Zalneren.Component.Infra.Util.Validacao.FormatarCPF(pedidoWeb.Customer.DocumentNumber);

                var isCnpj = global::Zalneren.Component.Infra.Util.Validacao.ValidaCnpjCpf(pedidoWeb.Customer.DocumentNumber);
                if(!isCnpj)
                    pedidoWeb.Customer.DocumentNumber = foodsConfigFilial.HandleConsumidor.CgcCpf;
            }
            
            // Takeout and indoor orders get a fresh Delivery, so the checks below fill their
            // address from the branch or the default consumer rather than from iFood data.
            if(pedidoWeb.OrderType == "TAKEOUT" || pedidoWeb.OrderType == "INDOOR")
            {
                pedidoWeb.Delivery = new Delivery();
            }

            // An empty postal code, or one of eight zeros, is replaced by the branch CEP with its
            // formatting removed.
            if (string.IsNullOrEmpty(pedidoWeb.Delivery.DeliveryAddress.PostalCode) || pedidoWeb.Delivery.DeliveryAddress.PostalCode == "00000000")
                pedidoWeb.Delivery.DeliveryAddress.PostalCode = filial.Cep.RemoverFormatacao();

            // Without a street name, the whole address is copied from the first complement of the
            // default consumer. This includes its CEP, which overwrites the value set just above.
            if (string.IsNullOrEmpty(pedidoWeb.Delivery.DeliveryAddress.StreetName))
            {
                PessoasComplemento pessoaComplementoCgcCpf = _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == foodsConfigFilial.HandleConsumidor.Handle).First();

                pedidoWeb.Delivery.DeliveryAddress.StreetName = pessoaComplementoCgcCpf.Endereco;
                pedidoWeb.Delivery.DeliveryAddress.StreetNumber = pessoaComplementoCgcCpf.Numero.ToString();
                pedidoWeb.Delivery.DeliveryAddress.Neighborhood = pessoaComplementoCgcCpf.Bairro;
                pedidoWeb.Delivery.DeliveryAddress.City = pessoaComplementoCgcCpf.CidHandle.Nome;
                pedidoWeb.Delivery.DeliveryAddress.State = pessoaComplementoCgcCpf.CidHandle.UfHandle.Sigla;
                pedidoWeb.Delivery.DeliveryAddress.PostalCode = pessoaComplementoCgcCpf.Cep;
            }

            string codigoCliente = pedidoWeb.Customer.Id;
            // Customers are first matched by the iFood customer id stored in
            // WebPessoa.CodigoIntegracao.
            var listaPessoasWeb = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.CodigoIntegracao == codigoCliente).ToList();
            int? handlePessoaComplemento = null;
            RetornoClienteDto retorno;

            // An unknown iFood customer may still be an existing person, so the phone number is
            // tried next before a fully new client is created.
            if (!listaPessoasWeb.Any())
            {
                // Verificar se o telefone já existe no sistema para não duplicar o cliente
                string telefonePrincipal = pedidoWeb.Customer.Phone.Complete;

                // Example: "11987654321" has 11 digits. If EhTelefoneCelular accepts it, Remove(2,
                // 1) gives "1187654321", and both forms are searched. Any other number is searched
                // only as it comes.
                string TelefoneOpcional = (telefonePrincipal.EhTelefoneCelular() && telefonePrincipal.Length == 11) ? telefonePrincipal.Remove(2, 1) : telefonePrincipal;
                // O método acima verifica se o número é de celular, se for retira o 9 da frente, porque quando acontece de o cliente já existir na tabela e o iFood retorna o número com ou sem o 9 entra em erro.

                var pessoasFone = _repositorio.Consultar<PessoasFone>(c => c.Handle > 0 && (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional))).Select(s => s.PesHandle).ToList().OrderByDescending(o => o.Handle).ToList();
                if (pessoasFone.Any())
                {
                    Pessoas pessoaTrade = pessoasFone.First();
                    // The CEP comparison runs in memory after ToList, with formatting removed on
                    // both sides. Only a complement at the order's CEP is reused, and the first
                    // such complement is taken.
                    var pessoaComplemento = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao())).ToList();

                    if (pessoaComplemento.Any())
                        handlePessoaComplemento = pessoaComplemento.First().Handle;

                    // Passing the existing person makes IncluirCliente link the new WebPessoa to
                    // that person and mark it as not new.
                    retorno = IncluirCliente(pedidoWeb, pessoaTrade.Handle, handlePessoaComplemento);
                }
                else
                    retorno = IncluirCliente(pedidoWeb);
            }
            else
            {
                // The first WebPessoa with this customer id is updated. Its PesHandle selects the
                // person whose complement is matched by CEP, as in the phone path.
                WebPessoa webPessoa = listaPessoasWeb.First();
                var pessoaComplemento = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.PesHandle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao())).ToList();

                if (pessoaComplemento.Any())
                    handlePessoaComplemento = pessoaComplemento.First().Handle;

                retorno = AtualizarCliente(pedidoWeb, webPessoa, handlePessoaComplemento);
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 03 - ImportarPessoa", Logger.iFoodMerchant);
            return retorno;
        }

        /// <summary>
        /// This method creates new web customer records. It looks up the order CEP, falls back to
        /// the branch CEP, and then maps and saves the WebPessoa and its complement. The WebPessoa
        /// is saved before the complement is converted from it, and both are returned for
        /// IncluirPedido to use.
        /// </summary>
        private RetornoClienteDto IncluirCliente(RetornoOrder pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplemento = new WebPessoaComplementoMap();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();

            Logger.append($"[{pedidoWeb.DisplayId}] - 01 - IncluirCliente", Logger.iFoodMerchant);
            // BuscaCep.Busca gets the WEB/API_CEP parameter. A result whose IbgeCidade is null is
            // treated as not found.
            var cep = global::Zalneren.Util.BuscaCep.Busca(pedidoWeb.Delivery.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cep.IbgeCidade == null)
            {
                // When the branch CEP is not found either, the order is marked EnderecoForaPadrao,
                // and IncluirPedido copies that mark into WebPedido.ProblemaEndereco.
                cep = global::Zalneren.Util.BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cep.IbgeCidade == null)
                {
                    pedidoWeb.EnderecoForaPadrao = true;
                }
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 02 - IncluirCliente", Logger.iFoodMerchant);
            var webPessoa = webPessoaMap.Converter(pedidoWeb, cep, filial);
            // With an existing person, the WebPessoa points at that person's handle and
            // ClienteNovo is set to false instead of staying at the mapper's value.
            if (handlePessoaTrade != null)
            {
                webPessoa.PesHandle = handlePessoaTrade.Value;
                webPessoa.ClienteNovo = false;
            }
            _repositorio.Save(webPessoa);

            var pessoaComplemento = webPessoaComplemento.Converter(pedidoWeb, webPessoa, cep);

            // When an existing complement at the same CEP was found, its handle is linked in
            // PecHandle.
            if (handlePessoaComplementoTrade != null)
                pessoaComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(pessoaComplemento);

            retorno.WebPessoa = webPessoa;
            retorno.WebPessoaComplemento = pessoaComplemento;

            return retorno;
        }

        /// <summary>
        /// This method rebuilds a known web customer. It uses the same CEP lookup and fallback as
        /// IncluirCliente, and then converts the order again using the existing WebPessoa handle.
        /// It reuses a web complement with the same CEP, or creates a new complement when none
        /// matches.
        /// </summary>
        private RetornoClienteDto AtualizarCliente(RetornoOrder pedidoWeb, WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplemento = new WebPessoaComplementoMap();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();

            Logger.append($"[{pedidoWeb.DisplayId}] - 01 - AtualizarCliente", Logger.iFoodMerchant);
            var cep = global::Zalneren.Util.BuscaCep.Busca(pedidoWeb.Delivery.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cep.IbgeCidade == null)
            {
                cep = global::Zalneren.Util.BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cep.IbgeCidade == null)
                {
                    pedidoWeb.EnderecoForaPadrao = true;
                }
            }


            Logger.append($"[{pedidoWeb.DisplayId}] - 02 - AtualizarCliente", Logger.iFoodMerchant);
            // This converter overload receives the existing Handle, so the saved WebPessoa carries
            // the same handle as the record that was found.
            var newWebPessoa = webPessoaMap.Converter(pedidoWeb, webPessoa.Handle, cep, filial);
            _repositorio.Save(newWebPessoa);

            // Unlike ImportarPessoa, this lookup compares the stored CEP to the order's postal
            // code exactly, without removing formatting.
            List<WebPessoaComplemento> pessoaComplementoIfood = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.Delivery.DeliveryAddress.PostalCode)).ToList();
            // When a complement matches, its Handle is passed to the converter. Otherwise the
            // overload without a handle builds a new complement.
            var newPessoaComplemento = pessoaComplementoIfood.Any() ? webPessoaComplemento.Converter(pedidoWeb, webPessoa, pessoaComplementoIfood.First().Handle, cep) : webPessoaComplemento.Converter(pedidoWeb, webPessoa, cep);

            // The trade complement found in ImportarPessoa overrides PecHandle whenever one was
            // found, in both cases above.
            if (handlePessoaComplementoTrade != null)
                newPessoaComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(newPessoaComplemento);
            retorno.WebPessoa = newWebPessoa;
            retorno.WebPessoaComplemento = newPessoaComplemento;

            return retorno;
        }

        /// <summary>
        /// This method builds the whole order in a TempPedidoIFood before saving anything. It
        /// resolves the integration and branch by merchant id, chooses the order type and carrier,
        /// and maps the header. It then expands each item into lines numbered by sequenciaItem and
        /// adds the installments. Mapping problems are logged and flagged on the header instead of
        /// stopping the import, except for an item whose options map to no products.
        /// </summary>
        private RetornoIntegracao IncluirPedido(RetornoOrder pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            var tempPedido = new TempPedidoIFood();
            var retorno = new RetornoIntegracao();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            // This placeholder is replaced on both branches below. Only the database lookup can
            // make it null.
            var integracaoMerchantId = new Integracoes();

            // An order for another merchant is imported under the integration whose IdExterno
            // matches that merchant. From here on, that integration's branch and settings apply.
            if (pedidoWeb.Merchant.Id == integracao.IdExterno)
                integracaoMerchantId = integracao;
            else
                integracaoMerchantId = _repositorio.Consultar<Integracoes>(c => c.IdExterno == pedidoWeb.Merchant.Id).FirstOrDefault();

            if(integracaoMerchantId == null)
                throw new Exception($"Não encontrada uma integração com o MerchantId {pedidoWeb.Merchant.Id}, verifique as configurações!");
            


            Logger.append($"[{pedidoWeb.DisplayId}] - 01 - IncluirPedido", Logger.iFoodMerchant);

            // This branch can differ from the one ImportarPessoa used, because it comes from the
            // integration matched by merchant id.
            int handleFilial = integracaoMerchantId.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();

            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            Parametros parametroTransformarBalcao = _managerReadOnly.Localizar<Parametros>(c => c.Modulo == "FRENTE_LOJA / FOODS" && c.Descricao == "TRANSFORMAR_DELIVERY_BALCAO");

            // The counter order type is used only when the parameter value is SIM, in any letter
            // case, and the order is TAKEOUT or INDOOR. Otherwise the integration's own TipoPedido
            // is used, or the branch's delivery type when that is null. Example: a DELIVERY order
            // whose integration has no TipoPedido gets HandleTipoPedidoDelivery.
            var handleTipoPedido = 
                ((parametroTransformarBalcao != null && parametroTransformarBalcao.Valor.ToUpper() == "SIM")
                    && (pedidoWeb.OrderType.ToUpper() == "TAKEOUT" || pedidoWeb.OrderType.ToUpper() == "INDOOR"))
                ? foodsConfigFilial.HandleTipoPedidoBalcao.Handle
                : integracaoMerchantId.TipoPedido == null ? foodsConfigFilial.HandleTipoPedidoDelivery.Handle :
                                                                integracaoMerchantId.TipoPedido.Handle;

            Tipopedido tipoPedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();
            // Takeout and indoor orders get no carrier, so TraHandle is set only for the other
            // order types.
            Transportadoras transportadora = (pedidoWeb.OrderType.ToUpper() == "TAKEOUT" || pedidoWeb.OrderType.ToUpper() == "INDOOR") ? null : foodsConfigFilial.HandleTransportadora;

            WebPedido webPedido = _webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido);

            // Example: integration handle 7 gives "IFOOD|7".
            webPedido.OrigemIntegracao = string.Format("{0}|{1}", "ifood", integracaoMerchantId.Handle).ToUpper();
            webPedido.HandleIntegracao = integracaoMerchantId.Handle;
            if (transportadora != null)
                webPedido.TraHandle = transportadora.Handle;

            if (foodsConfigFilial.HandleVendedor != null)
                webPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;

            webPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            webPedido.EnderecoCompleto = pedidoWeb.Delivery.DeliveryAddress.FormattedAddress.Copiar(100);


            tempPedido.WebPedido = webPedido;
            // The JSON is taken after ImportarPessoa's changes, so it holds the normalized
            // document and address rather than the raw payload.
            tempPedido.WebPedido.DadosJson = JsonConvert.SerializeObject(pedidoWeb);

            Logger.append($"[{pedidoWeb.DisplayId}] - 02 - IncluirPedido", Logger.iFoodMerchant);
            // sequenciaItem numbers every line of the order across all items. handleItem numbers
            // each unit of a fractional composition, and the save loop below uses that number as a
            // temporary group key.
            int sequenciaItem = 0;
            int handleItem = 0;
            foreach (var pedidoItem in pedidoWeb.Items.ToList())
            {

                Logger.append($"[{pedidoWeb.DisplayId}] - 03 - IncluirPedido", Logger.iFoodMerchant);
                // For an item without its own code, options with an ExternalCode are the actual
                // products, each becoming a line. Options without a code are priced add-ons.
                if (string.IsNullOrEmpty(pedidoItem.ExternalCode)) // Item Avulso ou Item do combo
                {
                    Logger.append($"[{pedidoWeb.DisplayId}] - 04 - IncluirPedido", Logger.iFoodMerchant);
                    List<Option> pedidoSubItensCombo = new List<Option>();
                    List<Option> listaAdicional = new List<Option>();
                    if (pedidoItem.Options != null && pedidoItem.Options.Any())
                    {
                        pedidoSubItensCombo = pedidoItem.Options.Where(w => w.ExternalCode != null)
                                                                .ToList();

                        listaAdicional = pedidoItem.Options.Where(w => w.ExternalCode == null)
                                                           .ToList();
                    }

                    // When no option maps to a product, the import stops before the header is
                    // saved and returns a failure marked NaoReceberNotificacao. GravarPedido still
                    // commits the customer rows.
                    if(pedidoSubItensCombo.Count == 0)
                    {
                        RetornoIntegracao retornoErroItemTipoCombo = new RetornoIntegracao();

                        retornoErroItemTipoCombo.Sucesso = false;
                        retornoErroItemTipoCombo.Mensagem = $"O pedido {webPedido.HandleWeb} está sem itens. Verifique o mapeamento dos itens no gestor do Ifood";
                        retornoErroItemTipoCombo.Erro = retornoErroItemTipoCombo.Mensagem;
                        retornoErroItemTipoCombo.Objeto = webPedido.HandleWeb;
                        retornoErroItemTipoCombo.NaoReceberNotificacao = true;

                        return retornoErroItemTipoCombo;
                    }


                    Logger.append($"[{pedidoWeb.DisplayId}] - 05 - IncluirPedido", Logger.iFoodMerchant);
                    int sequenciaPrimeiraLinha = sequenciaItem + 1;
                    foreach (var webPedidoSubItem in pedidoSubItensCombo.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedido, filial, integracaoMerchantId)))
                    {
                        var tempPedidoItem = new TempPedidoIFoodItem();

                        sequenciaItem = sequenciaItem + 1;

                        webPedidoSubItem.Sequencia = sequenciaItem;
                        // The add-on surcharge is the item quantity times the sum of each add-on's
                        // quantity times its price. Example: item quantity 2 with add-ons 1×3.00
                        // and 2×1.50 gives 2 × 6.00 = 12.00, all on the first line.
                        webPedidoSubItem.ValorAcrescimo = sequenciaItem == sequenciaPrimeiraLinha ? pedidoItem.Quantity * listaAdicional.Sum(s => s.Quantity * s.Price) : decimal.Zero;
                        webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;

                        // Only this item's first line receives the add-on surcharge, the item
                        // observation and the add-on records.
                        if(sequenciaItem == sequenciaPrimeiraLinha)
                            webPedidoSubItem.Observacao = pedidoItem.Observations;

                        tempPedidoItem.WebPedidoItem = webPedidoSubItem;

                        if (sequenciaItem == sequenciaPrimeiraLinha)
                        {
                            // The add-on records are built against the first line and its
                            // IteHandle, so they are saved under that line only.
                            foreach (var item in listaAdicional.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoSubItem, filial, webPedidoSubItem.IteHandle, integracaoMerchantId)))
                            {
                                tempPedidoItem.ListaWebPedidoItemExcecao.Add(item);
                            }
                        }

                        tempPedido.Itens.Add(tempPedidoItem);
                    }
                    Logger.append($"[{pedidoWeb.DisplayId}] - 06 - IncluirPedido", Logger.iFoodMerchant);
                }
                else // Combo
                {
                    // An item with its own code is handled in one of three ways. A Grupos3 code
                    // with composition items is split into fractional lines. An Itens handle whose
                    // group type is Combo is exploded into its ItensCombo parts. Anything else
                    // becomes a single line.
                    Logger.append($"[{pedidoWeb.DisplayId}] - 07 - IncluirPedido", Logger.iFoodMerchant);
                    Grupos3 grupoItensCombo = _repositorio.Consultar<Grupos3>(c => c.Codigo == pedidoItem.ExternalCode && c.QuantidadeItensComposicao > 0).FirstOrDefault();

                    // Verificar se o id externo corresponte a um código externo de um combo, se for corresponte a um combo fazer a integração de maneira diferente
                    if (grupoItensCombo != null)
                    {
                        Logger.append($"[{pedidoWeb.DisplayId}] - 08 - IncluirPedido", Logger.iFoodMerchant);

                        // A composition item with no options adds no lines at all.
                        if (pedidoItem.Options == null)
                            continue;

                        // Options without a code only add their names to the observation and their
                        // prices to the surcharge. Options with a code are the parts that share
                        // the unit.
                        List<Option> otherAdicional = pedidoItem.Options
                            .Where(e => e.ExternalCode == null || e.ExternalCode == "")
                            .ToList();
                        List<Option> composition = pedidoItem.Options
                            .Where(e => e.ExternalCode != null && e.ExternalCode != "")
                            .ToList();

                        // Each part is repeated once per unit of its quantity. The loop count
                        // comes from the quantity read before the reset. The same Option object is
                        // added each time, with its Quantity set to 1. Example: a part with
                        // quantity 2 appears twice, each time with Quantity 1.
                        var listRecipy = new List<Option>();
                        foreach (var op in composition)
                        {
                            var quantity = op.Quantity;
                            for (int i = 0; i < quantity; i++)
                            {
                                op.Quantity = 1;
                                listRecipy.Add(op);
                            }
                        }
                        Logger.append($"[{pedidoWeb.DisplayId}] - 09 - IncluirPedido", Logger.iFoodMerchant);
                        // One set of part lines is built for each unit of the item. All lines of a
                        // unit share the same handleItem.
                        for (int i = 0; i < pedidoItem.Quantity; i++) // Definida a quantidade de itens
                        {


                            WebPedidoItem webPedidoItemOrigem = null;

                            handleItem = handleItem + 1;

                            decimal valorFracionado = decimal.Zero;
                            var sequenciaComposicao = 1;
                            var quantidadeComposicao = listRecipy.Count();
                            var valorFracionadoComposicao = listRecipy.Max(m => m.Price);
                            var sequenciaObservacao = 0;

                            // Select runs lazily and its lambda captures webPedidoItemOrigem. The
                            // first line is mapped with a null origin, and every later line of the
                            // unit is mapped with the first line as its origin, because that
                            // variable is assigned inside the loop.
                            foreach (var webPedidoSubItem in listRecipy.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedidoItemOrigem, webPedido, filial, integracaoMerchantId)))
                            {
                                var tempPedidoItem = new TempPedidoIFoodItem();

                                sequenciaItem = sequenciaItem + 1;

                                webPedidoSubItem.Sequencia = sequenciaItem;
                                webPedidoSubItem.EhComposicao = true;

                                sequenciaObservacao++;
                                // Only the unit's last line gets the observation: each add-on name
                                // on its own line, followed by the item's observations.
                                if (sequenciaObservacao == listRecipy.Count())
                                {
                                    foreach (var item in otherAdicional)
                                    {
                                        if (string.IsNullOrEmpty(webPedidoSubItem.Observacao))
                                            webPedidoSubItem.Observacao = item.Name;
                                        else
                                            webPedidoSubItem.Observacao = webPedidoSubItem.Observacao + Environment.NewLine + item.Name;
                                    }
                                    if (string.IsNullOrEmpty(webPedidoSubItem.Observacao))
                                        webPedidoSubItem.Observacao = pedidoItem.Observations;
                                    else
                                        webPedidoSubItem.Observacao = webPedidoSubItem.Observacao + Environment.NewLine + pedidoItem.Observations;
                                }

                                // Each share is 1/n, and the last share takes whatever is left, so
                                // the shares add up to exactly 1. Example: with three parts, the
                                // first two get 0.3333333333333333333333333333 and the last gets
                                // 0.3333333333333333333333333334.
                                if (sequenciaComposicao < quantidadeComposicao)
                                    webPedidoSubItem.Quantidade = (decimal.One / Convert.ToDecimal(quantidadeComposicao));
                                else
                                    webPedidoSubItem.Quantidade = (decimal.One - valorFracionado);

                                // Only the first line of each unit carries the add-on surcharge.
                                // It is the plain sum of the add-on prices and is charged once per
                                // unit, because this block runs once per unit.
                                if (sequenciaComposicao == 1)
                                    webPedidoSubItem.ValorAcrescimo = otherAdicional.Sum(s => s.Price);
                                else
                                    webPedidoSubItem.ValorAcrescimo = decimal.Zero;


                                // Valor is the highest component price, so the shares give back
                                // one highest price per unit. Example: prices 10 and 14 with 2
                                // components gives Valor 14, and each 0.5 share has a subtotal of 7.
                                webPedidoSubItem.Valor = valorFracionadoComposicao;
                                webPedidoSubItem.Subtotal = webPedidoSubItem.Quantidade * webPedidoSubItem.Valor;
                                webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;


                                // The line temporarily holds the unit number as its Handle. The
                                // save loop uses this to group the unit's lines and then resets
                                // it.
                                webPedidoSubItem.Handle = handleItem;

                                tempPedidoItem.WebPedidoItem = webPedidoSubItem;

                                // The unit's first line becomes the origin of the others and holds
                                // the add-on records. Each record is set to quantity 1 and is not
                                // marked as a composition exception.
                                if (webPedidoItemOrigem == null)
                                {
                                    webPedidoItemOrigem = webPedidoSubItem;

                                    foreach (var item in otherAdicional.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItemOrigem, filial, webPedidoItemOrigem.IteHandle, integracaoMerchantId)))
                                    {
                                        item.Quantidade = decimal.One;
                                        item.EhExcComposicao = false;
                                        tempPedidoItem.ListaWebPedidoItemExcecao.Add(item);
                                    }
                                }

                                tempPedido.Itens.Add(tempPedidoItem);

                                // The running total of the shares handed out lets the last line
                                // take 1 minus that total.
                                valorFracionado = valorFracionado + webPedidoSubItem.Quantidade;

                                sequenciaComposicao++;
                            }
                        }

                        Logger.append($"[{pedidoWeb.DisplayId}] - 10 - IncluirPedido", Logger.iFoodMerchant);
                    }
                    else
                    {
                        Logger.append($"[{pedidoWeb.DisplayId}] - 11 - IncluirPedido", Logger.iFoodMerchant);
                        int codeCombo = 0;
                        // A code that is not numeric leaves codeCombo at 0, so the lookup runs
                        // with handle 0.
                        int.TryParse(pedidoItem.ExternalCode, out codeCombo);
                        var listCombos = _repositorio.Consultar<Itens>(c => c.Handle == codeCombo && c.Gr1Handle.Tipo == "Combo").ToList();
                        if (listCombos.Any()) // É um item Tipo combo ??
                        {
                            var combo = listCombos.FirstOrDefault();
                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, webPedido, filial, integracaoMerchantId);

                            // The order type is read from the database to get its price table,
                            // which ConsultaPrecoCombo uses to price each combo part.
                            Tipopedido modoVenda = _repositorio
                                                    .Consultar<Tipopedido>(c => c.Handle == webPedido.TpedHandle)
                                                    .FirstOrDefault();

                            if (modoVenda == null)
                                throw new Exception("Tipo de Pedido não foi encontrado. Verifique.");

                            var itensCombo = _repositorio.Consultar<ItensCombo>(c => c.CboHandle.IteHandle.Handle == combo.Handle).ToList();
                            var cont = 0;
                            foreach (var ItensCombo in itensCombo)
                            {
                                cont++;
                                sequenciaItem = sequenciaItem + 1;
                                var tempPedidoItem = new TempPedidoIFoodItem();
                                List<_CalcPrecoCombo> listaPreco = ItensBLL.ConsultaPrecoCombo(modoVenda.TabHandle.Handle, Convert.ToInt32("1"), webPedido.FilHandle, ItensCombo.CboHandle.Handle, ItensCombo.IteHandle.Handle, DateTimeUtil.GetDataAtual());
                                decimal preco = listaPreco[0].Valor;

                                // Each part line multiplies the part quantity by the item
                                // quantity. Example: part quantity 2, item quantity 3 and price
                                // 5.00 give Quantidade 6 and Subtotal 30.00. Only the first part
                                // gets the observations and a surcharge of OptionsPrice times that
                                // quantity, here 6 × OptionsPrice.
                                webPedidoItem = new WebPedidoItem
                                {
                                    Desconto = decimal.Zero,
                                    FilCnpj = filial.CgcCpf,
                                    FilHandle = filial.Handle,
                                    ItemPreco = "1",
                                    Quantidade = (ItensCombo.Quantidade * pedidoItem.Quantity),
                                    Subtotal = (ItensCombo.Quantidade * preco * pedidoItem.Quantity),
                                    Total = (ItensCombo.Quantidade * preco * pedidoItem.Quantity),
                                    Valor = preco,
                                    WebPedido = webPedido,
                                    Observacao = cont == 1 ? pedidoItem.Observations : "",
                                    HandleWeb = 0,
                                    ValorAcrescimo = cont == 1 ? pedidoItem.OptionsPrice * (ItensCombo.Quantidade * pedidoItem.Quantity) : decimal.Zero,
                                    CodItem = pedidoItem.ExternalCode,
                                    NomeItem = pedidoItem.Name,
                                    Sequencia = sequenciaItem
                                };

                                webPedidoItem.IteHandle = ItensCombo.IteHandle;
                                tempPedidoItem.WebPedidoItem = webPedidoItem;
                                tempPedidoItem.ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecao>();

                                if (cont == 1)
                                {
                                    if (pedidoItem.Options != null)
                                    {
                                        // The surcharge is added to Total, and the options are
                                        // attached as add-on records, only when the item has
                                        // options. All of them go to the first part line.
                                        webPedidoItem.Total = webPedidoItem.Total + webPedidoItem.ValorAcrescimo;
                                        foreach (var item in pedidoItem.Options.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItem, filial, webPedidoItem.IteHandle, integracaoMerchantId)))
                                        {
                                            tempPedidoItem.ListaWebPedidoItemExcecao.Add(item);
                                        }
                                    }
                                }

                                tempPedido.Itens.Add(tempPedidoItem);
                            }
                        }
                        else
                        {
                            Logger.append($"[{pedidoWeb.DisplayId}] - 12 - IncluirPedido", Logger.iFoodMerchant);
                            var tempPedidoItem = new TempPedidoIFoodItem();
                            // A plain item becomes one line with the next sequence number. Each of
                            // its options becomes an add-on record on that line.
                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, webPedido, filial, integracaoMerchantId);

                            sequenciaItem = sequenciaItem + 1;
                            webPedidoItem.Sequencia = sequenciaItem;

                            tempPedidoItem.WebPedidoItem = webPedidoItem;

                            if (pedidoItem.Options != null)
                            {
                                foreach (var item in pedidoItem.Options.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItem, filial, webPedidoItem.IteHandle, integracaoMerchantId)))
                                {
                                    tempPedidoItem.ListaWebPedidoItemExcecao.Add(item);
                                }
                            }

                            tempPedido.Itens.Add(tempPedidoItem);
                        }
                    }
                }
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 12+1 - IncluirPedido", Logger.iFoodMerchant);
            // Installments and the voucher are built only when Payments is present. Each payment
            // method is due on the order date, or on today's date when the order has no date.
            if(pedidoWeb.Payments != null)
            {
                foreach (var pedidoParcela in pedidoWeb.Payments.Methods.Select(item => _webPedidoParcelaMap.ToWebPedidoParcela(item, webPedido, filial, webPedido.Data == null ? DateTime.Today : webPedido.Data.Value, integracaoMerchantId)))
                {
                    tempPedido.ListaWebPedidoParcela.Add(pedidoParcela);
                }

                var totalVoucher = 0.0m;
                if(pedidoWeb.Benefits != null && pedidoWeb.Benefits.Any())
                {
                    // Example: an ITEM benefit sponsored 5.00 by IFOOD and 3.00 by the merchant,
                    // plus a DELIVERY_FEE benefit with 2.00 from IFOOD, gives a voucher of 7.00.
                    foreach(var beneficio in pedidoWeb.Benefits.Where(c => listTargetDesc.Any(a => a == c.Target)))
                    {
                        foreach(var patrocinador in beneficio.SponsorshipValues)
                        {
                            if (patrocinador.Name == "IFOOD")
                                totalVoucher = totalVoucher + patrocinador.Value;
                        }
                    }
                }
                
                if(totalVoucher > 0.00m)
                {
                    // The voucher's payment condition comes from an IntegracoesCondicoes record
                    // with supplier code VOUCHER for this integration. Without one, CndHandle
                    // stays null, and the check below flags the order.
                    var condicaoMapeada = _repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == "VOUCHER" && c.HandleIntegracao.Handle == integracaoMerchantId.Handle).FirstOrDefault();
                    WebPedidoParcela webPedidoParcela = new WebPedidoParcela
                    {
                        FilCnpj = filial.CgcCpf,
                        FilHandle = filial.Handle,
                        WebPedido = webPedido,
                        DataVencimento = webPedido.Data.HasValue ? webPedido.Data.Value : DateTime.Today,
                        Parcela = 1,
                        Valor = totalVoucher,
                        FormaPagto = "VOUCHER"
                    };

                    if(condicaoMapeada != null)
                        webPedidoParcela.CndHandle = _repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();
                    

                    tempPedido.ListaWebPedidoParcela.Add(webPedidoParcela);
                }
            }
            

            Logger.append($"[{pedidoWeb.DisplayId}] - 14 - IncluirPedido", Logger.iFoodMerchant);
            if (tempPedido.WebPedido.ProblemaEndereco.IsValid())
            {
                iFoodMerchantLog.Gravar("Validação Pedido", "Erro", $"O pedido de número #{tempPedido.WebPedido.HandleWeb:0000} está com algum problema de endereço.", "ProblemaEndereco");
            }

            // Any installment without a payment condition sets ProblemaParcela. Only the first
            // such installment's form of payment is named in the log.
            var problemaFormaPagto = tempPedido.ListaWebPedidoParcela.Where(w => w.CndHandle == null);
            if (problemaFormaPagto.Any())
            {
                string formaPagto = problemaFormaPagto.FirstOrDefault().FormaPagto;
                iFoodMerchantLog.Gravar("Validação Pedido", "Erro", $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} a forma de pagamento {formaPagto} não está mapeada no sistema.", "ProblemaParcela");
                tempPedido.WebPedido.ProblemaParcela = true;
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 15 - IncluirPedido", Logger.iFoodMerchant);
            var stringBuilder = new StringBuilder();
            // Every line without IteHandle sets ProblemaItens, and every add-on without ExcHandle
            // sets ProblemaExcecoes. All the messages go into a single log entry, and the order is
            // still saved with these flags.
            foreach (var item in tempPedido.Itens)
            {
                string produto = item.WebPedidoItem.NomeItem;

                if (item.WebPedidoItem.IteHandle == null)
                {
                    stringBuilder.AppendLine($"O produto {produto} está com problema de mapeamento.");
                    tempPedido.WebPedido.ProblemaItens = true;
                }
                foreach (var subItem in item.ListaWebPedidoItemExcecao)
                {

                    if (subItem.ExcHandle == null)
                    {
                        stringBuilder.AppendLine($"O complemento {subItem.NomeAdicional} do produto {produto} está com problema de mapeamento.");
                        tempPedido.WebPedido.ProblemaExcecoes = true;
                    }
                }
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 16 - IncluirPedido", Logger.iFoodMerchant);
            if (stringBuilder.Length > 0)
            {
                iFoodMerchantLog.Gravar("Validação Pedido", "Erro", $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} possui o(s) seguinte(s) problema(s).{Environment.NewLine}{stringBuilder.ToString()}", "ProblemaItens");
            }

            tempPedido.WebPedido.StatusIntegracao = tempPedido.WebPedido.StatusIntegracao != null ? tempPedido.WebPedido.StatusIntegracao : "00-Pendente";
            // The header is saved before the lines, so each line and installment can be linked to
            // it.
            _repositorio.Save(tempPedido.WebPedido);

            Logger.append($"[{pedidoWeb.DisplayId}] - 18 - IncluirPedido", Logger.iFoodMerchant);

            // The loop saves lines in the order they were built. A line whose temporary Handle
            // differs from the previous line's starts a group with GipHandleOrigem 0. Later lines
            // of the same group get handleComposicao, which is the Handle that the group's first
            // composition line has after Save. Example: temporary handles 1, 1, 2 give origin 0,
            // then the first line's saved Handle, then 0 again.
            var handleComposicao = 0;
            var handleWebPedidoItemAux = 0;
            foreach (var item in tempPedido.Itens)
            {
                item.WebPedidoItem.WebPedido = tempPedido.WebPedido;

                if (handleWebPedidoItemAux != item.WebPedidoItem.Handle)
                {
                    handleWebPedidoItemAux = item.WebPedidoItem.Handle;
                    item.WebPedidoItem.GipHandleOrigem = 0;
                    handleComposicao = 0;
                }
                else
                    item.WebPedidoItem.GipHandleOrigem = handleComposicao;

                // Resetting the temporary group number means it is not kept as the line's Handle
                // when the line is saved.
                item.WebPedidoItem.Handle = 0;
                _repositorio.Save(item.WebPedidoItem);

                foreach (var subItem in item.ListaWebPedidoItemExcecao)
                {
                    // Add-on records are linked to their line object and saved right after it, so
                    // each refers to the line saved just before.
                    subItem.WebPedidoItem = item.WebPedidoItem;
                    _repositorio.Save(subItem);
                }

                if (handleComposicao == 0 && item.WebPedidoItem.EhComposicao)
                    handleComposicao = item.WebPedidoItem.Handle;
            }

            // The header is saved again for each installment with that installment's payment
            // condition. After the loop, the header keeps the condition of the last installment.
            foreach (var webPedidoParcela in tempPedido.ListaWebPedidoParcela)
            {
                tempPedido.WebPedido.CndHandle = webPedidoParcela.CndHandle;
                _repositorio.Save(tempPedido.WebPedido);
                webPedidoParcela.WebPedido = tempPedido.WebPedido;
                _repositorio.Save(webPedidoParcela);
            }

            Logger.append($"[{pedidoWeb.DisplayId}] - 19 - IncluirPedido", Logger.iFoodMerchant);
            
            
            retorno.Sucesso = true;
            retorno.Objeto = tempPedido.WebPedido.Handle;
            retorno.Mensagem = $"O pedido de número #{tempPedido.WebPedido.HandleWeb:0000} foi integrado com sucesso.";
            // Objeto ends as the order's HandleWeb, which GravarPedido unboxes as an int into
            // CodIntegracaoPedido.
            retorno.Objeto = tempPedido.WebPedido.HandleWeb;

            Logger.append($"[{pedidoWeb.DisplayId}] - 20 - IncluirPedido", Logger.iFoodMerchant);
            return retorno;

        }

        #endregion
    }
}
