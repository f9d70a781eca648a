/*
 * Turns an incoming WhatsApp order into local Web* staging records (customer, customer address,
 * order, items with their extras, and one payment installment) inside a single database
 * transaction. An order whose handle was already imported is skipped, so a repeated call does
 * nothing. Any exception rolls back every record saved in the call, and the method returns a
 * failed RetornoDto carrying the exception message. Values the order lacks come from the logged-in
 * user's default branch in GlobalUsuario, and the integration record supplies the integration
 * handle and order type.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Util;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class GerarPedido
    {
        /// <summary>
        /// Every query, save and the transaction in Executar go through this one manager, so the
        /// same session sees the records saved earlier in the call.
        /// </summary>
        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// The "Pedido Whatsapp" integration row. Its Handle and TipoPedido.Handle are stamped on
        /// each created order.
        /// </summary>
        private readonly Integracoes integracao;

        /// <summary>
        /// Builds its own manager and loads the integration row by its TipoIntegracao text.
        /// </summary>
        public GerarPedido()
        {
            managerBLL = new EntityManagerBLL();
            integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
        }

        /// <summary>
        /// Uses the manager and integration row given by the caller instead of querying them.
        /// </summary>
        public GerarPedido(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL, Integracoes integracao)
        {
            this.managerBLL = managerBLL;
            this.integracao = integracao;
        }

        /// <summary>
        /// Returns a valid RetornoDto both when the order is imported and when it already existed.
        /// Only a thrown exception gives IsValid false.
        /// </summary>
        public RetornoDto Executar(Pedido pedido)
        {
            // Stored as CliKm when the customer gave no CEP and the branch address is used
            // instead.
            var isNaoEncontrou = -1;
            var retorno = new RetornoDto(true);
            managerBLL.Clear();
            var webpedido = managerBLL.Consultar<WebPedido>(c => c.OrigemIntegracao == "PedidoWhatsApp" && c.HandleWeb == pedido.Handle)
                .FirstOrDefault();

            // Import is keyed on origin "PedidoWhatsApp" plus HandleWeb. A match ends the call as
            // a success before any transaction, so duplicate deliveries create nothing.
            if (webpedido is null)
                webpedido = new WebPedido
                {
                    Situacao = "L",
                    Sincronizado = 0,
                    Status = "Liberado"
                };
            else
                return new RetornoDto(true);

            managerBLL.Clear();
            // Everything below is committed together, or rolled back in the catch.
            using (var transaction = managerBLL.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();
                    // The customer is matched by phone number. An unknown phone creates a new
                    // WebPessoa flagged ClienteNovo, and a known one has its fields overwritten
                    // with this order's data.
                    var webPessoa = managerBLL.Consultar<WebPessoa>(c => c.Telefone == pedido.CliFone).FirstOrDefault() ?? new WebPessoa { ClienteNovo = true };
                    // With no CEP, the whole delivery address is copied from the user's default
                    // branch and CliKm is set to -1.
                    if (pedido.CliCep is null)
                    {
                        pedido.CliCep = GlobalUsuario.FilialPadraoUsuario.Cep;
                        pedido.CliBairro = GlobalUsuario.FilialPadraoUsuario.Bairro;
                        pedido.CliCidade = GlobalUsuario.FilialPadraoUsuario.CidHandle.Nome;
                        pedido.CliComplemento = GlobalUsuario.FilialPadraoUsuario.Complemento;
                        pedido.CliEndereco = GlobalUsuario.FilialPadraoUsuario.Endereco;
                        pedido.CliEstado = GlobalUsuario.FilialPadraoUsuario.CidHandle.UfHandle.Sigla;
                        pedido.CliNumeroEndereco = GlobalUsuario.FilialPadraoUsuario.Numero;
                        pedido.CliKm = isNaoEncontrou;
                    }

                    // The dash is removed before lookup and storage, so "12345-678" becomes
                    // "12345678".
                    pedido.CliCep = pedido.CliCep.Replace("-", "");
                    // When the customer's CEP gives no IBGE city, the branch CEP is tried. If that
                    // also fails, an empty CepDTO is used so the steps below can go on.
                    var cep = BuscaCep.Busca(pedido.CliCep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                    if (cep.IbgeCidade is null)
                    {
                        cep = BuscaCep.Busca(GlobalUsuario.FilialPadraoUsuario.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                        if (cep.IbgeCidade is null)
                            cep = new CepDTO();
                    }

                    // An empty document is replaced by a fixed placeholder before it is copied to
                    // the person, the address and the order.
                    pedido.CliCnpjCpf = string.IsNullOrEmpty(pedido.CliCnpjCpf) ? "999.999.999-99" : pedido.CliCnpjCpf;
                    webPessoa.Bairro = pedido.CliBairro;
                    webPessoa.Cep = pedido.CliCep;
                    // Convert.ToInt32 turns a null IbgeCidade into 0, which is what the empty
                    // CepDTO fallback leads to.
                    webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
                    webPessoa.Complemento = pedido.CliComplemento;
                    // Contato takes only the text before the first space of the customer name.
                    webPessoa.Contato = pedido.CliNome.Split(' ')[0];
                    webPessoa.Cpfcnpj = pedido.CliCnpjCpf;
                    webPessoa.Email = pedido.CliEmail;
                    webPessoa.FilCnpj = GlobalUsuario.FilialPadraoUsuario.CgcCpf;
                    webPessoa.FilHandle = GlobalUsuario.FilialPadraoUsuario.Handle;
                    webPessoa.InscricaoEstadual = "";
                    webPessoa.Logradouro = pedido.CliEndereco;
                    webPessoa.NomeFantasia = pedido.CliNome;
                    webPessoa.Numero = pedido.CliNumeroEndereco;
                    webPessoa.OrigemIntegracao = "PedidoWhatsApp";
                    webPessoa.RazaoSocial = pedido.CliNome;
                    webPessoa.Sincronizado = 0;
                    webPessoa.Telefone = pedido.CliFone;
                    webPessoa.VenHandle = GlobalUsuario.Usuario.VenHandle.Handle;
                    managerBLL.Save(webPessoa);

                    // Addresses are matched per person and CEP. An order to a CEP already on file
                    // updates that row, and a new CEP adds a row.
                    var webPessoaComplemento = managerBLL.Consultar<WebPessoaComplemento>(c => c.PesHandle.Handle == webPessoa.Handle && c.Cep == pedido.CliCep).FirstOrDefault() ?? new WebPessoaComplemento { PesHandle = webPessoa };
                    webPessoaComplemento.Bairro = pedido.CliBairro;
                    webPessoaComplemento.Cep = pedido.CliCep;
                    webPessoaComplemento.Complemento = pedido.CliComplemento;
                    webPessoaComplemento.Cpfcnpj = pedido.CliCnpjCpf;
                    webPessoaComplemento.InscricaoEstadual = "";
                    webPessoaComplemento.Logradouro = pedido.CliEndereco;
                    webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
                    webPessoaComplemento.Nome = pedido.CliNome;
                    webPessoaComplemento.Numero = pedido.CliNumeroEndereco;
                    webPessoaComplemento.PesHandle = webPessoa;
                    webPessoaComplemento.Km = pedido.CliKm;
                    webPessoaComplemento.Sincronizado = 0;
                    managerBLL.Save(webPessoaComplemento);
                    var condicaoPagamento = managerBLL.Consultar<Condicoes>(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();
                    var cupom = managerBLL.Consultar<CupomDesconto>(c => c.Handle == pedido.HandleCupom).FirstOrDefault();

                    // Read here because a delivery order needs the carrier configured for the
                    // user's default branch.
                    var foodsConfig = managerBLL.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();

                    webpedido.HandleIntegracao = integracao.Handle;
                    webpedido.CndHandle = condicaoPagamento;
                    if (cupom is not null)
                    {
                        webpedido.HandleCupom = cupom;
                    }
                    // Data is passed through DateTimeUtil.RemoveHoras, while DataFaturamento keeps
                    // pedido.Data as received.
                    webpedido.Data = DateTimeUtil.RemoveHoras(pedido.Data);
                    webpedido.DataFaturamento = pedido.Data;
                    webpedido.EmitirNfce = !string.IsNullOrEmpty(pedido.CliCnpjCpf);
                    webpedido.EnderecoCompleto = pedido.CliEndereco;
                    webpedido.FilCnpj = GlobalUsuario.FilialPadraoUsuario.CgcCpf;
                    webpedido.FilHandle = GlobalUsuario.FilialPadraoUsuario.Handle;
                    webpedido.HandleWeb = Convert.ToInt32(pedido.Handle);
                    webpedido.Observacao = pedido.Obs;
                    webpedido.OrigemIntegracao = "PedidoWhatsApp";
                    webpedido.PecHandleWeb = webPessoaComplemento;
                    webpedido.PesHandleWeb = webPessoa;
                    webpedido.PrevisaoMinutos = pedido.PrevisaoMinutos;
                    webpedido.StatusIntegracao = "00-Pendente";
                    webpedido.TipoEntrega = pedido.TipoEntrega;
                    webpedido.HorarioAgendamento = pedido.HorarioAgendamento;
                    webpedido.TpedHandle = integracao.TipoPedido.Handle;

                    // The match ignores case. Delivery needs a carrier in the branch's Foods
                    // config, otherwise the exception rolls back the whole order. Any other type
                    // is stored as pickup with no carrier. In both cases the schedule text gets a
                    // prefix.
                    if (pedido.TipoEntrega.ToLower() == "entrega")
                    {
                        webpedido.HorarioAgendamento = $"Entrega Agendada entre: {webpedido.HorarioAgendamento}";
                        if (foodsConfig.HandleTransportadora is null)
                            throw new Exception("Não foi encontrado transportadora nas configurações do Foods");
                        webpedido.TraHandle = foodsConfig.HandleTransportadora.Handle;
                    }
                    else
                    {
                        webpedido.HorarioAgendamento = $"Retirada Agendada entre: {webpedido.HorarioAgendamento}";
                        webpedido.TraHandle = null;
                    }

                    webpedido.TipoEntrega = pedido.TipoEntrega;
                    webpedido.ValorAcrescimo = 0;
                    webpedido.ValorDesconto = pedido.TotalDesconto;
                    webpedido.ValorFrete = pedido.ValorFrete;
                    webpedido.ValorTotal = pedido.Total;
                    // ValorTroco arrives as the amount the customer pays with, and the change is
                    // stored. Example: Total 45 paid with 50 stores 5. Zero or less stores 0.
                    webpedido.ValorTroco = pedido.ValorTroco > 0 ? pedido.ValorTroco - pedido.Total : 0;
                    webpedido.VenHandle = GlobalUsuario.Usuario.VenHandle.Handle;
                    managerBLL.Save(webpedido);

                    // sequencia numbers the saved rows 1, 2, 3… in input order. sequenciaPesquisa
                    // tracks the incoming group number. isPagar holds the handle of the group's
                    // first composed item row, or 0.
                    var sequencia = 1;
                    var sequenciaPesquisa = -1L;
                    var isPagar = 0;

                    foreach (var item in pedido.Itens)
                    {
                        var itens = managerBLL.Consultar<Itens>(c => c.Handle == item.HandleItem).FirstOrDefault();
                        if (itens is null)
                            throw new Exception("Não foi encontrado o item [" + item.HandleItem + "].");

                        // Adds up ItemSubtotal of every input item that shares this item's
                        // Sequencia. Example: three lines in group 1 with subtotals 0, 10 and 12
                        // give 22 for each of them.
                        var itemCalculado = pedido.Itens.Where(w => w.Sequencia == item.Sequencia).Sum(s => s.ItemSubtotal);

                        // A new incoming group clears isPagar, so rows never link to a composed
                        // item of an earlier group.
                        if (sequenciaPesquisa != item.Sequencia)
                        {
                            isPagar = 0;
                            sequenciaPesquisa = item.Sequencia;
                        }

                        // A plain item keeps its own values. A composed item is priced from the
                        // group sum: with 22 and quantity 2, Valor is 22 and Subtotal and Total
                        // are 44.
                        var webpedidoItem = new WebPedidoItem
                        {
                            CodItem = itens.Codigo,
                            Desconto = 0,
                            EhComposicao = itens.Gr2Handle.PossuiComposicao,
                            FilCnpj = GlobalUsuario.FilialPadraoUsuario.CgcCpf,
                            FilHandle = GlobalUsuario.FilialPadraoUsuario.Handle,
                            IteHandle = itens,
                            ItemPreco = "1",
                            Quantidade = item.ItemQuant ?? 0,
                            NomeItem = itens.Descricao,
                            Observacao = item.Observacao,
                            Sequencia = sequencia,
                            Subtotal = (!itens.Gr2Handle.PossuiComposicao ? (item.ItemSubtotal ?? 0) : itemCalculado * (item.ItemQuant ?? 0)) ?? 0,
                            Total = (!itens.Gr2Handle.PossuiComposicao ? (item.ItemTotal ?? 0) : itemCalculado * (item.ItemQuant ?? 0)) ?? 0,
                            Valor = !itens.Gr2Handle.PossuiComposicao ? (item.ItemValor ?? 0) : itemCalculado ?? 0,
                            ValorAcrescimo = item.ItemValorAcrescimo ?? 0,
                            WebPedido = webpedido
                        };
                        // Rows that follow a composed item in the same group point to that item's
                        // row through GipHandleOrigem.
                        if (isPagar > 0)
                            webpedidoItem.GipHandleOrigem = isPagar;

                        managerBLL.Save(webpedidoItem);

                        // The first composed item of a group becomes the origin for the rows after
                        // it. A row saved before it gets no origin.
                        if (itens.Gr2Handle.PossuiComposicao)
                            if (isPagar == 0)
                                isPagar = webpedidoItem.Handle;

                        // Each extra must exist in Grupos2Excecoes. One unknown handle throws and
                        // cancels the whole order.
                        foreach (var exc in item.Excecoes)
                        {
                            var excecoes = managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle == exc.HandleGrupo2Excecao).FirstOrDefault();
                            if (excecoes is null) throw new Exception("Não foi encontrado a exceção [" + exc.HandleGrupo2Excecao + "].");
                            var webpedidoItemexcecao = new WebPedidoItemExcecao
                            {
                                CodAdicional = excecoes.Handle.ToString(),
                                NomeAdicional = excecoes.Excecao,
                                EhExcComposicao = false,
                                ExcHandle = excecoes,
                                FilCnpj = GlobalUsuario.FilialPadraoUsuario.CgcCpf,
                                FilHandle = GlobalUsuario.FilialPadraoUsuario.Handle,
                                Quantidade = exc.Quantidade ?? 0,
                                Total = exc.Total ?? 0,
                                Valor = exc.Valor ?? 0,
                                WebPedidoItem = webpedidoItem
                            };

                            managerBLL.Save(webpedidoItemexcecao);
                        }
                        // For composed items the extras' totals are added onto Total after the row
                        // was first saved, so the row is saved again.
                        if (item.Excecoes.Count() > 0)
                            if (itens.Gr2Handle.PossuiComposicao)
                            {
                                // This overwrites the ValorAcrescimo taken from the input.
                                // Example: extras of 3 and 2 with Total 44 give ValorAcrescimo 5
                                // and Total 49.
                                webpedidoItem.ValorAcrescimo = item.Excecoes.Sum(s => s.Total) ?? 0;
                                webpedidoItem.Total += webpedidoItem.ValorAcrescimo;
                                managerBLL.Save(webpedidoItem);
                            }
                        sequencia++;
                    }
                    // One installment due on the order date, for the amount paid with when change
                    // was requested (50 in the example above), otherwise for the order total.
                    var webpedidoParcela = new WebPedidoParcela
                    {
                        CndHandle = condicaoPagamento,
                        DataVencimento = pedido.Data,
                        FilCnpj = GlobalUsuario.FilialPadraoUsuario.CgcCpf,
                        FilHandle = GlobalUsuario.FilialPadraoUsuario.Handle,
                        FormaPagto = condicaoPagamento.FpgtoHandle.Descricao,
                        Parcela = 1,
                        Valor = pedido.ValorTroco > 0 ? pedido.ValorTroco : pedido.Total,
                        WebPedido = webpedido
                    };
                    managerBLL.Save(webpedidoParcela);
                    // The commit happens only after the installment is saved, so any failure
                    // earlier in the import leaves nothing behind.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The exception message becomes the caller's error text, and Data is cleared.
                    transaction.Rollback();
                    retorno.IsValid = false;
                    retorno.Data = null;
                    retorno.Message = ex.Message;
                }
            }
            return retorno;
        }
    }
}
