/*
 * Builds a printable account statement for one food order and sends it to the printer as many
 * times as the order's type asks. ImprimirExtratoPedidoTotal loads the order, its top-level items
 * and the table, card or counter identity, then fills one Extrato object with totals, customer
 * data, iFood delivery details, scheduling data, payment lines, printed items and deleted items.
 * The iFood part reads either the stored order JSON or the separate iFood tables, depending on
 * whether DadosJson is filled. Every query goes through managerBll, and the finished statement is
 * passed unchanged to Report.Extrato.Imprimir once per copy.
 */
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Entity;
using Zalneren.Entity.DTO.iFoodMerchant;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Infra.Extensions;
using Newtonsoft.Json;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        #region Extrato
        /// <summary>
        /// Returns false only when the order's card, table or seller record cannot be found; every
        /// other path, including those that print nothing, returns true. An empty
        /// destinoImpressaoExtratoUsuario means the order type's own print destination is used.
        /// Passing ehParaIgnorarFlagImprimirTipoPedido as true prints even when the order type has
        /// statement printing switched off, but a type with no print destination is still skipped.
        /// </summary>
        public bool ImprimirExtratoPedidoTotal(int handlePedido, string tipo, string destinoImpressaoExtratoUsuario,
                                               bool ehParaIgnorarFlagImprimirTipoPedido = false)
        {
            // Global parameter: when it reads "SIM" in any letter case, cancelled items stay on
            // the printed list. Only the item list is filtered by it; the product total further
            // down always adds every item.
            var ehParaImprimirProdutoCancelado =
                managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_COM_PRODUTO_CANC").ToUpper() ==
                "SIM";

            managerBll.Clear();
            // Only "Cartão" and "Mesa" enable the advance-payment lookup and the card or table
            // identity branches; any other value is handled as a counter or delivery order.
            var ehMesaAbertaOuCartao = tipo == "Cartão" || tipo == "Mesa";
            // Set to true and never changed here, so the payment-method block further down always
            // runs.
            var criarInformacoesSimplficadas = true;
            // Looks the order up by its handle; a missing order falls through every nested check
            // to the final return true without printing.
            var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();
            if (pedido != null)
            {
                // A type with no print destination prints nothing, even when the caller supplies
                // its own destination.
                if (pedido.TpedHandle.DestinoImpressao != null)
                {
                    // EhParaImprimirExtrato is compared with false rather than tested as true, so
                    // a null flag counts as permission to print.
                    if (ehParaIgnorarFlagImprimirTipoPedido ||
                        pedido.TpedHandle.EhParaImprimirExtrato != false)
                    {
                        // Counts all orders stored for the same person, this one included, and the
                        // layout shows it as the customer's number of orders at the store.
                        int totalPedidosMesmoCliente =
                            managerBll.Consultar<GPedidos>(c => c.PesHandle.Handle == pedido.PesHandle.Handle).Select(s => s.Handle).ToList().Count;
                        // Loads every item row of the order: top-level products, the components
                        // attached to them and cancelled rows. The full set feeds
                        // ValorTotalProdutos, while the printed list is narrowed below.
                        var todosUltimosItensPedidos = managerBll.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido).ToList();
                        if (todosUltimosItensPedidos.Any())
                        {
                            // Rows with a GipHandleOrigem are components of another item. They are
                            // left out here and read again per parent inside the item loop, so
                            // each component is printed under its parent and not as a separate
                            // line.
                            var itensPedidos =
                                todosUltimosItensPedidos.Where(w => !w.GipHandleOrigem.HasValue).ToList();
                            if (itensPedidos.Any())
                            {
                                if (!ehParaImprimirProdutoCancelado)
                                    itensPedidos = itensPedidos.Where(w => !w.CancData.HasValue).ToList();

                                // Compared in lower case, so "SIM" and "sim" both turn it on. When
                                // on, an exception's quantity is multiplied by the item quantity;
                                // for example 2 pizzas with 1 "no onion" prints a quantity of 2.
                                var consideraQtdItemQtdExcecao =
                                    managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "CONSIDERA_QTD_ITEM_QTD_EXCECAO")
                                        .ToLower() == "sim";
                                // Both advance amounts stay zero unless the order is a table or
                                // card and its situation is not "Baixado", so settled orders show
                                // no advance and SaldoPagar equals ValorTotal.
                                var valorPagtoAntecipado = 0m;
                                var valorPagtoFaturamentoAntecipado = 0m;
                                if (ehMesaAbertaOuCartao && pedido.FSituacao != "Baixado")
                                {
                                    // Advance payments made to this order itself (GpeHandleDestino
                                    // of 0) are summed net of change. For example, paid 50 with 10
                                    // change counts as 40.
                                    valorPagtoAntecipado = managerBll.Consultar<GPedidosPagto>(c =>
                                            c.GpeHandle.Handle == pedido.Handle &&
                                            c.GpeHandleDestino ==
                                            0)
                                        .ToList()
                                        .Sum(s => s.ValorPago - s.ValorTroco);

                                    // Payments whose GpeHandleDestino is above zero are summed the
                                    // same way into a separate value. Unlike the value above, it
                                    // is not subtracted when SaldoPagar is computed.
                                    valorPagtoFaturamentoAntecipado = managerBll.Consultar<GPedidosPagto>(c =>
                                            c.GpeHandle.Handle == pedido.Handle &&
                                            c.GpeHandleDestino >
                                            0)
                                        .ToList()
                                        .Sum(s => s.ValorPago - s.ValorTroco);
                                }

                                // Holds the identity printed in the header: code, people count,
                                // seller, password and the table label. One of the three branches
                                // below fills it.
                                MesaCartao mesaCartao = new MesaCartao();
                                // Card branch. It needs tipo "Cartão" and a positive card handle;
                                // a card that no longer exists stops the whole print with false.
                                if (tipo == "Cartão" && pedido.FoodsCartaoHandle > 0)
                                {
                                    var cartaoOrigem =
                                        managerBll.Consultar<FoodsCartoes>(c => c.Handle == pedido.FoodsCartaoHandle)
                                            .FirstOrDefault();
                                    if (cartaoOrigem == null)
                                        return false;
                                    mesaCartao.Handle = cartaoOrigem.Handle;
                                    // The card's own code is the main label. If the card is tied
                                    // to a table, the table number goes into NumeroMesaCartao; for
                                    // example, card 12 on table 5 prints "Cartao: 12" and "Mesa:
                                    // 5".
                                    mesaCartao.Codigo = $"Cartao: {cartaoOrigem.Codigo}";
                                    mesaCartao.QuantidadePessoas =
                                        Convert.ToInt32(pedido.FoodsQtdPessoas);
                                    mesaCartao.VendedorHandle =
                                        pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;
                                    mesaCartao.NumeroMesaCartao = cartaoOrigem.Mesa > 0
                                        ? $"Mesa: {cartaoOrigem.Mesa}"
                                        : string.Empty;
                                }
                                else if (tipo == "Mesa" && pedido.FoodsMesaHandle > 0)
                                {
                                    // Table branch. Same lookup and failure rule as the card
                                    // branch, but no second table label, because the code already
                                    // names the table.
                                    var mesaOrigem =
                                        managerBll.Consultar<FoodsMesas>(c => c.Handle == pedido.FoodsMesaHandle)
                                            .FirstOrDefault();
                                    if (mesaOrigem == null)
                                        return false;
                                    mesaCartao.Handle = mesaOrigem.Handle;
                                    mesaCartao.Codigo = $"Mesa: {mesaOrigem.Codigo}";
                                    mesaCartao.QuantidadePessoas =
                                        Convert.ToInt32(pedido.FoodsQtdPessoas);
                                    mesaCartao.VendedorHandle =
                                        pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;
                                    mesaCartao.NumeroMesaCartao = string.Empty;
                                }
                                else
                                {
                                    // Counter or other order. The counter password doubles as the
                                    // handle (0 when null), the label shows the order number, and
                                    // the password text is only filled when it is above zero. The
                                    // people count is fixed at 1.
                                    mesaCartao.Handle = pedido.FoodsBalcaoSenha ?? 0;
                                    mesaCartao.Codigo = $"Pedido: {pedido.Numero}";
                                    mesaCartao.Senha = pedido.FoodsBalcaoSenha != null
                                                       && pedido.FoodsBalcaoSenha > 0
                                        ? $"Senha: {pedido.FoodsBalcaoSenha}"
                                        : string.Empty;
                                    mesaCartao.QuantidadePessoas = 1;
                                    mesaCartao.VendedorHandle =
                                        pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;
                                    mesaCartao.NumeroMesaCartao = string.Empty;
                                }

                                // Keeps the divisor used for the per-person values at least 1. A
                                // table saved with 0 or a negative number of people would
                                // otherwise divide by zero further down.
                                if (mesaCartao.QuantidadePessoas <= 0)
                                    mesaCartao.QuantidadePessoas = 1;

                                // A seller handle of 0 means no seller, and the waiter name stays
                                // empty. A handle that points to a deleted seller aborts with
                                // false.
                                if (mesaCartao.VendedorHandle > 0)
                                {
                                    var vendedorOrigem =
                                        managerBll.Consultar<Vendedores>(c => c.Handle == mesaCartao.VendedorHandle)
                                            .FirstOrDefault();
                                    if (vendedorOrigem == null)
                                        return false;
                                    // Prefers the seller's nickname and uses the full name only
                                    // when the nickname is null or empty.
                                    mesaCartao.VendedorNome = !string.IsNullOrEmpty(vendedorOrigem.Apelido)
                                        ? vendedorOrigem.Apelido
                                        : vendedorOrigem.Nome;
                                }
                                else
                                    mesaCartao.VendedorNome = string.Empty;

                                // Takes the earliest entry time among the printed items, ordering
                                // by date and then by time, and joins the two fields into one
                                // DateTime. It later replaces the print-time DataHora below.
                                var itensPedidosOrganizado = itensPedidos.OrderBy(o => o.IData).ThenBy(o => o.IHora).Select(s => new
                                {
                                    HoraEntrada = new DateTime(s.IData.Value.Year,
                                        s.IData.Value.Month,
                                        s.IData.Value.Day,
                                        s.IHora.Value.Hour, s.IHora.Value.Minute, s.IHora.Value.Second)
                                }).First();

                                // Fills the header and the amounts known so far. DataHora is first
                                // set to the current time and is overwritten with the first item's
                                // entry time later on. NumeroPedido uses the order handle when the
                                // order has no number.
                                var extrato =
                                    new Extrato
                                    {
                                        LayoutQtdPedidosLoja = totalPedidosMesmoCliente,
                                        NumeroPedido = pedido.Numero ?? pedido.Handle,
                                        ControlePedido = pedido.Handle,
                                        EhExtratoPagtoParcial = false,
                                        Empresa = pedido.FilHandle.Nome,
                                        EmpresaEndereco =
                                            pedido.FilHandle.Endereco.Add(pedido.FilHandle.Numero.ToString(), ",")
                                                .Add(pedido.FilHandle.Bairro, "-"),
                                        EmpresaTelefoneCidade =
                                            $"Fone: {pedido.FilHandle.Fone}".Add(pedido.FilHandle.CidHandle.Cidade_Uf, "-"),
                                        Entregador =
                                            pedido.TraHandle != null ? pedido.TraHandle.Nome : string.Empty,
                                        MesaCartao =
                                            mesaCartao.Codigo,
                                        DataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                                        NomeGarcom = mesaCartao.VendedorNome.RemoverAcentos(),
                                        PedidoParaViagem = pedido.PedidoParaViagem,
                                        HorarioAgendamento = pedido.HorarioAgendamento == null ? "" : pedido.HorarioAgendamento,
                                        Observacao = !string.IsNullOrEmpty(pedido.Obs1)
                                            ? pedido.Obs1.ToUpper().RemoverAcentos()
                                            : string.Empty,
                                        Senha = mesaCartao.Senha,
                                        NumeroMesa = mesaCartao.NumeroMesaCartao,
                                        ValorPagtoAntecipado = valorPagtoAntecipado,
                                        ValorPagtoFaturamentoAntecipado = valorPagtoFaturamentoAntecipado,
                                        ValorTotalProdutos = todosUltimosItensPedidos.Sum(s => s.ItemTotal),
                                        ValorFrete = pedido.ValorFrete,
                                        ValorAcrescimo = pedido.ValorFinanc,
                                        ValorDesconto = pedido.TotalDesconto,
                                        ValorOutros = pedido.ValorOutros,
                                        ValorTroco = pedido.ValorTroco
                                    };
                                // Obs2 to Obs6 are appended to Obs1 in order, upper-cased and
                                // without accents, with no separator between them. Empty ones are
                                // skipped.
                                foreach (var observacaoAdicional in new[] { pedido.Obs2, pedido.Obs3, pedido.Obs4, pedido.Obs5, pedido.Obs6 })
                                {
                                    if (!string.IsNullOrEmpty(observacaoAdicional))
                                        extrato.Observacao += observacaoAdicional.ToUpper().RemoverAcentos();
                                }
                                // Worked example: products 100 + freight 10 + surcharge 5 + others
                                // 0 − discount 15 gives 100. With 4 people, ValorPessoa is 25.
                                // With 40 paid in advance, SaldoPagar is 60 and
                                // ValorPessoaSaldoPagar is 15.
                                extrato.ValorTotal = extrato.ValorTotalProdutos + pedido.ValorFrete +
                                                     extrato.ValorAcrescimo
                                                     + extrato.ValorOutros -
                                                     extrato.ValorDesconto;
                                extrato.ValorPessoa = extrato.ValorTotal / mesaCartao.QuantidadePessoas;
                                extrato.SaldoPagar = extrato.ValorTotal - valorPagtoAntecipado;
                                extrato.ValorPessoaSaldoPagar =
                                    extrato.SaldoPagar / mesaCartao.QuantidadePessoas;
                                // Customer name and full address are upper-cased and passed
                                // through RemoverCaracteresEspeciais. An empty complement becomes
                                // "" before any iFood data replaces it.
                                extrato.NomeCliente = pedido.CliNome.ToUpper().RemoverCaracteresEspeciais();
                                extrato.EnderecoCliente =
                                    pedido.CliEnderecoCompleto.ToUpper().RemoverCaracteresEspeciais();
                                extrato.ComplementoCliente = !string.IsNullOrEmpty(pedido.CliComplemento)
                                    ? pedido.CliComplemento.ToUpper().RemoverCaracteresEspeciais()
                                    : "";
                                extrato.ObservacaoDelivery = "";

                                #region todas informações sobre iFood e iFood Simplificado

                                // Resets every iFood-only layout field first, so non-iFood orders
                                // print them empty or zero. LayoutObservacao starts as a copy of
                                // the already joined Observacao, and iFood notes are added to it
                                // afterwards.
                                extrato.LayoutContatoIfood = "";
                                extrato.NumeroPedidoIfood = "";
                                extrato.LayoutObservacao = extrato.Observacao;
                                extrato.ValorVoucherIFood = 0;
                                // The web order linked to this order decides whether the iFood
                                // block runs. It also feeds the voucher lookup in the payment
                                // section, so it is kept outside the block.
                                var webPedido =
                                    managerBll.Consultar<WebPedido>(c => c.GpeHandle == pedido.Handle).FirstOrDefault();
                                // Runs only for web orders that carry an iFood id.
                                // NumeroPedidoIfood shows the web handle, not the iFood id.
                                if (webPedido != null && !string.IsNullOrEmpty(webPedido.IfoodId))
                                {
                                    extrato.NumeroPedidoIfood = webPedido.HandleWeb.ToString();
                                    // Starts as an empty object, so the later reads from it have a
                                    // value even when DadosJson is empty. The JSON is only
                                    // deserialized when present.
                                    RetornoOrder iFoodOrder = new RetornoOrder();
                                    if (!string.IsNullOrEmpty(webPedido.DadosJson))
                                        iFoodOrder = JsonConvert.DeserializeObject<RetornoOrder>(webPedido.DadosJson);

                                    // The stored iFood delivery address is preferred for the
                                    // complement. The address inside the JSON is used only when no
                                    // stored address exists and the JSON has delivery data. In
                                    // both cases complement and reference are joined with a space
                                    // and upper-cased.
                                    var deliveryAddress =
                                        managerBll.Consultar<IFoodeDeliveryAddress>(c =>
                                            c.Order.Reference == webPedido.IfoodId).FirstOrDefault();
                                    if (deliveryAddress != null)
                                        extrato.ComplementoCliente = string.Format("{0} {1}",
                                            deliveryAddress.Complement, deliveryAddress.Reference)
                                            .ToUpper();
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(webPedido.DadosJson) && iFoodOrder.Delivery != null)
                                            extrato.ComplementoCliente = string.Format("{0} {1}",
                                                iFoodOrder.Delivery.DeliveryAddress.Complement,
                                                iFoodOrder.Delivery.DeliveryAddress.Reference).ToUpper();
                                    }

                                    //obs metodo delivery
                                    var deliveryMethod =
                                        managerBll.Consultar<IFoodDeliveryMethod>(c =>
                                            c.Order.Reference == webPedido.IfoodId).FirstOrDefault();
                                    // The delivery-method note is built by montarObsMetodoDelivery
                                    // only when a stored delivery method exists; otherwise
                                    // ObservacaoDelivery stays "".
                                    if (deliveryMethod != null)
                                        extrato.ObservacaoDelivery =
                                            montarObsMetodoDelivery(deliveryMethod);

                                    // The iFood contact line is "Delivery iFood", a newline and
                                    // then the customer's phone. The phone comes from the stored
                                    // customer when a stored iFood order exists, and from the JSON
                                    // otherwise.
                                    extrato.LayoutContatoIfood = "Delivery iFood";
                                    var iFoodeOrder =
                                        managerBll.Consultar<IFoodOrder>(c => c.Reference == webPedido.IfoodId)
                                            .FirstOrDefault();
                                    var iFoodCustomer = new IFoodCustomer();
                                    if (iFoodeOrder != null)
                                    {
                                        iFoodCustomer =
                                            managerBll.Consultar<IFoodCustomer>(c =>
                                                c.Order.Handle == iFoodeOrder.Handle).FirstOrDefault();

                                        // Stored-order path: phone from the customer linked to the
                                        // stored order. The order's Observations are appended to
                                        // LayoutObservacao with no separator. The complement and
                                        // reference come from the stored address, or null when
                                        // there is none.
                                        extrato.LayoutContatoIfood = extrato.LayoutContatoIfood +
                                                                     Environment.NewLine +
                                                                     iFoodCustomer.Phone;
                                        if (!string.IsNullOrEmpty(iFoodeOrder.Observations))
                                            extrato.LayoutObservacao += iFoodeOrder.Observations;

                                        extrato.LayoutComplemento = deliveryAddress?.Complement;
                                        extrato.LayoutReferencia = deliveryAddress?.Reference;
                                    }
                                    else
                                    {
                                        // JSON path: phone, ExtraInfo and, when delivery data
                                        // exists, the complement and reference all come from the
                                        // deserialized order.
                                        extrato.LayoutContatoIfood = extrato.LayoutContatoIfood +
                                                                     Environment.NewLine +
                                                                     iFoodOrder.Customer.Phone.Complete;
                                        if (!string.IsNullOrEmpty(iFoodOrder.ExtraInfo))
                                            extrato.LayoutObservacao += iFoodOrder.ExtraInfo;

                                        if (iFoodOrder.Delivery != null)
                                        {
                                            extrato.LayoutComplemento =
                                                iFoodOrder.Delivery.DeliveryAddress.Complement;
                                            extrato.LayoutReferencia =
                                                iFoodOrder.Delivery.DeliveryAddress.Reference;
                                        }
                                    }

                                    //informações sobre pagamento online
                                    if (!string.IsNullOrEmpty(webPedido.DadosJson))
                                        extrato.LayoutPagoOnLine = iFoodOrder.Payments.Methods
                                            .Where(w => w.Prepaid == true).Any();
                                    else
                                    {
                                        var ifoodpayments = managerBll.Consultar<IFoodPayments>(c =>
                                                c.Order.Reference == webPedido.IfoodId &&
                                                c.Prepaid == true).ToList();

                                        if (ifoodpayments.Any())
                                            extrato.LayoutPagoOnLine = true;
                                        else
                                            extrato.LayoutPagoOnLine = false;
                                    }

                                    //informações sobre beneficios
                                    if (!string.IsNullOrEmpty(webPedido.DadosJson))
                                    {
                                        extrato.ValorVoucherIFood = 0;
                                        if (iFoodOrder.Benefits != null && iFoodOrder.Benefits.Any())
                                        {
                                            foreach (var benefitForaZalnerenLib in iFoodOrder.Benefits.Where(w =>listTargetDesc.Any(a => a == w.Target)))
                                            {
                                                foreach (var iFoodSponsorShipValues in benefitForaZalnerenLib
                                                    .SponsorshipValues)
                                                {
                                                    if (iFoodSponsorShipValues.Name == "IFOOD")
                                                        extrato.ValorVoucherIFood += iFoodSponsorShipValues.Value;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Voucher without JSON: sums every stored sponsorship
                                        // value of this iFood order whose TypeBenefits is "IFOOD".
                                        // Only this path also fills the three delivery-method
                                        // labels below.
                                        var benefitZalnerenLib = managerBll
                                            .Consultar<IFoodSponsorShipValues>(c =>
                                                c.Benefits.Order.Reference == webPedido.IfoodId &&
                                                c.TypeBenefits.Equals("IFOOD"));

                                        if (benefitZalnerenLib.Any())
                                            extrato.ValorVoucherIFood = benefitZalnerenLib.Sum(s => s.Value);

                                        var metodoDeliveryInformacoesSimplificada = managerBll
                                            .Consultar<IFoodDeliveryMethod>(c =>
                                                c.Order.Reference == webPedido.IfoodId).FirstOrDefault();
                                        if (metodoDeliveryInformacoesSimplificada != null)
                                        {
                                            // Any method id other than DEFAULT or ECONOMIC prints
                                            // "Área Especial". Likewise any mode other than
                                            // DELIVERY or TAKEOUT prints "Interno", and any
                                            // DeliveryBy other than MERCHANT or IFOOD prints
                                            // "Cliente".
                                            extrato.DeliveryMetodo =
                                                metodoDeliveryInformacoesSimplificada.Id == "DEFAULT"
                                                    ? "Padrão"
                                                    : metodoDeliveryInformacoesSimplificada.Id == "ECONOMIC"
                                                        ? "Econômica"
                                                        : "Área Especial";

                                            extrato.DeliveryModo =
                                                metodoDeliveryInformacoesSimplificada.Mode == "DELIVERY"
                                                    ? "Delivery"
                                                    : metodoDeliveryInformacoesSimplificada.Mode == "TAKEOUT"
                                                        ? "Retirar"
                                                        : "Interno";

                                            extrato.DeliveryBy =
                                                metodoDeliveryInformacoesSimplificada.DeliveryBy == "MERCHANT"
                                                    ? "Entrega Própria"
                                                    : metodoDeliveryInformacoesSimplificada.DeliveryBy == "IFOOD"
                                                        ? "Entrega IFood"
                                                        : "Cliente";
                                        }
                                    }
                                }

                                //telefone do cliente
                                extrato.LayoutTelefoneCliente = pedido.CliFone != null ? pedido.CliFone : "";
                                // A stored phone containing "ID" is replaced with the person's
                                // newest phone (highest handle) whose number lacks "ID". The
                                // unmasked number is preferred, and the field is left empty when
                                // no such phone exists.
                                PessoasFone foneCliente;
                                if (extrato.LayoutTelefoneCliente.Contains("ID"))
                                {
                                    foneCliente = managerBll
                                        .Consultar<PessoasFone>(c =>
                                            c.PesHandle.Handle == pedido.PesHandle.Handle &&
                                            !c.Numero.Contains("ID"))
                                        .OrderByDescending(o => o.Handle).FirstOrDefault();

                                    if (foneCliente != null)
                                        extrato.LayoutTelefoneCliente =
                                            string.IsNullOrEmpty(foneCliente.NumeroSemMascara)
                                                ? foneCliente.Numero
                                                : foneCliente.NumeroSemMascara;
                                    else
                                        extrato.LayoutTelefoneCliente = "";
                                }

                                #endregion

                                // A null or empty postal code falls back to the fixed string
                                // "99999999". Neighbourhood and city become "" when null;
                                // otherwise they are upper-cased and passed through
                                // RemoverCaracteresEspeciais.
                                extrato.CepCliente = pedido.CliCep == null || pedido.CliCep == ""
                                    ? "99999999"
                                    : pedido.CliCep.ToUpper().RemoverCaracteresEspeciais();
                                extrato.BairroCliente = pedido.CliBairro == null
                                    ? ""
                                    : pedido.CliBairro.ToUpper().RemoverCaracteresEspeciais();
                                extrato.CidadeCliente = pedido.CliCidadeEstado == null
                                    ? ""
                                    : pedido.CliCidadeEstado.ToUpper().RemoverCaracteresEspeciais();
                                extrato.TelefoneCliente = pedido.CliFone;
                                // Counter orders are "Balcão". A delivery order counts as delivery
                                // only when a transporter is assigned; otherwise, like any other
                                // order, it prints as pickup ("Retirar"). The layout variant
                                // prints the same choice as BALCÃO, ENTREGA or RETIRAR.
                                extrato.TipoEntrega =
                                    $"{(pedido.FoodsBalcao ? "Balcão" : (pedido.FoodsDelivery && pedido.TraHandle != null ? "Delivery" : "Retirar"))}"
                                    .ToUpper();
                                extrato.LayoutTipoEntrega =
                                    $"{(pedido.FoodsBalcao ? "BALCÃO" : (pedido.FoodsDelivery && pedido.TraHandle != null ? "ENTREGA" : "RETIRAR"))}"
                                    .ToUpper();

                                // Overwrites the print time set earlier with the entry time of the
                                // earliest printed item, formatted dd/MM/yyyy HH:mm.
                                extrato.DataHora = itensPedidosOrganizado.HoraEntrada.ToString("dd/MM/yyyy HH:mm");
                                //adicionar os dados do agendamento
                                if (pedido.TpedHandle.Modelo.Handle == 160)
                                {
                                    // For order types whose model handle is 160, the scheduling
                                    // record of the order supplies the arrival time, the date
                                    // range and the weekdays.
                                    AgendamentoPedido dataAgendamento = managerBll.Consultar<AgendamentoPedido>(c => c.GPedidos.Handle == pedido.Handle).FirstOrDefault();
                                    DateTime horaChegada = dataAgendamento.HoraChegada.Value;
                                    string horaParametro = horaChegada.ToString("HH:mm");
                                    // Looks for a list entry whose Valor contains the arrival time
                                    // as HH:mm. Its Descricao is printed when one is found;
                                    // otherwise the raw time is printed.
                                    TradeListas listaDeHorarios = managerBll.Consultar<TradeListas>(c => c.Valor.Contains(horaParametro)).FirstOrDefault();
                                    var periodo = dataAgendamento.DataInicial.Date.ToString("dd/MM/yyyy") + " - " + dataAgendamento.DataFinal.Date.ToString("dd/MM/yyyy");
                                    string diasAgenda = "";
                                    // Weekday flags equal to 1 add abbreviations in
                                    // Sunday-to-Saturday order, each followed by a space. For
                                    // example, Monday and Wednesday set give "Seg Qua ".
                                    if (dataAgendamento.Domingo == 1)
                                        diasAgenda += "Dom ";
                                    if (dataAgendamento.Segunda == 1)
                                        diasAgenda += "Seg ";
                                    if (dataAgendamento.Terca == 1)
                                        diasAgenda += "Ter ";
                                    if (dataAgendamento.Quarta == 1)
                                        diasAgenda += "Qua ";
                                    if (dataAgendamento.Quinta == 1)
                                        diasAgenda += "Qui ";
                                    if (dataAgendamento.Sexta == 1)
                                        diasAgenda += "Sex ";
                                    if (dataAgendamento.Sabado == 1)
                                        diasAgenda += "Sab ";

                                    extrato.HorarioAgendamento = listaDeHorarios == null ? horaParametro : listaDeHorarios.Descricao;
                                    extrato.DiasAgendamento = diasAgenda;
                                    extrato.DataAgendamento = periodo;
                                }
                                // The forecast time is the order's time plus its PrevisaoMinutos;
                                // for example, 19:10 with 45 minutes gives 19:55.
                                extrato.Previsao = pedido.IHora.Value.AddMinutes(pedido.PrevisaoMinutos);
                                #region Itens extrato
                                #region Forma de Pagamento
                                // Builds the payment-method lines from the order's installments,
                                // sorted by condition description.
                                if (criarInformacoesSimplficadas)
                                {
                                    //obter a condição a partir do pagamento na web caso exista
                                    WebPedidoParcela parcelaWeb = webPedido != null
                                        ? managerBll.Consultar<WebPedidoParcela>(c =>
                                            c.WebPedido.Handle == webPedido.Handle &&
                                            c.FormaPagto == "VOUCHER").FirstOrDefault()
                                        : null;

                                    //desconsiderar do extrato do cliente a condição que foi informada no pagamento quando for pedido web
                                    int condicaoVoucher = parcelaWeb != null && !extrato.LayoutPagoOnLine
                                        ? parcelaWeb.CndHandle.Handle
                                        : 0;


                                    var PParcelas = managerBll.Consultar<GPedidosParc>(c =>
                                        c.GpeHandle.Handle == pedido.Handle && c.CndHandle.Handle != condicaoVoucher);
                                    extrato.FormaPagtoExtrato = PParcelas
                                        .Select(s => new ExtratoFormaPagto
                                        {
                                            Descricao = s.CndHandle.Descricao,
                                            Valor = s.Valor
                                        })
                                        .OrderBy(o => o.Descricao).ToList();
                                }
                                #endregion

                                // One statement line per printed top-level item, in handle order.
                                // Each item's components are folded into its line.
                                foreach (var item in itensPedidos.OrderBy(o => o.Handle))
                                {
                                    var itemPedido = item.IteHandle;
                                    var quantidade = item.ItemQuant;

                                    var total = item.ItemTotal;
                                    var handleItemPedido = item.Handle;
                                    // Starts the exception text from the item's exception
                                    // descriptions plus its observation, combined through Add with
                                    // a comma. Component observations are added to it further
                                    // down.
                                    var excecao = item.ExcecoesListaDescricao.RemoverCaracteresEspeciais()
                                        .Add(item.Observacao.RemoverCaracteresEspeciais(), ",");
                                    //obter os itens que estão compondo o item em questão
                                    var itensComposicoes = managerBll
                                        .Consultar<GItensPed>(w => w.GipHandleOrigem == handleItemPedido);
                                    var descricaoItemComposicao = item.IteHandle.DescricaoGrupos2Grupos3
                                                                  + GetDescricaoComposicao(itensComposicoes);
                                    // With components, the unit value is the components' total
                                    // plus the item's own total; for example, 12 + 8 gives 20.
                                    // Without components it is ItemValor + ValorAcrescimo /
                                    // ItemQuant: division comes first, so 10 + 2/2 gives 11.
                                    var valor = itensComposicoes.Any()
                                        ? itensComposicoes.Sum(s => s.ItemTotal) + item.ItemTotal
                                        : item.ItemValor + item.ValorAcrescimo / item.ItemQuant;
                                    // Ordem joins the item handle, composition description,
                                    // exceptions and the value formatted with two decimals into
                                    // one key string. Lines that are the same in all four parts
                                    // produce the same key.
                                    var ordem =
                                        $"{item.IteHandle.Handle}{descricaoItemComposicao}{excecao}{$"{valor:n2}"}";
                                    var extratoItem = new ExtratoItem
                                    {
                                        Codigo = item.IteHandle.Codigo,
                                        DescricaoItem = item._DescricaoImpressaoFoods,
                                        Qtd = quantidade,
                                        Valor = valor,
                                        Total = total,
                                        Ordem = ordem,
                                        Composicao = string.Empty,
                                        ItemUnd = item.IteHandle.UniHandle == null
                                            ? ""
                                            : item.IteHandle.UniHandle.Sigla,
                                    };

                                    // Exceptions of the item. When the item has components and its
                                    // group allows composition, only exceptions flagged as
                                    // composition exceptions are kept; otherwise only the
                                    // non-composition ones.
                                    var exceocesItem = managerBll.Consultar<GItensPedExcecao>(c =>
                                        c.GipHandle.Handle == item.Handle);

                                    if (itensComposicoes.Any() && item.IteHandle.Gr2Handle.PossuiComposicao)
                                        exceocesItem = exceocesItem.Where(w => w.EhExcComposicao == true);
                                    else
                                        exceocesItem = exceocesItem.Where(w => w.EhExcComposicao == false);

                                    // Composed products print the group description as the item
                                    // name. Their own composition description opens the
                                    // pipe-separated Composicao text that components extend below.
                                    if (item.IteHandle.Gr2Handle.PossuiComposicao)
                                    {
                                        extratoItem.DescricaoItem =
                                            item.IteHandle.DescricaoGrupos2Grupos3;

                                        extratoItem.Composicao = extratoItem.Composicao +
                                                                 item.IteHandle.DescricaoParaComposicao + "|";
                                    }

                                    // The first composition/exception block describes the item
                                    // itself. Its exceptions are scaled by the item quantity when
                                    // the quantity parameter above is on, and its observation is
                                    // added with quantity 0.
                                    var exceCompAux = new CompExcecao()
                                    {
                                        Descricao = item.IteHandle.Gr2Handle.PossuiComposicao
                                            ? item.IteHandle.DescricaoParaComposicao
                                            : item._DescricaoImpressaoFoods,
                                        Quantidade = item.ItemQuant,
                                        ListaExcecao = new List<Texto>(),
                                        ListaObservacao = new List<Texto>()
                                    };

                                    foreach (var exceItemPedido in exceocesItem)
                                    {
                                        exceCompAux.ListaExcecao.Add(new Texto
                                        {
                                            Descricao = exceItemPedido.ExcHandle.Excecao,
                                            Quantidade = consideraQtdItemQtdExcecao
                                                ? item.ItemQuant * exceItemPedido.Quantidade
                                                : exceItemPedido.Quantidade
                                        });
                                    }

                                    if (!string.IsNullOrEmpty(item.Observacao))
                                        exceCompAux.ListaObservacao.Add(new Texto
                                        {
                                            Descricao = item.Observacao,
                                            Quantidade = 0
                                        });

                                    extratoItem.ListaComposicaoExcecao.Add(exceCompAux);


                                    // The item observation and the exception text each gain every
                                    // component's observation, combined through Add with a comma.
                                    extratoItem.Observacao =
                                        item.Observacao.RemoverCaracteresEspeciais();
                                    foreach (var composicao in itensComposicoes)
                                    {
                                        excecao = excecao.Add(
                                            composicao.Observacao.RemoverCaracteresEspeciais(), ",");

                                        extratoItem.Observacao = extratoItem.Observacao.Add(
                                            composicao.Observacao.RemoverCaracteresEspeciais(), ",");
                                    }

                                    extratoItem.Excecao = excecao;
                                    // Splits the comma-joined exception text into one trimmed
                                    // entry per non-empty part. Any exception while splitting,
                                    // such as a null string, replaces the list with an empty one
                                    // instead of stopping the print.
                                    try
                                    {
                                        //adicionar a lista de excessões, comentários e composições
                                        var strExcecao = extratoItem.Excecao;
                                        extratoItem.ListaExcecao.AddRange(strExcecao.Split(',')
                                            .Where(w => w.Length > 0).Select(s => new Texto
                                            {
                                                Descricao = s.Trim()
                                            }));
                                    }
                                    catch (Exception)
                                    {
                                        extratoItem.ListaExcecao = new List<Texto>();
                                    }

                                    // Same splitting and fallback for the observation text.
                                    try
                                    {
                                        var strObservacao = extratoItem.Observacao;
                                        extratoItem.ListaObservacao.AddRange(strObservacao.Split(',')
                                            .Where(w => w.Length > 0).Select(s => new Texto
                                            {
                                                Descricao = s.Trim()
                                            }));
                                    }
                                    catch (Exception)
                                    {
                                        extratoItem.ListaObservacao = new List<Texto>();
                                    }

                                    // Exception text without observations: only the item's own
                                    // exception descriptions, split into the third list with the
                                    // same fallback.
                                    extratoItem.ExcecaoSemObservacao =
                                        item.ExcecoesListaDescricao.RemoverCaracteresEspeciais();
                                    try
                                    {
                                        //adicionar a lista de excessões, comentários e composições
                                        var strExcecao = extratoItem.ExcecaoSemObservacao;
                                        extratoItem.ListaExcecaoSemObservacao.AddRange(strExcecao.Split(',')
                                            .Where(w => w.Length > 0).Select(s => new Texto
                                            {
                                                Descricao = s.Trim()
                                            }));
                                    }
                                    catch (Exception)
                                    {
                                        extratoItem.ListaExcecaoSemObservacao = new List<Texto>();
                                    }

                                    if (itensComposicoes.Any())
                                    {
                                        // The composition list starts with the parent item and its
                                        // quantity. Each component is then appended with its own
                                        // quantity.
                                        extratoItem.ListaComposicao = new List<Texto>
                                    {
                                        new Texto
                                        {
                                            Quantidade = quantidade,
                                            Descricao = item.IteHandle.DescricaoParaComposicao
                                        }
                                    };
                                        foreach (var composicao in itensComposicoes)
                                        {
                                            extratoItem.ListaComposicao.Add(new Texto
                                            {
                                                Quantidade = composicao.ItemQuant,
                                                Descricao = composicao.IteHandle.DescricaoParaComposicao
                                            });

                                            // The line's quantity and total grow with every
                                            // component, and the unit value becomes total divided
                                            // by quantity. For example, parent 1 × 8 plus
                                            // component 1 × 6 gives Qtd 2, Total 14, Valor 7,
                                            // which replaces the value computed before the loop.
                                            quantidade += composicao.ItemQuant;
                                            total += composicao.ItemTotal;
                                            valor = total / quantidade;

                                            extratoItem.DescricaoItem =
                                                itemPedido.DescricaoGrupos2Grupos3;
                                            extratoItem.Composicao = extratoItem.Composicao +
                                                                     composicao.IteHandle
                                                                         .DescricaoParaComposicao + "|";

                                            extratoItem.Qtd = quantidade;
                                            extratoItem.Valor = valor;
                                            extratoItem.Total = total;
                                            //apenas os itens das composições que estão com excessões
                                            exceocesItem = managerBll.Consultar<GItensPedExcecao>(c =>
                                                c.GipHandle.Handle == composicao.Handle &&
                                                c.EhExcComposicao ==
                                                true);
                                            if (exceocesItem != null)
                                            {
                                                exceCompAux = new CompExcecao()
                                                {
                                                    Descricao = composicao.IteHandle
                                                        .DescricaoParaComposicao,
                                                    Quantidade = composicao.ItemQuant,
                                                    ListaExcecao = new List<Texto>(),
                                                    ListaObservacao = new List<Texto>()
                                                };

                                                //se for um produto que está compondo o produto em questão eu consider a quantidade da exceção
                                                foreach (var exceItemPedido in exceocesItem)
                                                {
                                                    exceCompAux.ListaExcecao.Add(new Texto
                                                    {
                                                        Descricao = exceItemPedido.ExcHandle.Excecao,
                                                        Quantidade = exceItemPedido.Quantidade
                                                    });
                                                }

                                                if (!string.IsNullOrEmpty(composicao.Observacao))
                                                    exceCompAux.ListaObservacao.Add(new Texto
                                                    {
                                                        Descricao = composicao.Observacao,
                                                        Quantidade = 0
                                                    });

                                                extratoItem.ListaComposicaoExcecao.Add(exceCompAux);
                                            }
                                        }

                                        // Turns the pipe list into commas and drops the trailing
                                        // one. For example, "Pizza|Borda|" becomes "Pizza, Borda,
                                        // ", is trimmed to "Pizza, Borda," and is cut by one
                                        // character to "Pizza, Borda".
                                        if (!string.IsNullOrEmpty(extratoItem.Composicao))
                                            extratoItem.Composicao = extratoItem.Composicao
                                                .Replace("|", ", ").Trim()
                                                .Substring(0,
                                                    extratoItem.Composicao.Replace("|", ", ").Trim().Length - 1)
                                                .RemoverCaracteresEspeciais();
                                    }
                                    else
                                        extratoItem.ListaComposicao = new List<Texto>();


                                    // DescricaoItem2 keeps the name before the composition and
                                    // exception text are appended, so templates can choose either
                                    // form.
                                    extratoItem.DescricaoItem2 = extratoItem.DescricaoItem;

                                    // The composition goes on a new line. The exceptions follow on
                                    // another, after the "EXC:" prefix.
                                    if (!string.IsNullOrEmpty(extratoItem.Composicao))
                                        extratoItem.DescricaoItem =
                                            extratoItem.DescricaoItem + "\n\r" + extratoItem.Composicao;

                                    if (!string.IsNullOrEmpty(extratoItem.Excecao))
                                        extratoItem.DescricaoItem =
                                            extratoItem.DescricaoItem + "\n\r EXC: " +
                                            extratoItem.Excecao;


                                    extrato.ItensDoExtrato.Add(extratoItem);
                                }

                                #region Itens Extrato Excluidos

                                // Items deleted from this order are read from the deletion log and
                                // listed separately, in log-handle order. Null quantity, value or
                                // total print as 0, and LogHora shows day, month, hour and minute
                                // of the deletion.
                                var itensExluidosPedidoAntecipado = managerBll
                                    .Consultar<LogExclusao_G_ITENS_PED>(c => c.GPE_HANDLE.Handle == handlePedido)
                                    .ToList();
                                foreach (var itemExcAntecipado in itensExluidosPedidoAntecipado.OrderBy(o =>
                                    o.Handle))
                                {
                                    decimal? p_item_quant = itemExcAntecipado.ITEM_QUANT;
                                    decimal? p_item_total = itemExcAntecipado.ITEM_TOTAL;
                                    string excecao = itemExcAntecipado.EXCECOES_LISTA_HANDLE
                                        .RemoverCaracteresEspeciais()
                                        .Add(itemExcAntecipado.OBSERVACAO.RemoverCaracteresEspeciais(), ",");
                                    decimal? item_valor = itemExcAntecipado.ITEM_VALOR;

                                    // The key for deleted items follows the same pattern as
                                    // printed items, with an empty composition part.
                                    var ordem =
                                        $"{itemExcAntecipado.ITE_HANDLE.Handle}{""}{excecao}{$"{item_valor:n2}"}";
                                    var extratoItem = new ExtratoItem
                                    {
                                        Codigo = itemExcAntecipado.ITE_HANDLE.Codigo,
                                        DescricaoItem = itemExcAntecipado.ITE_HANDLE.Descricao,
                                        DescricaoItem2 = itemExcAntecipado.ITE_HANDLE.Descricao,
                                        Qtd = p_item_quant ?? 0,
                                        Valor = item_valor ?? 0,
                                        Total = p_item_total ?? 0,
                                        Ordem = ordem,
                                        Composicao = string.Empty,
                                        LogHora =
                                            $"{itemExcAntecipado.LOG_DATA.Value.ToString("dd/MM")} {itemExcAntecipado.LOG_HORA.Value.ToString("HH:mm")}",
                                        LogUsuario = itemExcAntecipado.LOG_USUARIO,
                                        ListaComposicao = new List<Texto>(),
                                    };
                                    extrato.ItensDoExtratoExcluidos.Add(extratoItem);
                                }

                                #endregion

                                #region imprimirExtrato
                                // One report instance prints the same statement once per copy set
                                // on the order type; a copy count of 0 prints nothing and still
                                // returns true.
                                var extratoBLL = new Report.Extrato();
                                for (int numeroCopia = 0;
                                    numeroCopia < pedido.TpedHandle.QtdViasExtratoFoods;
                                    numeroCopia++)
                                {
                                    // A non-empty destination from the caller wins over the order
                                    // type's default destination for every copy.
                                    string destinoImpressao = string.IsNullOrEmpty(destinoImpressaoExtratoUsuario)
                                                              ? pedido.TpedHandle.DestinoImpressao.Destino
                                                              : destinoImpressaoExtratoUsuario;

                                    // The order type's template path selects the layout used to
                                    // print.
                                    extratoBLL.Imprimir(extrato, destinoImpressao, pedido.TpedHandle.PathModeloExtratoFoods);
                                }

                                #endregion

                                #endregion

                                return true;
                            }
                        }
                    }
                }
            }

            // Reached when the order is missing, the type has no destination, printing is disabled
            // or the order has no top-level items. These cases also report true.
            return true;
        }
        #endregion
    }
}
