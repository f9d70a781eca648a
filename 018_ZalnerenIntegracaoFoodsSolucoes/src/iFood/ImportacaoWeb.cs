/*
 * Imports one iFood order into the web-order tables, inside a single database transaction.
 * GravarPedido clears the repository session and opens the transaction. It then runs
 * ImportarPessoa, which normalises the customer document and address and then matches or creates
 * the customer through IncluirCliente or AtualizarCliente. Next, IncluirPedido saves the order
 * header, item lines, extras, installments and voucher, and GravarOrderDto stores a copy of the
 * iFood payload. ImportarPessoa rewrites fields of the OrderDto that the later steps read, so the
 * steps must run in this order. Any exception rolls back all writes and is returned in a
 * RetornoIntegracao rather than thrown.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class ImportacaoWeb
    {

        #region Fields e Construtores

        /// <summary>
        /// Every Save in this class goes through this repository, whose session carries the
        /// transaction opened in GravarPedido, so all writes of one import commit or roll back
        /// together.
        /// </summary>
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// Used only to read the TRANSFORMAR_DELIVERY_BALCAO parameter in IncluirPedido, apart from
        /// _repositorio.
        /// </summary>
        protected ManagerReadOnly _managerReadOnly;
        /// <summary>
        /// The mappers are created once per instance and reused for every order line, extra and
        /// installment this instance imports.
        /// </summary>
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;
        /// <summary>
        /// Supplies the branch (HandleFiliais) and its own Handle, which feed the branch lookup,
        /// the origin tag and the voucher condition mapping; each private step throws when it is
        /// null.
        /// </summary>
        private Integracoes integracao;
        /// <summary>
        /// Only benefits whose Target equals one of these strings count toward the voucher
        /// installment; benefits with any other target are ignored there.
        /// </summary>
        List<String> listTargetDesc = new List<String>() { "ITEM", "CART", "DELIVERY_FEE" };


        /// <summary>
        /// Each instance builds its own repository, read-only manager and mappers; the integration
        /// passed in fixes the branch for every order imported through this instance.
        /// </summary>
        public ImportacaoWeb(Integracoes integracao)
        {
            _repositorio = new EntityManagerBLL();
            _managerReadOnly = new ManagerReadOnly();
            _webPedidoMap = new WebPedidoMap();
            _webPedidoItemMap = new WebPedidoItemMap();
            _webPedidoItemExcecaoMap = new WebPedidoItemExcecaoMap();
            _webPedidoParcelaMap = new WebPedidoParcelaMap();
            this.integracao = integracao;
        }

        #endregion Fields e Construtores     

        /// <summary>
        /// On success, Sucesso is true, Objeto carries the new order handle and Mensagem joins id,
        /// handle, total and customer name. On any failure inside the try, Sucesso is false and
        /// Mensagem holds the reason.
        /// </summary>
        public RetornoIntegracao GravarPedido(OrderDto pedidoWeb)
        {
            var retorno = new RetornoIntegracao();
            // Clearing first drops entities left in the session by earlier imports, so they are
            // not flushed or reused inside this transaction.
            _repositorio.Clear();
            using (var transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    // Must run before IncluirPedido: it fills in the customer's document and the
                    // postal code and street address that the order and the payload copy then use.
                    var retornoCliente = this.ImportarPessoa(pedidoWeb);
                    var handlePedido = this.IncluirPedido(pedidoWeb, retornoCliente.WebPessoa, retornoCliente.WebPessoaComplemento);
                    this.GravarOrderDto(pedidoWeb);

                    // Only reached when the customer, order and payload writes all finished
                    // without throwing.
                    transaction.Commit();
                    retorno.Sucesso = true;
                    retorno.Objeto = new { HandlePedido = handlePedido };
                    // The message reads Customer.Name, which may be missing; it is then left blank.
                    retorno.Mensagem = $"{pedidoWeb.Id} - {handlePedido} - {pedidoWeb.TotalPrice} - {pedidoWeb.Customer.Name?.ToUpper()}";
                }
                catch (Exception ex)
                {
                    // Rolling back undoes the customer rows, the order and the payload copy
                    // together; the same message is written to both the NH and ERROR logs.
                    transaction.Rollback();
                    var msg = $"Pedido {pedidoWeb.ShortReference} não importado. Motivo: {ex.Message}";
                    Logger.append(msg, Logger.NH);
                    Logger.append(msg, Logger.ERROR);
                    retorno.Sucesso = false;
                    retorno.Objeto = null;
                    retorno.Mensagem = msg;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Normalises the customer data in place on pedidoWeb, then picks a path. A known web
        /// customer (HandleWeb equal to Customer.Id) is updated. An unknown customer whose phone
        /// matches an existing person is created linked to that person, and anyone else is created
        /// as new.
        /// </summary>
        private RetornoClienteDto ImportarPessoa(OrderDto pedidoWeb)
        {
            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            // The branch's Foods configuration provides the default consumer used as a fallback
            // below; without it the import stops with an exception.
            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).FirstOrDefault();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");


            // An empty document is replaced by the default consumer's CgcCpf. A present one is
            // formatted and validated, and an invalid result falls back to the same default.
            if (string.IsNullOrEmpty(pedidoWeb.Customer.TaxPayerIdentificationNumber))
                pedidoWeb.Customer.TaxPayerIdentificationNumber = foodsConfigFilial.HandleConsumidor.CgcCpf;
            else
            {
                pedidoWeb.Customer.TaxPayerIdentificationNumber = Validacao.FormatarCPF(pedidoWeb.Customer.TaxPayerIdentificationNumber);
                bool validaDocumento = Validacao.ValidaCnpjCpf(pedidoWeb.Customer.TaxPayerIdentificationNumber);
                if (!validaDocumento)
                    pedidoWeb.Customer.TaxPayerIdentificationNumber = foodsConfigFilial.HandleConsumidor.CgcCpf;
            }

            // An empty or all-zero postal code is replaced by the branch's own CEP with its
            // formatting removed.
            if (string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.PostalCode) || pedidoWeb.DeliveryAddress.PostalCode == "00000000")
                pedidoWeb.DeliveryAddress.PostalCode = filial.Cep.RemoverFormatacao();

            // With no street name, the whole delivery address is copied from the default
            // consumer's first PessoasComplemento. First throws if that consumer has none, and the
            // postal code is overwritten with that record's Cep.
            if (string.IsNullOrEmpty(pedidoWeb.DeliveryAddress.StreetName))
            {
                var complemento = _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == foodsConfigFilial.HandleConsumidor.Handle).First();
                pedidoWeb.DeliveryAddress.StreetName = complemento.Endereco;
                pedidoWeb.DeliveryAddress.StreetNumber = complemento.Numero.ToString();
                pedidoWeb.DeliveryAddress.Neighborhood = complemento.Bairro;
                pedidoWeb.DeliveryAddress.City = complemento.CidHandle.Nome;
                pedidoWeb.DeliveryAddress.State = complemento.CidHandle.UfHandle.Sigla;
                pedidoWeb.DeliveryAddress.PostalCode = complemento.Cep;
            }

            RetornoClienteDto retornoCliente;

            // Customer.Id is converted to int to match HandleWeb; a value that can't convert
            // throws and rolls back the whole import.
            int codigoCliente = Convert.ToInt32(pedidoWeb.Customer.Id);
            var webPessoaExistente = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.HandleWeb == codigoCliente).ToList();

            int? handlePessoaComplementoTrade = null;
            // No web customer with this id yet, so an existing person is looked for by phone
            // before a brand-new customer is created.
            if (!webPessoaExistente.Any())
            {
                //verificar se já existe pessoa com o mesmo telefone e mesmo endereco
                var telefonePrincipal = pedidoWeb.Customer.Phone.RemoverFormatacao();
                // For a mobile number of exactly 11 digits, the alternate form drops the character
                // at index 2. For example, 11987654321 also matches 1187654321, so both forms
                // stored in PessoasFone are found.
                var TelefoneOpcional = pedidoWeb.Customer.Phone.EhTelefoneCelular() && telefonePrincipal.Length == 11 ? telefonePrincipal.Remove(2, 1) : telefonePrincipal;
                // The query returns the persons owning a matching phone, sorted by descending
                // handle, so the person picked below is the one with the highest handle.
                var pessoaTradeTelefoneExiste = _repositorio.Consultar<PessoasFone>(c => c.Handle > 0 &&
                 (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional)))
                .Select(s => s.PesHandle)
                .ToList().OrderByDescending(o => o.Handle).ToList();

                if (pessoaTradeTelefoneExiste.Any())
                {
                    var pessoaTrade = pessoaTradeTelefoneExiste.First();
                    // The address match loads all of the person's complements and compares their
                    // Cep with the delivery postal code in memory, both with formatting removed.
                    List<PessoasComplemento> complementos = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle)
                        .ToList()
                        .Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao()))
                        .ToList();

                    if (complementos.Any())
                        handlePessoaComplementoTrade = complementos.First().Handle;

                    // Passing the person's handle links the new web customer to that person; the
                    // complement handle is passed only when a same-CEP address was found.
                    retornoCliente = IncluirCliente(pedidoWeb, pessoaTrade.Handle, handlePessoaComplementoTrade);
                }
                else
                {
                    retornoCliente = IncluirCliente(pedidoWeb);
                }

            }
            else
            {
                // When several web customers share this id, the first one returned is used, and
                // its PesHandle selects the addresses to match.
                var webPessoa = webPessoaExistente.First();
                //verificar se já existe o endereco de entrega
                List<PessoasComplemento> complementos = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.PesHandle)
                    .ToList()
                    .Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao()))
                    .ToList();

                if (complementos.Any())
                    handlePessoaComplementoTrade = complementos.First().Handle;

                retornoCliente = this.AtualizarCliente(pedidoWeb, webPessoa, handlePessoaComplementoTrade);
            }

            return retornoCliente;
        }

        /// <summary>
        /// Creates a new WebPessoa and WebPessoaComplemento from the order. When handlePessoaTrade
        /// is given, the new customer is linked to that person and ClienteNovo is set to false; a
        /// given complement handle is stored in PecHandle.
        /// </summary>
        private RetornoClienteDto IncluirCliente(OrderDto pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            var retornoCliente = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();

            // The postal-code lookup uses the endpoint from parameter WEB/API_CEP. When no IBGE
            // city comes back, the branch's CEP is tried. If that also fails, EnderecoForaPadrao
            // is set, which IncluirPedido later copies into ProblemaEndereco.
            var cepDto = BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cepDto.IbgeCidade == null)
            {
                cepDto = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cepDto.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            WebPessoa pessoa = webPessoaMap.Converter(pedidoWeb, cepDto, filial);
            if (handlePessoaTrade.HasValue)
            {
                pessoa.PesHandle = handlePessoaTrade.Value;
                pessoa.ClienteNovo = false;
            }
            // The person is saved before its complement, because the complement converter receives
            // this saved person.
            _repositorio.Save(pessoa);

            var complemento = webPessoaComplementoMap.Converter(pedidoWeb, pessoa, cepDto);
            if (handlePessoaComplementoTrade.HasValue)
                complemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(complemento);

            retornoCliente.WebPessoa = pessoa;
            retornoCliente.WebPessoaComplemento = complemento;

            return retornoCliente;
        }

        /// <summary>
        /// Updates an existing web customer and its address from the order. It uses the same
        /// two-step postal-code lookup as IncluirCliente and converts onto webPessoa.Handle, so
        /// Save writes over that record instead of adding one.
        /// </summary>
        private RetornoClienteDto AtualizarCliente(OrderDto pedidoWeb, WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            var retornoCliente = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();

            var cepDto = BuscaCep.Busca(pedidoWeb.DeliveryAddress.PostalCode, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cepDto.IbgeCidade == null)
            {
                cepDto = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                if (cepDto.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            WebPessoa pessoa = webPessoaMap.Converter(pedidoWeb, webPessoa.Handle, cepDto, filial);
            _repositorio.Save(pessoa);

            // A WebPessoaComplemento of this web customer whose Cep equals the delivery postal
            // code exactly is reused through its handle; otherwise a new complement is built.
            List<WebPessoaComplemento> complementos = _repositorio
                .Consultar<WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.DeliveryAddress.PostalCode)).ToList();

            var complemento = complementos.Any() ?
                webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, complementos.First().Handle, cepDto) :
                webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, cepDto);

            // A matching address handle found in ImportarPessoa is stored in PecHandle, whether
            // the complement is new or reused.
            if (handlePessoaComplementoTrade.HasValue)
                complemento.PecHandle = handlePessoaComplementoTrade.Value;
            _repositorio.Save(complemento);

            retornoCliente.WebPessoa = pessoa;
            retornoCliente.WebPessoaComplemento = complemento;

            return retornoCliente;
        }

        /// <summary>
        /// Saves the order header first, because lines, extras and installments all reference it.
        /// Then it adds item lines in running sequence, one installment per payment and possibly a
        /// voucher installment, and returns the header's handle.
        /// </summary>
        private int IncluirPedido(OrderDto pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();

            //pegar as configurações da filial
            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");


            var parametroTransformarPedido = _managerReadOnly.Localizar<Parametros>(c => c.Modulo == "FRENTE_LOJA / FOODS" && c.Descricao == "TRANSFORMAR_DELIVERY_BALCAO");

            // Balcão type is chosen only when the parameter exists, its value is SIM in any case,
            // and the mode is TAKEOUT. For example, "Sim" with "takeout" gives
            // HandleTipoPedidoBalcao, while a missing parameter always gives the delivery type.
            var handleTipoPedido = parametroTransformarPedido != null && parametroTransformarPedido.Valor.ToUpper() == "SIM" &&
                pedidoWeb.DeliveryMethod.Mode.ToUpper() == "TAKEOUT" ?
                foodsConfigFilial.HandleTipoPedidoBalcao.Handle : foodsConfigFilial.HandleTipoPedidoDelivery.Handle;

            var tipoPedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();

            // Takeout orders get no carrier; every other mode uses the branch's configured
            // transportadora.
            Transportadoras transportadora = pedidoWeb.DeliveryMethod.Mode.ToUpper() == "TAKEOUT" ? null : foodsConfigFilial.HandleTransportadora;

            // The first payment with ChangeFor above zero supplies the change amount passed to the
            // header; with none, 0 is used.
            var payments = pedidoWeb.Payments.Where(w => w.ChangeFor > 0).FirstOrDefault();
            WebPedido webPedido = _webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido, payments != null ? payments.ChangeFor : 0);
            // The origin tag joins "ifood" with the integration handle and is upper-cased; for
            // example, handle 7 gives "IFOOD|7".
            webPedido.OrigemIntegracao = string.Format("{0}|{1}", "ifood", this.integracao.Handle).ToUpper();

            if (transportadora != null)
                webPedido.TraHandle = transportadora.Handle;
            if (foodsConfigFilial.HandleVendedor != null)
                webPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;

            // Carries the flag set when neither the customer's nor the branch's postal code
            // returned an IBGE city.
            webPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            webPedido.EnderecoCompleto = pedidoWeb.DeliveryAddress.FormattedAddress.Copiar(100);

            _repositorio.Save(webPedido);



            // Running sequence shared by all lines of this order: each saved WebPedidoItem takes
            // the next value, starting at 1, whichever branch below produced it.
            int totalInseridoPedido = 0;
            foreach (var pedidoItem in pedidoWeb.Items.ToList())
            {
                // An item without ExternalCode acts as a container. Its coded subitems become
                // order lines, and its uncoded subitems become extras hung on the first of those
                // lines.
                if (string.IsNullOrEmpty(pedidoItem.ExternalCode))
                {
                    List<SubItemDto> webPedidoSubItens1 = new List<SubItemDto>();
                    List<SubItemDto> webPedidoSubItens2 = new List<SubItemDto>();
                    if (pedidoItem.SubItems != null && pedidoItem.SubItems.Any())
                    {
                        webPedidoSubItens1 = pedidoItem.SubItems.Where(w => w.ExternalCode != null).ToList();
                        webPedidoSubItens2 = pedidoItem.SubItems.Where(w => w.ExternalCode == null).ToList();
                    }

                    // Sequence the container's first line will get; for example, with 3 lines
                    // already saved, it is 4, and only that line receives the surcharge,
                    // observations and extras.
                    int primeiroSequencialContainer = totalInseridoPedido + 1;
                    //inseri os itens pai
                    foreach (var webPedidoSubItem in webPedidoSubItens1
                        .Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedido, filial, this.integracao)))
                    {
                        totalInseridoPedido++;
                        webPedidoSubItem.Sequencia = totalInseridoPedido;
                        // Surcharge is item quantity times the sum of the uncoded subitems' total
                        // prices (each already counts its own quantity), charged only on the
                        // container's first line. For example, 2 × (3.00 + 3.00) = 12.00.
                        webPedidoSubItem.ValorAcrescimo = totalInseridoPedido == primeiroSequencialContainer ? pedidoItem.Quantity * webPedidoSubItens2.Sum(s => s.TotalPrice) : 0;
                        webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;
                        // Observations, and further down the extra rows, attach only to the
                        // first item saved for this container.
                        if (totalInseridoPedido == primeiroSequencialContainer)
                            webPedidoSubItem.Observacao = pedidoItem.Observations;
                        _repositorio.Save(webPedidoSubItem);

                        // The extras are saved right after the first line so they can use its
                        // IteHandle.
                        if (totalInseridoPedido == primeiroSequencialContainer)
                        {
                            //se for o primeiro item incluir os itens de acréscimo aqui
                            foreach (var webPedidoItemExcecao in webPedidoSubItens2
                            .Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item,
                                webPedidoSubItem, filial, webPedidoSubItem.IteHandle, this.integracao)))
                            {
                                _repositorio.Save(webPedidoItemExcecao);
                            }
                        }
                    }
                }
                else
                {
                    // A coded item whose code matches a Grupos3 with QuantidadeItensComposicao
                    // above zero is split. Its coded subitems share each unit as fractional lines,
                    // and its uncoded subitems become extras.
                    var categoriaFracionada = _repositorio.Consultar<Grupos3>(c =>
                            c.Codigo == pedidoItem.ExternalCode &&
                            c.QuantidadeItensComposicao > 0)
                        .FirstOrDefault();

                    if (categoriaFracionada != null)
                    {
                        // A split item without subitems produces no line at all and is skipped.
                        if (pedidoItem.SubItems == null)
                            continue;

                        var pedidoSubItensFracionados = pedidoItem.SubItems.Where(w => w.ExternalCode == null).ToList();
                        var pedidoSubItensAcrescimos = pedidoItem.SubItems.Where(w => w.ExternalCode != null).ToList();

                        int i = 0;
                        // One complete set of fractional lines is written per unit; for example,
                        // Quantity 2 writes the set twice, each with its own origin line.
                        while (i < pedidoItem.Quantity)
                        {
                            WebPedidoItem webPedidoItemOrigem = null;
                            // n is the number of coded subitems, so each line in a set stands for
                            // 1/n of one unit.
                            var totalCalcularQuantidade = pedidoItem.SubItems.Where(w => w.ExternalCode != null).Count();
                            decimal quantidadeCalculada = 0;
                            int sequencialPedidoSubItem = 1;
                            var maiorPreco = pedidoSubItensAcrescimos.Max(m => m.Price);
                            // Select runs lazily inside the foreach, so each mapped line sees the
                            // current webPedidoItemOrigem. The first line is mapped with null, and
                            // later lines with the first saved line of this set.
                            foreach (var webPedidoSubItem in pedidoSubItensAcrescimos.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedidoItemOrigem, webPedido, filial, this.integracao)))
                            {
                                totalInseridoPedido++;
                                webPedidoSubItem.Sequencia = totalInseridoPedido;
                                // Every line but the last gets 1/n, and the last gets 1 minus the
                                // running sum, so a set always adds up to exactly 1. With n = 3 in
                                // decimal, the last line is 0.3333333333333333333333333334.
                                if (sequencialPedidoSubItem < totalCalcularQuantidade)
                                    webPedidoSubItem.Quantidade = 1 / Convert.ToDecimal(totalCalcularQuantidade);
                                else
                                    webPedidoSubItem.Quantidade = 1 - quantidadeCalculada;

                                // The extras' combined TotalPrice is charged once per set, on its
                                // first line.
                                if (sequencialPedidoSubItem == 1)
                                    webPedidoSubItem.ValorAcrescimo = pedidoSubItensFracionados.Sum(s => s.TotalPrice);
                                else
                                    webPedidoSubItem.ValorAcrescimo = 0;

                                // Unit price is the highest subitem price times n, so each unit
                                // costs the highest price. For example, prices 30 and 40 with n =
                                // 2 give Valor 80, Quantidade 0.5, and Subtotal 40 per line, 80 in
                                // total.
                                webPedidoSubItem.Valor = maiorPreco * totalCalcularQuantidade;

                                webPedidoSubItem.Subtotal = webPedidoSubItem.Quantidade * webPedidoSubItem.Valor;
                                webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;
                                
                                    _repositorio.Save(webPedidoSubItem);

                                    // The first saved line of the set becomes the origin; the
                                    // extras are attached to it with Quantidade forced to 1.
                                    if (webPedidoItemOrigem == null)
                                    {
                                        webPedidoItemOrigem = webPedidoSubItem;
                                        foreach (var webPedidoItemExcecao in pedidoSubItensFracionados.Select(item =>
                                        _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItemOrigem, filial,
                                            webPedidoItemOrigem.IteHandle, this.integracao)))
                                        {
                                            webPedidoItemExcecao.Quantidade = 1;
                                            _repositorio.Save(webPedidoItemExcecao);
                                        }
                                    }

                                    quantidadeCalculada += webPedidoSubItem.Quantidade;

                                    sequencialPedidoSubItem++;
                                
                            }
                            i++;
                        }
                    }
                    else
                    {
                        // A coded item that is not split becomes one line, and every one of its
                        // subitems, coded or not, is saved as an extra under it.
                        var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, webPedido, filial, this.integracao);
                        totalInseridoPedido++;
                        webPedidoItem.Sequencia = totalInseridoPedido;
                        _repositorio.Save(webPedidoItem);

                        // The line is already saved, so skipping here only omits the extras.
                        if (pedidoItem.SubItems == null)
                            continue;

                        foreach (
                            var webPedidoItemExcecao in
                                pedidoItem.SubItems.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItem, filial, webPedidoItem.IteHandle, this.integracao)))
                        {
                            _repositorio.Save(webPedidoItemExcecao);
                        }
                    }
                }
            }

            // Without payments, the header is returned with no installments and no voucher.
            if (pedidoWeb.Payments == null)
                return webPedido.Handle;

            // Each payment becomes an installment due on the order date, or today when the order
            // has no date. The header is re-saved each time, so it ends up with the last payment's
            // CndHandle.
            foreach (var webPedidoParcela in pedidoWeb.Payments.Select(item => _webPedidoParcelaMap.ToWebPedidoParcela(item, webPedido, filial, webPedido.Data.HasValue ? webPedido.Data.Value : DateTime.Today, this.integracao)))
            {
                _repositorio.Save(webPedidoParcela);
                webPedido.CndHandle = webPedidoParcela.CndHandle;
                _repositorio.Save(webPedido);
            }

            // Voucher value is the sum of the iFood-sponsored share of the benefits with a listed
            // target. For example, ITEM with 5 and DELIVERY_FEE with 3 give 8; merchant-sponsored
            // shares are not counted.
            var valorVoucher = pedidoWeb.Benefits != null && pedidoWeb.Benefits.Where(w => this.listTargetDesc.Any(a => a == w.Target)).Any() ?
                pedidoWeb.Benefits.Where(w => this.listTargetDesc.Any(a => a == w.Target)).Sum(s => s.SponsorShipValues.Ifood) : 0;

            if (valorVoucher > 0)
            {
                // The voucher's payment condition comes from the integration's mapping with
                // supplier code VOUCHER; without one, the installment is saved with no CndHandle.
                var condicaoMapeada = _repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == "VOUCHER" && c.HandleIntegracao.Handle == this.integracao.Handle).FirstOrDefault();
                
                // The voucher is always a single installment 1, due like the payment installments,
                // with FormaPagto VOUCHER.
                var parcelaVoucher = new WebPedidoParcela()
                {
                    FilCnpj = filial.CgcCpf,
                    FilHandle = filial.Handle,
                    WebPedido = webPedido,
                    DataVencimento = webPedido.Data.HasValue ? webPedido.Data.Value : DateTime.Today,
                    Parcela = 1,
                    Valor = valorVoucher,
                    FormaPagto = "VOUCHER"
                };
                if (condicaoMapeada != null)
                {
                    parcelaVoucher.CndHandle = _repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();
                }
                _repositorio.Save(parcelaVoucher);
            }

            return webPedido.Handle;
        }

        /// <summary>
        /// Copies the iFood payload into the IFood* tables, each child row pointing at the saved
        /// order or its parent row. It runs inside the caller's transaction, so a failure here also
        /// undoes the customer and order. The customer and address copied are the values as
        /// ImportarPessoa rewrote them.
        /// </summary>
        private void GravarOrderDto(OrderDto pedidoIFood)
        {
            try
            {

                var order = new IFoodOrder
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
                // The order is saved first because the delivery method, merchant, payments,
                // customer, items and delivery address below all reference it.
                _repositorio.Save(order);

                var deliveryMethod = new IFoodDeliveryMethod
                {
                    Id = pedidoIFood.DeliveryMethod.Id,
                    DeliveryBy = pedidoIFood.DeliveryMethod.DeliveryBy,
                    MaxTime = pedidoIFood.DeliveryMethod.MaxTime,
                    MinTime = pedidoIFood.DeliveryMethod.MinTime,
                    Mode = pedidoIFood.DeliveryMethod.Mode,
                    Value = pedidoIFood.DeliveryMethod.Value,
                    Order = order
                };
                _repositorio.Save(deliveryMethod);

                var merchant = new IFoodMerchant
                {
                    Id = pedidoIFood.Merchant.Id,
                    Name = pedidoIFood.Merchant.Name,
                    Phones = pedidoIFood.Merchant.Phones.TransformarLista(','),
                    Order = order
                };
                _repositorio.Save(merchant);

                // The merchant address references the saved merchant rather than the order.
                var merchantAddress = new IFoodAddress
                {
                    City = pedidoIFood.Merchant.Address.City,
                    Country = pedidoIFood.Merchant.Address.Country,
                    FormattedAddress = pedidoIFood.Merchant.Address.FormattedAddress,
                    Merchant = merchant,
                    Neighborhood = pedidoIFood.Merchant.Address.Neighborhood,
                    PostalCode = pedidoIFood.Merchant.Address.PostalCode,
                    State = pedidoIFood.Merchant.Address.State,
                    StreetName = pedidoIFood.Merchant.Address.StreetName,
                    StreetNumber = pedidoIFood.Merchant.Address.StreetNumber
                };
                _repositorio.Save(merchantAddress);

                foreach (var paymentDto in pedidoIFood.Payments)
                {
                    var payments = new IFoodPayments
                    {
                        ChangeFor = paymentDto.ChangeFor,
                        Code = paymentDto.Code,
                        Collector = paymentDto.Collector,
                        ExternalCode = paymentDto.ExternalCode,
                        Issuer = paymentDto.Issuer,
                        Name = paymentDto.Name,
                        Order = order,
                        Prepaid = paymentDto.Prepaid,
                        Transaction = paymentDto.Transaction,
                        Value = paymentDto.Value
                    };
                    _repositorio.Save(payments);
                }

                var customer = new IFoodCustomer
                {
                    Email = pedidoIFood.Customer.Email,
                    Id = pedidoIFood.Customer.Id,
                    Name = pedidoIFood.Customer.Name,
                    Order = order,
                    OrdersCountOnRestaurant = pedidoIFood.Customer.OrdersCountOnRestaurant,
                    Phone = pedidoIFood.Customer.Phone,
                    TaxPayerIdentificationNumber = pedidoIFood.Customer.TaxPayerIdentificationNumber
                };
                _repositorio.Save(customer);


                foreach (var itemDto in pedidoIFood.Items)
                {
                    var item = new IFoodItem
                    {
                        Addition = itemDto.Addition,
                        Discount = itemDto.Discount,
                        ExternalCode = itemDto.ExternalCode,
                        Name = itemDto.Name,
                        Observations = itemDto.Observations,
                        Order = order,
                        Price = itemDto.Price,
                        Quantity = itemDto.Quantity,
                        SubItemsPrice = itemDto.SubItemsPrice,
                        TotalPrice = itemDto.TotalPrice
                    };
                    _repositorio.Save(item);

                    // Items without subitems are stored alone; subitems reference their saved
                    // item.
                    if (itemDto.SubItems == null)
                        continue;

                    foreach (var subItemDto in itemDto.SubItems)
                    {
                        var subItem = new IFoodSubItem
                        {
                            Addition = subItemDto.Addition,
                            Discount = subItemDto.Discount,
                            ExternalCode = subItemDto.ExternalCode,
                            Item = item,
                            Name = subItemDto.Name,
                            Price = subItemDto.Price,
                            Quantity = subItemDto.Quantity,
                            TotalPrice = subItemDto.TotalPrice
                        };
                        _repositorio.Save(subItem);
                    }
                }

                var deliveryAddress = new IFoodeDeliveryAddress
                {
                    City = pedidoIFood.DeliveryAddress.City,
                    Complement = pedidoIFood.DeliveryAddress.Complement,
                    Country = pedidoIFood.DeliveryAddress.Country,
                    FormattedAddress = pedidoIFood.DeliveryAddress.FormattedAddress,
                    Latitude = pedidoIFood.DeliveryAddress.Coordinates.Latitude,
                    Longitude = pedidoIFood.DeliveryAddress.Coordinates.Longitude,
                    Neighborhood = pedidoIFood.DeliveryAddress.Neighborhood,
                    Order = order,
                    PostalCode = pedidoIFood.DeliveryAddress.PostalCode,
                    Reference = pedidoIFood.DeliveryAddress.Reference,
                    State = pedidoIFood.DeliveryAddress.State,
                    StreetName = pedidoIFood.DeliveryAddress.StreetName,
                    StreetNumber = pedidoIFood.DeliveryAddress.StreetNumber
                };
                _repositorio.Save(deliveryAddress);

                // Benefits are written last, so returning here leaves everything else already
                // saved.
                if (pedidoIFood.Benefits == null || !pedidoIFood.Benefits.Any())
                    return;

                foreach (var benefitsDto in pedidoIFood.Benefits)
                {
                    var benefit = new IFoodBenefits
                    {
                        Value = benefitsDto.Value,
                        Order = order,
                        Target = benefitsDto.Target,
                        Type = benefitsDto.Type
                    };
                    _repositorio.Save(benefit);
                    // A sponsorship row is written for each sponsor whose value is zero or more,
                    // tagged IFOOD here and MERCHANT below, so zero values are recorded too.
                    if (benefitsDto.SponsorShipValues.Ifood >= 0)
                    {
                        var sponsor = new IFoodSponsorShipValues
                        {
                            Benefits = benefit,
                            Value = benefitsDto.SponsorShipValues.Ifood,
                            TypeBenefits = "IFOOD",
                            Currency = ""
                        };
                        _repositorio.Save(sponsor);
                    }

                    if (benefitsDto.SponsorShipValues.Merchant >= 0)
                    {
                        var sponsor = new IFoodSponsorShipValues
                        {
                            Benefits = benefit,
                            Value = benefitsDto.SponsorShipValues.Merchant,
                            TypeBenefits = "MERCHANT",
                            Currency = ""
                        };
                        _repositorio.Save(sponsor);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
