/*
 * Imports an order from the iFood platform into the store's web-order tables inside one database
 * transaction. GravarPedido clears the shared repository and opens the transaction. It then calls
 * ImportarPessoa to find or create the customer and its address complement, and IncluirPedido to
 * build the order, its item lines, exception lines and payment installments. Last, GravarOrderDto
 * stores a raw copy of the incoming order before the commit. IncluirPedido can reject an order
 * without saving it, yet the customer and the raw copy are still committed. Any exception rolls
 * everything back and becomes a logged failure result.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class ImportacaoWebGestorIFood
    {
        /// <summary>
        /// Read-write repository shared by every query and Save in this class. GravarPedido opens
        /// the transaction on its session, so all saves made during one call commit or roll back
        /// together.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();
        /// <summary>
        /// Used only to read the TRANSFORMAR_DELIVERY_BALCAO parameter in IncluirPedido.
        /// </summary>
        protected ManagerReadOnly _managerReadOnly = new ManagerReadOnly();
        /// <summary>
        /// The mappers are created once per instance and reused for every order this instance
        /// imports.
        /// </summary>
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;
        /// <summary>
        /// Integration settings for one branch. HandleFiliais selects the branch and its Foods
        /// configuration. Handle tags saved orders and selects the VOUCHER payment mapping. Each
        /// method that reads it throws first when it is null.
        /// </summary>
        private Integracoes integracao;
        /// <summary>
        /// Benefit targets whose platform-sponsored value counts toward the voucher installment in
        /// IncluirPedido. Benefits with any other target are left out of that sum.
        /// </summary>
        private List<string> listTargetDesc = new List<string>() { "ITEM", "CART", "DELIVERY_FEE" };
        public ImportacaoWebGestorIFood(Integracoes integracao)
        {
            _webPedidoMap = new WebPedidoMap();
            _webPedidoItemMap = new WebPedidoItemMap();
            _webPedidoItemExcecaoMap = new WebPedidoItemExcecaoMap();
            _webPedidoParcelaMap = new WebPedidoParcelaMap();
            this.integracao = integracao;
        }
        /// <summary>
        /// Returns success with Objeto as an anonymous { pedido } holding the order's HandleWeb.
        /// When IncluirPedido rejects the order, its result is passed through unchanged. The raw
        /// copy is still saved and the transaction still commits in that case, so customer records
        /// created or updated in ImportarPessoa persist.
        /// </summary>
        public RetornoIntegracao GravarPedido(OrderDto pedidoWeb)
        {
            var retorno = new RetornoIntegracao();
            // Cleared before the transaction starts so that objects tracked during an earlier call
            // are not part of this order's unit of work.
            this._repositorio.Clear();

            using (var _transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {

                    // Customer import must run first, because IncluirPedido needs the saved
                    // WebPessoa and WebPessoaComplemento to build the order header.
                    var converterclienteFilialDto = this.ImportarPessoa(pedidoWeb);

                    var resultado = IncluirPedido(pedidoWeb, converterclienteFilialDto.WebPessoa, converterclienteFilialDto.WebPessoaComplemento);

                    if (resultado.Sucesso)
                    {
                        retorno.Sucesso = true;
                        retorno.Objeto = new { pedido = (int)resultado.Objeto };
                        // Message format is platform id, saved order handle, order total and
                        // uppercased customer name. The cast relies on IncluirPedido returning
                        // HandleWeb as an int in Objeto.
                        retorno.Mensagem = $"{pedidoWeb.Id} - {(int)resultado.Objeto} - {pedidoWeb.TotalPrice} - {pedidoWeb.Customer.Name?.ToUpper()}";
                    }
                    else
                    {
                        retorno.Sucesso = resultado.Sucesso;
                        retorno.Mensagem = resultado.Mensagem;
                        retorno.Objeto = resultado.Objeto;
                    }
                    // Runs on both accepted and rejected orders, so every order that reaches this
                    // point leaves a raw copy. An exception here falls into the catch and undoes
                    // the whole import.
                    GravarOrderDto(pedidoWeb);
                    _transaction.Commit();
                }
                catch (Exception ex)
                {
                    // ShortReference identifies the order in the message. The rollback removes
                    // every customer, order and raw-copy row saved in this call. The same text
                    // goes to two logger channels and into the returned result.
                    var mensagem = $"Pedido {pedidoWeb.ShortReference} não importado. Motivo: { ex.TratarException().Message}";
                    _transaction.Rollback();
                    Logger.append(mensagem, Logger.NH);
                    Logger.append(mensagem, Logger.ERROR);
                    retorno.Sucesso = false;
                    retorno.Objeto = null;
                    retorno.Mensagem = mensagem;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Normalizes the order's customer document and delivery address in place, filling gaps
        /// from the branch's default consumer. It then matches the customer in three steps: an
        /// existing web customer by platform customer id, then an existing person by phone number,
        /// and otherwise a new record. It returns the saved web customer and complement.
        /// </summary>
        private RetornoClienteDto ImportarPessoa(OrderDto pedidoWeb)
        {
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = integracao.HandleFiliais.Handle;

            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            // Foods configuration of the branch. Its HandleConsumidor is the default consumer used
            // for missing documents and addresses.
            var configPedidoWebFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).FirstOrDefault();

            if (configPedidoWebFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            // An empty tax id falls back to the default consumer's CgcCpf. A given one is
            // formatted and validated, and if invalid it is replaced by that same default
            // document.
            if (string.IsNullOrEmpty(pedidoWeb.Customer.TaxPayerIdentificationNumber))
                pedidoWeb.Customer.TaxPayerIdentificationNumber = configPedidoWebFilial.HandleConsumidor.CgcCpf;
            else
            {
                pedidoWeb.Customer.TaxPayerIdentificationNumber = Validacao.FormatarCPF(pedidoWeb.Customer.TaxPayerIdentificationNumber);
                var valido = Validacao.ValidaCnpjCpf(pedidoWeb.Customer.TaxPayerIdentificationNumber);
                if (!valido)
                    pedidoWeb.Customer.TaxPayerIdentificationNumber = configPedidoWebFilial.HandleConsumidor.CgcCpf;
            }

            // An empty postal code or one made only of zeros is replaced with the branch CEP,
            // stripped of formatting.
            if (string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.PostalCode) || pedidoWeb.DeliveryAddress.PostalCode == "00000000")
                pedidoWeb.DeliveryAddress.PostalCode = filial.Cep.RemoverFormatacao();

            // With no street name the whole delivery address is taken from the default consumer's
            // first complement. First throws when that consumer has none, and GravarPedido turns
            // the exception into a failure result.
            if (string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.StreetName))
            {
                var pessoaComplemento = _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == configPedidoWebFilial.HandleConsumidor.Handle).First();
                pedidoWeb.DeliveryAddress.StreetName = pessoaComplemento.Endereco;
                pedidoWeb.DeliveryAddress.StreetNumber = pessoaComplemento.Numero.ToString();
                pedidoWeb.DeliveryAddress.Neighborhood = pessoaComplemento.Bairro;
                pedidoWeb.DeliveryAddress.City = pessoaComplemento.CidHandle.Nome;
                pedidoWeb.DeliveryAddress.State = pessoaComplemento.CidHandle.UfHandle.Sigla;
                pedidoWeb.DeliveryAddress.PostalCode = pessoaComplemento.Cep;
            }

            // Customer.Id must parse as an integer, or Convert throws and the import fails. The
            // value is matched against HandleWeb of existing web customers.
            var codigoCliente = Convert.ToInt32(pedidoWeb.Customer.Id);
            var cliente = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.HandleWeb == codigoCliente).ToList();


            int? pecHandle = null;

            RetornoClienteDto retorno;
            if (!cliente.Any())
            {
                // Phone lookup also tries a variant without the third digit for 11-digit mobile
                // numbers. Example: "41999998888" also matches "4199998888".
                var telefonePrincipal = pedidoWeb.Customer.Phone.RemoverFormatacao();
                var TelefoneOpcional = pedidoWeb.Customer.Phone.EhTelefoneCelular() && telefonePrincipal.Length == 11 ? telefonePrincipal.Remove(2, 1) : telefonePrincipal;
                // Owners of any phone record that matches either number, sorted by descending
                // handle so First below picks the highest handle.
                var pessoa = _repositorio.Consultar<PessoasFone>(c => c.Handle > 0 && (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional))).Select(s => s.PesHandle).ToList().OrderByDescending(o => o.Handle).ToList();

                if (pessoa.Any())
                {
                    var pessoaTrade = pessoa.First();
                    // Complements of the matched person whose CEP equals the delivery postal code
                    // once both are stripped of formatting. The first match links the new web
                    // complement to that existing address.
                    var listaPessoaComplemento = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao())).ToList();

                    if (listaPessoaComplemento.Any())
                        pecHandle = listaPessoaComplemento.First().Handle;

                    // Creates a new web customer linked to the existing person found by phone,
                    // instead of flagging it as a brand-new client.
                    retorno = IncluirCliente(pedidoWeb, pessoaTrade.Handle, pecHandle);
                }
                else
                    retorno = IncluirCliente(pedidoWeb);
            }
            else
            {
                // Existing web customer found by platform id. It is updated rather than
                // duplicated, and its PesHandle drives the complement lookup below.
                var webPessoa = cliente.First();
                var listaPessoaComplemento = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.PesHandle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao())).ToList();

                if (listaPessoaComplemento.Any())
                    pecHandle = listaPessoaComplemento.First().Handle;

                retorno = AtualizarCliente(pedidoWeb, webPessoa, pecHandle);
            }

            return retorno;
        }

        /// <summary>
        /// Creates a WebPessoa and its WebPessoaComplemento from the order and saves both. When an
        /// existing person or complement handle is passed, the new records are linked to them.
        /// Returns the two saved objects for IncluirPedido.
        /// </summary>
        private RetornoClienteDto IncluirCliente(OrderDto pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new RetornoClienteDto();
            var convertWebCliente = new WebPessoaMap();
            var convertWebClienteComplemento = new WebPessoaComplementoMap();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = integracao.HandleFiliais.Handle;

            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            // Postal code lookup through the API named by parameter WEB/API_CEP. If no IBGE city
            // comes back, the branch CEP is tried. If that also fails, the order is flagged
            // EnderecoForaPadrao, which later becomes ProblemaEndereco on the order header.
            var cep = BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

            if (cep.IbgeCidade == null)
            {
                cep = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cep.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }


            var webCliente = convertWebCliente.Converter(pedidoWeb, cep, filial);


            // Linking to an existing person overrides the person handle from the mapper and marks
            // the customer as not new.
            if (handlePessoaTrade != null)
            {
                webCliente.PesHandle = handlePessoaTrade.Value;
                webCliente.ClienteNovo = false;
            }

            // Saved before the complement is built, because the complement converter takes the web
            // customer as its owner.
            _repositorio.Save(webCliente);

            var webClienteComplemento = convertWebClienteComplemento.Converter(pedidoWeb, webCliente, cep);

            if (handlePessoaComplementoTrade != null)
                webClienteComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webClienteComplemento);

            retorno.WebPessoa = webCliente;
            retorno.WebPessoaComplemento = webClienteComplemento;



            return retorno;
        }

        /// <summary>
        /// Updates the known web customer with the order's data under its existing handle and saves
        /// it. It then reuses a complement with the same postal code or creates one. An existing
        /// address complement found by CEP can override PecHandle. Returns the saved pair.
        /// </summary>
        private RetornoClienteDto AtualizarCliente(OrderDto pedidoWeb, WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new RetornoClienteDto();
            var convertWebCliente = new WebPessoaMap();
            var convertWebClienteComplemento = new WebPessoaComplementoMap();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = integracao.HandleFiliais.Handle;

            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();

            // Same CEP fallback as IncluirCliente: first the delivery postal code, then the branch
            // CEP, and finally the off-standard address flag.
            var cep = BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

            if (cep.IbgeCidade == null)
            {
                cep = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cep.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            var webCliente = convertWebCliente.Converter(pedidoWeb, webPessoa.Handle, cep, filial);
            _repositorio.Save(webCliente);

            // Here the postal code is compared as stored, without stripping formatting.
            // ImportarPessoa compares the CEPs unformatted.
            var listaCliComplemento = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.DeliveryAddress.PostalCode)).ToList();

            // When a complement with that postal code exists, its handle is passed so the
            // converter updates it. Otherwise a new complement is built for this customer.
            var webClienteComplemento = listaCliComplemento.Any() ? convertWebClienteComplemento.Converter(pedidoWeb, webPessoa, listaCliComplemento.First().Handle, cep) : convertWebClienteComplemento.Converter(pedidoWeb, webPessoa, cep);

            if (handlePessoaComplementoTrade != null)
                webClienteComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webClienteComplemento);

            retorno.WebPessoa = webCliente;
            retorno.WebPessoaComplemento = webClienteComplemento;

            return retorno;
        }

        /// <summary>
        /// Builds the whole order in a TempPedidoIFood first, then validates the address flag,
        /// payment mappings and product and complement mappings. On any problem it returns a
        /// failure result without saving the order. Only a fully mapped order is saved, followed by
        /// its item lines, exceptions and installments. Objeto is the order's HandleWeb in every
        /// returned result.
        /// </summary>
        private RetornoIntegracao IncluirPedido(OrderDto pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            var tempPedido = new TempPedidoIFood();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = integracao.HandleFiliais.Handle;

            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            // First throws when the branch has no Foods configuration, and that exception rolls
            // back the import in GravarPedido.
            var configPedidoWebFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();

            if (configPedidoWebFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            var dadosAdicionaisforma = _managerReadOnly.Localizar<Parametros>(c => c.Modulo == "FRENTE_LOJA / FOODS" && c.Descricao == "TRANSFORMAR_DELIVERY_BALCAO");

            // Example: with the parameter set to "SIM" and a TAKEOUT delivery mode, the counter
            // order type is used. Any other mode, or a missing parameter or other value, gives the
            // delivery order type.
            int handleTipoPedido = dadosAdicionaisforma != null && dadosAdicionaisforma.Valor.ToUpper() == "SIM" && pedidoWeb.DeliveryMethod.Mode.ToUpper() == "TAKEOUT" ? configPedidoWebFilial.HandleTipoPedidoBalcao.Handle : configPedidoWebFilial.HandleTipoPedidoDelivery.Handle;

            var tipoPedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();

            // Takeout orders get no carrier. Other modes use the configured carrier, which may
            // itself be null.
            var transportadora = pedidoWeb.DeliveryMethod.Mode.ToUpper() == "TAKEOUT" ? null : configPedidoWebFilial.HandleTransportadora;

            // The change amount comes from the first payment with ChangeFor above zero, or is 0
            // when there is none.
            var webPagamento = pedidoWeb.Payments.Where(w => w.ChangeFor > 0).FirstOrDefault();

            tempPedido.WebPedido = this._webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido, webPagamento != null ? webPagamento.ChangeFor : 0);

            // Produces for example "IFOOD|7" for integration handle 7.
            tempPedido.WebPedido.OrigemIntegracao = $"{"ifood"}|{integracao.Handle}".ToUpper();
            tempPedido.WebPedido.HandleIntegracao = integracao.Handle;

            if (transportadora != null)
                tempPedido.WebPedido.TraHandle = transportadora.Handle;

            if (configPedidoWebFilial.HandleVendedor != null)
                tempPedido.WebPedido.VenHandle = configPedidoWebFilial.HandleVendedor.Handle;

            tempPedido.WebPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            tempPedido.WebPedido.EnderecoCompleto = pedidoWeb.DeliveryAddress.FormattedAddress.Copiar(100);


            // Running line sequence across every line of the order, shared by all three item
            // branches below.
            var handlePedidoIten = 0;

            // Numbers each composition unit. Lines of the same unit share this value as a
            // temporary Handle so the save loop can group them.
            var handleWebItem = 0;
            // Three cases: an item without an external code is mapped through its coded sub-items.
            // A code matching a composition group is split into fractional lines. Any other code
            // is read as an item handle, either a combo with child lines or a single item.
            foreach (var pedidoItem in pedidoWeb.Items.ToList())
            {
                if (string.IsNullOrEmpty(pedidoItem.ExternalCode))
                {
                    var subItemsComposicao = new List<SubItemDto>();
                    var subItemMapeado = new List<SubItemDto>();

                    // Coded sub-items become order lines. Uncoded ones become the surcharge and
                    // the exception lines.
                    if (pedidoItem.SubItems != null && pedidoItem.SubItems.Any())
                    {
                        subItemsComposicao = pedidoItem.SubItems.Where(w => w.ExternalCode != null).ToList();
                        subItemMapeado = pedidoItem.SubItems.Where(w => w.ExternalCode == null).ToList();
                    }

                    // An item with no coded sub-items rejects the whole order before anything of
                    // it is saved.
                    if (subItemsComposicao.Count == 0)
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = $"O pedido {tempPedido.WebPedido.HandleWeb} está sem itens. Verifique o mapeamento dos itens no gestor do Ifood", Erro = $"O pedido {tempPedido.WebPedido.HandleWeb} está sem itens. Verifique o mapeamento dos itens no gestor do Ifood", Objeto = tempPedido.WebPedido.HandleWeb };

                    // Select is lazy: each line object is created when the foreach below reaches
                    // it.
                    var webPedidoSubItems = subItemsComposicao.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, tempPedido.WebPedido, filial, this.integracao));
                    // First sequence number this item will get. It marks the line that carries the
                    // surcharge, observation and exceptions.
                    var sequenciaInicial = handlePedidoIten + 1;

                    foreach (var webPedidoSubItem in webPedidoSubItems)
                    {
                        var tempPedidoItem = new TempPedidoIFoodItem();

                        handlePedidoIten++;
                        webPedidoSubItem.Sequencia = handlePedidoIten;
                        // Surcharge is the sum of the uncoded sub-item totals, scaled by the item
                        // quantity, charged only on the item's first line. Example: Quantity 2 with
                        // one extra of Quantity 1 and TotalPrice 3 gives 2 * 3 = 6.
                        webPedidoSubItem.ValorAcrescimo = handlePedidoIten == sequenciaInicial ? (pedidoItem.Quantity * subItemMapeado.Sum(s => s.TotalPrice)) : 0;
                        webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;

                        // The observation and exceptions go only to the first line of each
                        // item.
                        if (handlePedidoIten == sequenciaInicial)
                            webPedidoSubItem.Observacao = pedidoItem.Observations;

                        tempPedidoItem.WebPedidoItem = webPedidoSubItem;

                        if (handlePedidoIten == sequenciaInicial)
                        {
                            // Exceptions are built against the first line and its product handle
                            // only.
                            foreach (var less in subItemMapeado.Select(s => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(s, webPedidoSubItem, filial, webPedidoSubItem.IteHandle, integracao)))
                            {
                                tempPedidoItem.ListaWebPedidoItemExcecao.Add(less);
                            }
                        }

                        tempPedido.Itens.Add(tempPedidoItem);
                    }
                }
                else
                {
                    // An external code matching a Grupos3 with QuantidadeItensComposicao above
                    // zero marks a composition item. Its coded sub-items are the parts.
                    var itemPedidoCombo = this._repositorio.Consultar<Grupos3>(c => c.Codigo == pedidoItem.ExternalCode && c.QuantidadeItensComposicao > 0).FirstOrDefault();

                    if (itemPedidoCombo != null)
                    {
                        // A composition item without sub-items produces no line at all.
                        if (pedidoItem.SubItems == null)
                            continue;

                        var subItemsComposicao = pedidoItem.SubItems.Where(w => w.ExternalCode != null).ToList();
                        var subItemMapeado = pedidoItem.SubItems.Where(w => w.ExternalCode == null).ToList();

                        var subItemsComposicaoRepeat = new List<SubItemDto>();
                        // Expands each component into one entry per unit so a quantity of 2 yields
                        // two composition lines. The same SubItemDto instance is added repeatedly;
                        // the lines built from it set their own quantity and values below.
                        foreach (var item in subItemsComposicao)
                        {
                            for (int i = 0; i < item.Quantity; i++)
                                subItemsComposicaoRepeat.Add(item);
                        }

                        var qtdComposicaoPedido = 0;

                        // One full set of part lines is built per unit ordered. Example: Quantity
                        // 2 gives two sets, each with its own handleWebItem.
                        while (qtdComposicaoPedido < pedidoItem.Quantity)
                        {
                            WebPedidoItem webPedidoItemOrigem = null;
                            handleWebItem++;
                            var quantidade = 0M;

                            var seq = 1;
                            var totalSub = subItemsComposicaoRepeat.Count();

                            // Max throws on an empty list, so a composition item whose sub-items
                            // are all uncoded fails the import.
                            var maiorValor = subItemsComposicaoRepeat.Max(m => m.Price);

                            var runtime = 0;
                            // The lambda captures webPedidoItemOrigem and Select runs lazily. The
                            // first line is built with null, and every later line with the first
                            // line once it is assigned below. The query is re-enumerated for each
                            // unit, so each unit gets new objects.
                            var webPedidoSubItemsComposicao = subItemsComposicaoRepeat.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedidoItemOrigem, tempPedido.WebPedido, filial, this.integracao));

                            

                            foreach (var webPedidoSubItem in webPedidoSubItemsComposicao)
                            {
                                var tempPedidoItem = new TempPedidoIFoodItem();
                                handlePedidoIten++;
                                webPedidoSubItem.Sequencia = handlePedidoIten;
                                webPedidoSubItem.EhComposicao = true;

                                runtime++;
                                // Only the last line of a unit gets the uncoded sub-item names and
                                // then the item observations, joined by new lines.
                                if(runtime == subItemsComposicaoRepeat.Count())
                                {
                                    foreach (var item in subItemMapeado)
                                    {
                                        if (string.IsNullOrEmpty(webPedidoSubItem.Observacao))
                                            webPedidoSubItem.Observacao = item.Name;
                                        else
                                            webPedidoSubItem.Observacao += Environment.NewLine + item.Name;
                                    }

                                    if (string.IsNullOrEmpty(webPedidoSubItem.Observacao))
                                        webPedidoSubItem.Observacao = pedidoItem.Observations;
                                    else webPedidoSubItem.Observacao += Environment.NewLine + pedidoItem.Observations;
                                }

                                // Each line except the last gets a 1/totalSub share, and the last
                                // gets whatever remains of 1, so a unit always sums to exactly 1.
                                // Example with 3 parts: 0.3333…, 0.3333…, then 1 − 0.6666… =
                                // 0.3333….
                                if (seq < totalSub)
                                    webPedidoSubItem.Quantidade = 1 / Convert.ToDecimal(totalSub);
                                else
                                    webPedidoSubItem.Quantidade = 1 - quantidade;

                                // The surcharge is the sum of uncoded sub-item totals, once per
                                // unit on its first line. It is not scaled by quantity, because
                                // each unit has its own set of lines.
                                if (seq == 1)
                                    webPedidoSubItem.ValorAcrescimo = subItemMapeado.Sum(m => m.TotalPrice);
                                else webPedidoSubItem.ValorAcrescimo = 0;

                                // Every part is priced at the highest part price times the number
                                // of parts. Example: parts at 30 and 40 give Valor 80, each line's
                                // Quantidade is 0.5 and Subtotal 40, so the unit totals 80 before
                                // surcharge.
                                webPedidoSubItem.Valor = maiorValor * totalSub;
                                webPedidoSubItem.Subtotal = (webPedidoSubItem.Quantidade * (webPedidoSubItem.Valor));
                                webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;
                                // Temporary grouping key only. The save loop resets Handle to 0
                                // before saving.
                                webPedidoSubItem.Handle = handleWebItem;
                                tempPedidoItem.WebPedidoItem = webPedidoSubItem;

                                // Exceptions attach only to the unit's first line, each with
                                // quantity 1 and not flagged as a composition exception.
                                if (webPedidoItemOrigem == null)
                                {
                                    webPedidoItemOrigem = webPedidoSubItem;
                                    foreach (var less in subItemMapeado.Select(s => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(s, webPedidoItemOrigem, filial, webPedidoItemOrigem.IteHandle, integracao)))
                                    {
                                        less.Quantidade = 1;
                                        less.EhExcComposicao = false;
                                        tempPedidoItem.ListaWebPedidoItemExcecao.Add(less);
                                    }
                                }

                                tempPedido.Itens.Add(tempPedidoItem);

                                quantidade += webPedidoSubItem.Quantidade;
                                seq += 1;
                            }

                            qtdComposicaoPedido += 1;
                        }
                    }
                    else
                    {
                        // The external code must be numeric, or Convert throws and the import
                        // rolls back. A match whose group Tipo is "Combo" expands into its child
                        // items.
                        var codeCombo = Convert.ToInt32(pedidoItem.ExternalCode);
                        var itemMapeado = _repositorio.Consultar<Itens>(c => c.Handle == codeCombo && c.Gr1Handle.Tipo == "Combo").ToList();

                        if (itemMapeado.Any())
                        {
                            var combo = itemMapeado.FirstOrDefault();
                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, tempPedido.WebPedido, filial, integracao);

                            // The order type is re-read to reach its price table, which prices
                            // each combo child.
                            var tipoPedidoShareWith = _repositorio.Consultar<Tipopedido>(c => c.Handle == tempPedido.WebPedido.TpedHandle).FirstOrDefault();

                            if (tipoPedidoShareWith == null)
                                throw new Exception("Tipo de Pedido não foi encontrado. Verifique.");

                            // Child items configured for this combo. Each becomes its own order
                            // line in configuration order.
                            var itemFilhos = _repositorio.Consultar<ItensCombo>(c => c.CboHandle.IteHandle.Handle == combo.Handle).ToList();

                            var item = 0;
                            foreach (var itemFilho in itemFilhos)
                            {
                                item++;
                                handlePedidoIten++;

                                var tempPedidoItem = new TempPedidoIFoodItem();
                                var filhoValor = ItensBLL.ConsultaPrecoCombo(tipoPedidoShareWith.TabHandle.Handle, Convert.ToInt32("1"), tempPedido.WebPedido.FilHandle, itemFilho.CboHandle.Handle, itemFilho.IteHandle.Handle, DateTimeUtil.GetDataAtual());

                                // The first price returned for this child, combo and branch at
                                // today's date.
                                var itemValor = filhoValor[0].Valor;
                                // Example: child quantity 1, ordered quantity 2 and price 10 give
                                // Quantidade 2, Subtotal 20 and Total 20. Only the first child
                                // carries the observations and a surcharge of SubItemsPrice times
                                // its quantity.
                                var webPedidoItemFilho = new WebPedidoItem()
                                {
                                    Desconto = 0,
                                    FilCnpj = filial.CgcCpf,
                                    FilHandle = filial.Handle,
                                    ItemPreco = "1",
                                    Quantidade = (itemFilho.Quantidade * pedidoItem.Quantity),
                                    Subtotal = (itemFilho.Quantidade * itemValor * pedidoItem.Quantity),
                                    Total = (itemFilho.Quantidade * itemValor * pedidoItem.Quantity),
                                    Valor = itemValor,
                                    WebPedido = tempPedido.WebPedido,
                                    Observacao = item == 1 ? pedidoItem.Observations : "",
                                    HandleWeb = 0,
                                    ValorAcrescimo = item == 1 ? pedidoItem.SubItemsPrice * (itemFilho.Quantidade * pedidoItem.Quantity) : 0,
                                    CodItem = pedidoItem.ExternalCode,
                                    NomeItem = pedidoItem.Name,
                                    Sequencia = handlePedidoIten,
                                    IteHandle = itemFilho.IteHandle
                                };

                                tempPedidoItem.WebPedidoItem = webPedidoItemFilho;

                                tempPedidoItem.ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecao>();

                                // On the first child, when sub-items exist, the surcharge is added
                                // to Total. Every sub-item, coded or not, then becomes an
                                // exception of that child.
                                if (item == 1 && pedidoItem.SubItems != null)
                                {
                                    webPedidoItemFilho.Total += webPedidoItemFilho.ValorAcrescimo;
                                    foreach (var less in pedidoItem.SubItems.Select(s => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(s, webPedidoItemFilho, filial, webPedidoItemFilho.IteHandle, integracao)))
                                    {
                                        tempPedidoItem.ListaWebPedidoItemExcecao.Add(less);
                                    }
                                }
                                tempPedido.Itens.Add(tempPedidoItem);
                            }
                        }
                        else
                        {
                            //se não existe combo, então ele faz a inclusão um a um.
                            var tempPedidoItem = new TempPedidoIFoodItem();

                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, tempPedido.WebPedido, filial, integracao);

                            // A plain item becomes one line. All its sub-items, coded or not,
                            // become exceptions of it.
                            handlePedidoIten++;
                            webPedidoItem.Sequencia = handlePedidoIten;
                            tempPedidoItem.WebPedidoItem = webPedidoItem;
                            if (pedidoItem.SubItems != null)
                                foreach (var less in pedidoItem.SubItems.Select(s => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(s, webPedidoItem, filial, webPedidoItem.IteHandle, integracao)))
                                {
                                    tempPedidoItem.ListaWebPedidoItemExcecao.Add(less);
                                }
                            tempPedido.Itens.Add(tempPedidoItem);
                        }
                    }
                }

            }

            if (pedidoWeb.Payments != null)
            {
                // One installment per payment, due on the order date or on today when the order
                // has no date.
                foreach (var webPedidoParcela in pedidoWeb.Payments.Select(item => _webPedidoParcelaMap.ToWebPedidoParcela(item, tempPedido.WebPedido, filial, tempPedido.WebPedido.Data.HasValue ? tempPedido.WebPedido.Data.Value : DateTime.Today, integracao)))
                {
                    tempPedido.ListaWebPedidoParcela.Add(webPedidoParcela);
                }

                // Voucher value is the platform-sponsored part of qualifying benefits. Example: an
                // ITEM benefit with Ifood 5 and a DELIVERY_FEE benefit with Ifood 3 give 8.
                var voucher = pedidoWeb.Benefits?.Any(w => listTargetDesc.Any(a => a == w.Target)) == true ? pedidoWeb.Benefits.Where(w => listTargetDesc.Any(a => a == w.Target)).Sum(s => s.SponsorShipValues.Ifood) : 0;
                if (voucher > 0)
                {
                    // Payment condition mapped under supplier code VOUCHER for this integration.
                    // Without that mapping CndHandle stays null, and the installment check below
                    // rejects the order.
                    var condicaoMapeada = this._repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == "VOUCHER" && c.HandleIntegracao.Handle == this.integracao.Handle).FirstOrDefault();
                    var webPedidoParcelaVoucher = new WebPedidoParcela()
                    {
                        FilCnpj = filial.CgcCpf,
                        FilHandle = filial.Handle,
                        WebPedido = tempPedido.WebPedido,
                        DataVencimento = tempPedido.WebPedido.Data ?? DateTime.Today,
                        Parcela = 1,
                        Valor = voucher,
                        FormaPagto = "VOUCHER"
                    };

                    if (condicaoMapeada != null)
                    {
                        webPedidoParcelaVoucher.CndHandle = _repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();
                    }

                    tempPedido.ListaWebPedidoParcela.Add(webPedidoParcelaVoucher);
                }
            }


            // Address problems reject the order before the payment and mapping checks run.
            if (tempPedido.WebPedido.ProblemaEndereco.IsValid())
            {
                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = $"O pedido de número #{tempPedido.WebPedido.HandleWeb:0000} está com algum problema de endereço.",
                    Objeto = tempPedido.WebPedido.HandleWeb,
                    Erro = $"O pedido de número #{tempPedido.WebPedido.HandleWeb:0000} está com algum problema de endereço."
                };
            }

            // Any installment without a payment condition rejects the order. The message names the
            // first unmapped form.
            var webPagamentoVazio = tempPedido.ListaWebPedidoParcela.Where(w => w.CndHandle == null);
            if (webPagamentoVazio.Any())
            {
                var formaPagamento = webPagamentoVazio.FirstOrDefault().FormaPagto;

                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} a forma de pagamento {formaPagamento} não está mapeada no sistema.",
                    Objeto = tempPedido.WebPedido.HandleWeb,
                    Erro = $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} a forma de pagamento {formaPagamento} não está mapeada no sistema."
                };
            }



            // Collects every unmapped product and complement into one message instead of stopping
            // at the first.
            var erroString = new StringBuilder();
            foreach (var item in tempPedido.Itens)
            {
                var desc = item.WebPedidoItem.NomeItem;
                if (item.WebPedidoItem.IteHandle == null)
                    erroString.AppendLine($"O produto {desc} está com problema de mapeamento.");

                foreach (var complemento in item.ListaWebPedidoItemExcecao)
                {
                    if (complemento.ExcHandle == null)
                        erroString.AppendLine($"O complemento {complemento.NomeAdicional} do produto {desc} está com problema de mapeamento.");
                }
            }

            if (erroString.Length > 0)
            {
                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} possui o(s) seguinte(s) problema(s).{Environment.NewLine}{erroString.ToString()}",
                    Erro = $"No pedido de número #{tempPedido.WebPedido.HandleWeb:0000} possui o(s) seguinte(s) problema(s).{Environment.NewLine}{erroString.ToString()}",
                    Objeto = tempPedido.WebPedido.HandleWeb
                };
            }

            // The header is saved first so that item lines and installments can reference it.
            _repositorio.Save(tempPedido.WebPedido);
            // handleComposicao holds the saved handle of the current unit's first composition
            // line. itemOrigem holds the temporary Handle of the group being saved.
            var handleComposicao = 0;
            var itemOrigem = 0;
            foreach (var item in tempPedido.Itens)
            {
                item.WebPedidoItem.WebPedido = tempPedido.WebPedido;
                // A change in the temporary Handle starts a new group whose first line has no
                // origin. Later lines of the same group point to handleComposicao.
                if (itemOrigem != item.WebPedidoItem.Handle)
                {
                    itemOrigem = item.WebPedidoItem.Handle;
                    item.WebPedidoItem.GipHandleOrigem = 0;
                    handleComposicao = 0;
                }
                else
                {
                    item.WebPedidoItem.GipHandleOrigem = handleComposicao;
                }

                item.WebPedidoItem.Handle = 0;
                _repositorio.Save(item.WebPedidoItem);
                foreach (var itemExcecao in item.ListaWebPedidoItemExcecao)
                {
                    itemExcecao.WebPedidoItem = item.WebPedidoItem;
                    _repositorio.Save(itemExcecao);
                }

                // The first composition line of a group becomes the origin referenced by the
                // remaining lines of that unit.
                if (handleComposicao == 0 && item.WebPedidoItem.EhComposicao)
                    handleComposicao = item.WebPedidoItem.Handle;
            }

            foreach (var itemPagto in tempPedido.ListaWebPedidoParcela)
            {
                // The header is re-saved with each installment's condition in turn, so it ends up
                // holding the last installment's condition.
                tempPedido.WebPedido.CndHandle = itemPagto.CndHandle;
                _repositorio.Save(tempPedido.WebPedido);

                itemPagto.WebPedido = tempPedido.WebPedido;
                _repositorio.Save(itemPagto);
            }

            return new RetornoIntegracao()
            {
                Sucesso = true,
                Mensagem = $"O pedido de número #{tempPedido.WebPedido.HandleWeb:0000} foi integrado com sucesso.",
                Objeto = tempPedido.WebPedido.HandleWeb,
            };
        }

        /// <summary>
        /// Stores a raw copy of the incoming order: the order itself, then its delivery method,
        /// merchant and merchant address, payments, customer, items with sub-items, delivery
        /// address and benefits with sponsor values. Each child row references the saved IFoodOrder
        /// or its parent row. Creation, delivery and preparation times are converted to local time
        /// first.
        /// </summary>
        private void GravarOrderDto(OrderDto pedidoIFood)
        {
            try
            {
                var iFood = new IFoodOrder()
                {
                    CreatedAt = pedidoIFood.CreatedAt.ToLocalTime(),
                    DeliveryDateTime = pedidoIFood.DeliveryDateTime.ToLocalTime(),
                    DeliveryFee = pedidoIFood.DeliveryFee,
                    Id = pedidoIFood.Id,
                    isTest = pedidoIFood.isTest,
                    LocalizerId = pedidoIFood.Localizer != null ? pedidoIFood.Localizer.Id : "",
                    Observations = pedidoIFood.Observations,
                    OrderId = pedidoIFood.OrderId,
                    PreparationStartDateTime = pedidoIFood.PreparationStartDateTime.ToLocalTime(),
                    PreparationTimeInSeconds = pedidoIFood.PreparationTimeInSeconds,
                    Reference = pedidoIFood.Reference,
                    Scheduled = pedidoIFood.Scheduled,
                    ShortReference = pedidoIFood.ShortReference,
                    SubTotal = pedidoIFood.SubTotal,
                    TotalPrice = pedidoIFood.TotalPrice,
                    TakeOutDateTime = pedidoIFood.TakeOutDateTime,
                    TakeOutTimeInSeconds = pedidoIFood.TakeOutTimeInSeconds
                };

                _repositorio.Save(iFood);

                var deliveryMethod = new IFoodDeliveryMethod()
                {
                    Id = pedidoIFood.DeliveryMethod.Id,
                    DeliveryBy = pedidoIFood.DeliveryMethod.DeliveryBy,
                    MaxTime = pedidoIFood.DeliveryMethod.MaxTime,
                    MinTime = pedidoIFood.DeliveryMethod.MinTime,
                    Mode = pedidoIFood.DeliveryMethod.Mode,
                    Value = pedidoIFood.DeliveryMethod.Value,
                    Order = iFood
                };

                _repositorio.Save(deliveryMethod);

                var merchant = new IFoodMerchant()
                {
                    Id = pedidoIFood.Merchant.Id,
                    Name = pedidoIFood.Merchant.Name,
                    Phones = pedidoIFood.Merchant.Phones.TransformarLista(','),
                    Order = iFood
                };

                _repositorio.Save(merchant);

                var address = new IFoodAddress()
                {
                    City = pedidoIFood.Merchant.Address.City,
                    Country = pedidoIFood.Merchant.Address.Country,
                    FormattedAddress = pedidoIFood.Merchant.Address.FormattedAddress,
                    Merchant = merchant,
                    Neighborhood = pedidoIFood.Merchant.Address.Neighborhood,
                    PostalCode = pedidoIFood.Merchant.Address.PostalCode,
                    State = pedidoIFood.Merchant.Address.State,
                    StreetName = pedidoIFood.Merchant.Address.StreetName,
                    StreetNumber = pedidoIFood.Merchant.Address.StreetNumber,
                };

                _repositorio.Save(address);

                foreach (var payments in pedidoIFood.Payments)
                {
                    var pay = new IFoodPayments()
                    {
                        ChangeFor = payments.ChangeFor,
                        Code = payments.Code,
                        Collector = payments.Collector,
                        ExternalCode = payments.ExternalCode,
                        Issuer = payments.Issuer,
                        Name = payments.Name,
                        Order = iFood,
                        Prepaid = payments.Prepaid,
                        Transaction = payments.Transaction,
                        Value = payments.Value,
                    };

                    _repositorio.Save(pay);
                }

                var customer = new IFoodCustomer()
                {
                    Email = pedidoIFood.Customer.Email,
                    Id = pedidoIFood.Customer.Id,
                    Name = pedidoIFood.Customer.Name,
                    Order = iFood,
                    OrdersCountOnRestaurant = pedidoIFood.Customer.OrdersCountOnRestaurant,
                    Phone = pedidoIFood.Customer.Phone,
                    TaxPayerIdentificationNumber = pedidoIFood.Customer.TaxPayerIdentificationNumber
                };

                _repositorio.Save(customer);

                foreach (var itens in pedidoIFood.Items)
                {
                    var item = new IFoodItem()
                    {
                        Addition = itens.Addition,
                        Discount = itens.Discount,
                        ExternalCode = itens.ExternalCode,
                        Name = itens.Name,
                        Observations = itens.Observations,
                        Order = iFood,
                        Price = itens.Price,
                        Quantity = itens.Quantity,
                        SubItemsPrice = itens.SubItemsPrice,
                        TotalPrice = itens.TotalPrice
                    };

                    _repositorio.Save(item);

                    // Items without sub-items store only the item row.
                    if (itens.SubItems == null)
                        continue;

                    foreach (var subItem in itens.SubItems)
                    {
                        var subItemIFood = new IFoodSubItem()
                        {
                            Addition = subItem.Addition,
                            Discount = subItem.Discount,
                            ExternalCode = subItem.ExternalCode,
                            Item = item,
                            Name = subItem.Name,
                            Price = subItem.Price,
                            Quantity = subItem.Quantity,
                            TotalPrice = subItem.TotalPrice
                        };

                        _repositorio.Save(subItemIFood);
                    }
                }

                var deliveryAddress = new IFoodeDeliveryAddress()
                {
                    City = pedidoIFood.DeliveryAddress.City,
                    Complement = pedidoIFood.DeliveryAddress.Complement,
                    Country = pedidoIFood.DeliveryAddress.Country,
                    FormattedAddress = pedidoIFood.DeliveryAddress.FormattedAddress,
                    Latitude = pedidoIFood.DeliveryAddress.Coordinates.Latitude,
                    Longitude = pedidoIFood.DeliveryAddress.Coordinates.Longitude,
                    Neighborhood = pedidoIFood.DeliveryAddress.Neighborhood,
                    Order = iFood,
                    PostalCode = pedidoIFood.DeliveryAddress.PostalCode,
                    Reference = pedidoIFood.DeliveryAddress.Reference,
                    State = pedidoIFood.DeliveryAddress.State,
                    StreetName = pedidoIFood.DeliveryAddress.StreetName,
                    StreetNumber = pedidoIFood.DeliveryAddress.StreetNumber
                };

                _repositorio.Save(deliveryAddress);

                // Benefits are the last step, so returning here with none skips nothing else.
                if (pedidoIFood.Benefits == null || !pedidoIFood.Benefits.Any())
                    return;

                foreach (var benefit in pedidoIFood.Benefits)
                {
                    var benefits = new IFoodBenefits()
                    {
                        Value = benefit.Value,
                        Order = iFood,
                        Target = benefit.Target,
                        Type = benefit.Type
                    };

                    _repositorio.Save(benefits);

                    // A sponsor value of zero is still stored, and only a negative one is skipped.
                    // Each benefit yields up to two rows, tagged IFOOD and MERCHANT.
                    if (benefit.SponsorShipValues.Ifood >= 0)
                    {
                        var sponsorShipValuesIFood = new IFoodSponsorShipValues()
                        {
                            Benefits = benefits,
                            Value = benefit.SponsorShipValues.Ifood,
                            TypeBenefits = "IFOOD",
                            Currency = "",
                        };

                        _repositorio.Save(sponsorShipValuesIFood);
                    }

                    if (benefit.SponsorShipValues.Merchant >= 0) 
                    {
                        var sponsorShipValuesMerchant = new IFoodSponsorShipValues()
                        {
                            Benefits = benefits,
                            Value = benefit.SponsorShipValues.Merchant,
                            TypeBenefits = "MERCHANT",
                            Currency = "",
                        };

                        _repositorio.Save(sponsorShipValuesMerchant);
                    }
                }
            } catch (Exception ex)
            {
                // Rethrown to GravarPedido, whose catch rolls back the whole import, including the
                // order saved before this call.
                throw ex;
            }
        }
    }
}
