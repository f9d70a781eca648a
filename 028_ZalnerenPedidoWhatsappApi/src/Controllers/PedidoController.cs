/*
 * Web API controller for orders. Insert turns a JSON entity into an order with its items and item
 * exceptions inside one transaction. When the payment condition is marked online, it also records
 * a charge, sends a pix request through the payment library and stores the QR data that comes
 * back. The read actions rebuild DTOs with one lookup per related row and swap local handles for
 * their HandleTrade values. SetVinculoIntegracao links an order to an integration handle, and
 * SetStatusPedidos then finds the order by that handle to move its Situacao. Most actions first
 * resolve the branch from SiteName into the filial field, and the later queries depend on it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using Zalneren.Pagamento.OnLine;
using Zalneren.Pagamento.OnLine.PagarMe.Models;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;
using Zalneren.PedidoWhatsapp.Api.Models;
using Dto = Zalneren.PedidoWhatsapp.Api.Models.Dto;
using Zalneren.PedidoWhatsapp.Api.Models.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Transactions;
using System.Web.Http;
namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    /// <summary>
    /// Web API's Authorize attribute rejects any unauthenticated caller before an action runs, and
    /// that covers the non-override actions added below as well.
    /// </summary>
    [Authorize]
    public class PedidoController : BaseController<Pedido>
    {
        /// <summary>
        /// These repositories are assigned once in the constructor. The actions use them for
        /// per-row lookups and for inserts of rows related to an order.
        /// </summary>
        private readonly IRepository<PedidoItem> repositorioPedidoItem;
        private readonly IRepository<PedidoItemExcecao> repositorioPedidoItemExcecao;
        private readonly IRepository<Condicao> repositorioCondicao;
        private readonly IRepository<Item> repositorioItem;
        private readonly IRepository<Grupo2Excecao> repositorioGrupo2Excecao;
        private readonly IRepository<Pessoas> repositorioPessoas;
        private readonly IRepository<Cobranca> repositorioCobranca;
        private readonly IRepository<CupomDesconto> repositorioCupom;
        private readonly IRepository<PedidoParcela> repositorioPedidoParcela;
        private readonly IRepository<SyncTabelas> repositorioSyncTabelas;
        private readonly RepositoryNota _repositoryNota;
        private readonly IRepository<FilialAparelhosRegistrados> repositoryAparelho;
        private readonly IRepository<Usuario> repositoryUsuario;
        private readonly IRepository<CaixaMovimentos> repositoryCaixaMovimentos;


        /// <summary>
        /// The Pedido and Filial repositories go to the base constructor. Every other dependency is
        /// kept in a field of this class.
        /// </summary>
        public PedidoController(IRepository<Pedido> repositorio,
            IRepository<Filial> repositorioFilial,
            IRepository<PedidoItem> repositorioPedidoItem,
            IRepository<PedidoItemExcecao> repositorioPedidoItemExcecao,
            IRepository<Condicao> repositorioCondicao,
            IRepository<Item> repositorioItem,
            IRepository<Grupo2Excecao> repositorioGrupo2Excecao,
            IRepository<Pessoas> repositorioPessoas,
            IRepository<Cobranca> repositorioCobranca,
            IRepository<CupomDesconto> repositorioCupom,
            IRepository<PedidoParcela> repositorioPedidoParcela,
            IRepository<SyncTabelas> repositorioSyncTabelas,
            RepositoryNota _repositoryNota,
            IRepository<FilialAparelhosRegistrados> repositoryAparelho,
            IRepository<Usuario> repositoryUsuario,
            IRepository<CaixaMovimentos> repositoryCaixaMovimentos)
            : base(repositorio, repositorioFilial)
        {
            this.repositorioPedidoItem = repositorioPedidoItem;
            this.repositorioPedidoItemExcecao = repositorioPedidoItemExcecao;
            this.repositorioCondicao = repositorioCondicao;
            this.repositorioItem = repositorioItem;
            this.repositorioGrupo2Excecao = repositorioGrupo2Excecao;
            this.repositorioPessoas = repositorioPessoas;
            this.repositorioCobranca = repositorioCobranca;
            this.repositorioCupom = repositorioCupom;
            this._repositoryNota = _repositoryNota;
            this.repositorioPedidoParcela = repositorioPedidoParcela;
            this.repositorioSyncTabelas = repositorioSyncTabelas;
            this.repositoryAparelho = repositoryAparelho;
            this.repositoryUsuario = repositoryUsuario;
            this.repositoryCaixaMovimentos = repositoryCaixaMovimentos;
        }

        /// <summary>
        /// Creates a WhatsApp order. The result's Data is the new order handle, or for online
        /// payment an object with that handle and the gateway result. Any failure inside the
        /// transaction rolls back the order, its items and the charge row.
        /// </summary>
        public override RetornoApi Insert(Parametros parametros)
        {

            // SiteName is required because it is the only way the branch is identified, and the
            // branch handle is stamped on every inserted row.
            if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            // Entity carries the order JSON. Without it there is nothing to deserialize.
            if (parametros != null && parametros.Entity == null) { return new RetornoApi(false, "Não foi encontrado dados para inclusão."); }

            RetornoApi retorno = new RetornoApi(true);


            string nomeSite = parametros.SiteName.ToLower();
            // Both sides are lowercased, so the match ignores case. A SiteName of "MinhaLoja"
            // finds a stored "minhaloja", and if several rows match, the first one is used.
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            // Deserialization happens before the transaction and outside the try. Malformed JSON
            // therefore surfaces as an exception rather than as a RetornoApi. The loops below need
            // Itens and each item's Excecoes to be non-null.
            Pedido pedido = JsonConvert.DeserializeObject<Pedido>(parametros.Entity.ToString());

            // TransactionScope with Required joins an ambient transaction or starts a new one.
            // Every repository write below is committed only if scope.Complete is reached.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // A failed hook is turned into an exception so that the catch block rolls back
                    // and reports its message.
                    RetornoApi rBaseInsert = BeforeInsert(pedido, pedido);
                    if (!rBaseInsert.IsValid)
                    {
                        throw new Exception(rBaseInsert.Message);
                    }

                    // The condition decides the starting state. An online-payment condition leaves
                    // the order EmDigitacao, while a missing or offline condition marks it
                    // Finalizado. Online orders are therefore left out of GetAll when only
                    // finalized orders are requested.
                    Condicao condicao = repositorioCondicao.Consultar(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();

                    if (condicao != null && condicao.EhPagamentoOnLine == true) pedido.Situacao = SituacaoEnum.EmDigitacao;
                    else pedido.Situacao = SituacaoEnum.Finalizado;

                    pedido.HandleFilial = filial.Handle;
                    // GetAll selects orders by this exact platform string, so changing it here
                    // hides new orders from that listing.
                    pedido.Plataforma = "WhatsApp";

                    // The order is inserted before its items because the items copy pedido.Handle
                    // into HandlePedido, and retorno.Data also reads that handle.
                    repositorio.Insert(pedido);


                    retorno.Data = pedido.Handle;
                    foreach (PedidoItem pItem in pedido.Itens)
                    {
                        pItem.HandleFilial = filial.Handle;
                        pItem.Plataforma = "WhatsApp";
                        pItem.HandlePedido = pedido.Handle;

                        // A missing calculated value falls back to the unit value. An item sent
                        // with ItemValor 12.50 and no ItemValorCalc is stored with ItemValorCalc
                        // 12.50.
                        if(!pItem.ItemValorCalc.HasValue) pItem.ItemValorCalc = pItem.ItemValor;

                        // Each item is inserted before its exceptions because they reference
                        // pItem.Handle.
                        repositorioPedidoItem.Insert(pItem);

                        foreach (PedidoItemExcecao excecao in pItem.Excecoes)
                        {
                            excecao.HandleFilial = filial.Handle;
                            excecao.Plataforma = "WhatsApp";
                            excecao.HandlePedidoItem = pItem.Handle;

                            repositorioPedidoItemExcecao.Insert(excecao);
                        }
                    }



                    // AfterInsert runs only after the order and all items are saved. Its failure
                    // also rolls everything back.
                    RetornoApi rAfterInsert = AfterInsert(pedido);
                    if (!rAfterInsert.IsValid)
                    {
                        throw new Exception(rAfterInsert.Message);
                    }


                    if (condicao != null && condicao.EhPagamentoOnLine == true)
                    {
                        #region Cobrança OnLine

                        // The charge row is saved before the gateway call, holding only the
                        // branch, the order and its total. It is filled with gateway data
                        // afterwards.
                        Cobranca cobranca = new Cobranca()
                        {
                            HandleFilial = pedido.HandleFilial,
                            HandlePedido = pedido.Handle,
                            Valor = pedido.Total,
                            ModeloGateway = "pagarme"

                        };

                        repositorioCobranca.Insert(cobranca);

                        FabricaCobranca fbCobranca = new FabricaCobranca(
                            filial.GatewayPagamento == "pagarme" ? Pagamento.OnLine.Infra.GatewayPagamentoEnum.PagarMe : Pagamento.OnLine.Infra.GatewayPagamentoEnum.PagarMe
                            );

                        // The gateway client is built from the branch's own secret and public
                        // keys, so each branch charges through its own account.
                        Pagamento.OnLine.Infra.ICobranca iCobranca = fbCobranca.Obter(new CredencialChaves()
                        {
                            ChavePrivada = filial.ChaveSecreta,
                            ChavePublica = filial.ChavePublica
                        });

                        Dictionary<string, string> infoAdicionais = new Dictionary<string, string>();
                        // This entry goes into the payment's additional info and tags the charge
                        // with the order number.
                        infoAdicionais.Add("Pedido WhatsApp - Zalneren", $"Número: #{pedido.Handle}");

                        Pagamento.OnLine.Infra.CobrancaInfo cbInfo = null;

                        // A request is built only when TipoPagto equals "17", and that request is
                        // a single pix payment. For any other value cbInfo stays null when passed
                        // to Enviar. The customer document has dots and hyphens stripped, so
                        // "111.222.333-44" becomes "11122233344".
                        if (condicao.TipoPagto == "17")
                        {
                            cbInfo = new Pagamento.OnLine.Infra.CobrancaInfo()
                            {
                                Cliente = new Pagamento.OnLine.Infra.CobrancaInfoCliente()
                                {
                                    Documento = pedido.CliCnpjCpf.Replace(".", "").Replace("-", ""),
                                    Email = "email@test.com",
                                    Nome = pedido.CliNome,
                                    Telefone = pedido.CliFone
                                },
                                Itens = new List<Pagamento.OnLine.Infra.CobrancaInfoItem>
                                {
                                    new Pagamento.OnLine.Infra.CobrancaInfoItem
                                    {
                                        // The whole order is sent as one line with quantity 1. A
                                        // null Total is sent as 0.
                                        Valor = pedido.Total ?? 0, Descricao = $"Pedido número: #{pedido.Handle}", Quantidade = 1
                                    }
                                },
                                Pagamentos = new List<Pagamento.OnLine.Infra.CobrancaInfoPagamento>()
                                {
                                    new Pagamento.OnLine.Infra.CobrancaInfoPagamento
                                    {
                                        ExpiraEm = "600",
                                        TipoPagamento = "pix",
                                        InfoAdicionais = infoAdicionais
                                    }
                                }
                            };
                        }

                        // The remote charge is created here, inside the open transaction. A later
                        // exception rolls back the local rows only.
                        Pagamento.OnLine.Infra.Retorno rCobranca = iCobranca.Enviar(cbInfo);

                        // The charge is read back by order handle and then overwritten with the
                        // gateway's response. If rCobranca.Cobranca or UltimaTransacao is null,
                        // the property reads below throw, and the catch block rolls the order
                        // back.
                        cobranca = repositorioCobranca.Find(f => f.HandlePedido == pedido.Handle);
                        cobranca.Id = rCobranca.Cobranca.Id;
                        cobranca.Codigo = rCobranca.Cobranca.Codigo;
                        cobranca.GatewayId = rCobranca.Cobranca.GatewayId;
                        cobranca.ExpiraEm = rCobranca.Cobranca.UltimaTransacao.ExpiraEm;
                        // GatewayId is assigned twice. The value from the last transaction, set
                        // here, is the one stored.
                        cobranca.GatewayId = rCobranca.Cobranca.UltimaTransacao.GatewayId;
                        cobranca.QrCode = rCobranca.Cobranca.UltimaTransacao.QrCode;
                        cobranca.QrCodeCopiaCola = rCobranca.Cobranca.UltimaTransacao.QrCodeCopiaCola;
                        cobranca.Situacao = rCobranca.Cobranca.UltimaTransacao.Situacao;
                        cobranca.TipoPagamento = rCobranca.Cobranca.UltimaTransacao.TipoTransacao;
                        cobranca.Taxa = 0;
                        repositorioCobranca.Update(cobranca);

                        // IsValid mirrors the gateway outcome. Even when it is false, execution
                        // still reaches scope.Complete, so the order and charge are committed with
                        // the failure flagged in the response.
                        if (rCobranca.Sucesso)
                        {
                            retorno.IsValid = true;
                        }
                        else
                        {
                            retorno.IsValid = false;
                        }
                        retorno.Message = rCobranca.Mensagem;
                        // Data replaces the plain handle set earlier with an object carrying both
                        // the order handle and the full gateway result, including the QR code
                        // fields.
                        retorno.Data = new { pedidoId = pedido.Handle, pedidoPagto = rCobranca };
                        #endregion
                    }

                    // This is the only commit point. Every early throw above skips it.
                    scope.Complete();

                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls back every write made in the scope.
                    // Funcoes.TratarException formats the error text.
                    scope.Dispose();
                    return new RetornoApi(false, "Erro ao incluir registro. Erro: " + Funcoes.TratarException(ex));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Looks up an order by Handle alone, with no SiteName or branch filter, and maps it to a
        /// DTO. It uses HandleTrade values for the condition, items and exceptions.
        /// </summary>
        public override RetornoApi GetByHandle(Parametros parametros)
        {

            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);

            Pedido pedido = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            if (pedido == null) return new RetornoApi(false, "Pedido não foi encontrado na base de dados.");

            // A missing condition yields HandleCondicao 0. Data.Value throws if the order has no
            // date.
            Condicao condicao = repositorioCondicao.Consultar(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();

            Dto.Pedido dto = new Dto.Pedido()
            {
                Handle = pedido.Handle,
                HandleCondicao = condicao?.HandleTrade ?? 0,
                Data = pedido.Data.Value,
                CliFone = pedido.CliFone,
                CliEmail = pedido.CliEmail,
                CliNome = pedido.CliNome,
                CliCnpjCpf = pedido.CliCnpjCpf,
                CliCep = pedido.CliCep,
                CliEndereco = pedido.CliEndereco,
                CliComplemento = pedido.CliComplemento,
                CliNumeroEndereco = pedido.CliNumeroEndereco ?? 0,
                CliBairro = pedido.CliBairro,
                CliCidade = pedido.CliCidade,
                CliEstado = pedido.CliEstado,
                TotalItens = pedido.TotalItens ?? 0,
                TotalDesconto = pedido.TotalDesconto ?? 0,
                ValorFrete = pedido.ValorFrete ?? 0,
                Total = pedido.Total ?? 0,
                ValorTroco = pedido.ValorTroco ?? 0,
                Obs = pedido.Obs,
                PrevisaoMinutos = pedido.PrevisaoMinutos,
                TipoEntrega = pedido.TipoEntrega,
                Itens = new List<Dto.PedidoItem>()
            };


            List<PedidoItem> itens = repositorioPedidoItem.Consultar(c => c.HandlePedido == pedido.Handle).ToList();

            foreach (PedidoItem item in itens)
            {
                // The item row is read without a null check, so an order item whose Item row is
                // gone raises a NullReferenceException from this action. ItemDesconto is always
                // returned as 0.
                Item iItem = repositorioItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();

                Dto.PedidoItem iPItem = new Dto.PedidoItem()
                {
                    Handle = item.Handle,
                    HandleItem = iItem.HandleTrade ?? 0,
                    ItemDesconto = 0,
                    ItemQuant = item.ItemQuant,
                    ItemSubtotal = item.ItemSubtotal,
                    ItemTotal = item.ItemTotal,
                    ItemValor = item.ItemValor,
                    Observacao = item.Observacao,
                    Excecoes = new List<Dto.PedidoItemExcecoes>(),
                    Sequencia = item.Sequencia,
                    ItemValorAcrescimo = item.ItemValorAcrescimo,
                };

                // Each item's exceptions are fetched separately, and their Grupo2Excecao rows are
                // resolved one by one to get HandleTrade.
                List<PedidoItemExcecao> excecoes = repositorioPedidoItemExcecao.Consultar(c => c.HandlePedidoItem == item.Handle).ToList();

                foreach (PedidoItemExcecao excecao in excecoes)
                {
                    Grupo2Excecao iExcecao = repositorioGrupo2Excecao.Consultar(c => c.Handle == excecao.HandleGrupo2Excecao).FirstOrDefault();

                    Dto.PedidoItemExcecoes iExcecoes = new Dto.PedidoItemExcecoes()
                    {
                        HandleGrupo2Excecao = iExcecao.HandleTrade ?? 0,
                        Quantidade = excecao.Quantidade,
                        Total = excecao.Total,
                        Valor = excecao.Valor
                    };

                    iPItem.Excecoes.Add(iExcecoes);
                }

                dto.Itens.Add(iPItem);
            }

            retorno.Data = dto;
            return retorno;
        }

        /// <summary>
        /// Lists a branch's WhatsApp orders that are not yet linked to an integration handle, each
        /// with items and exceptions. It also returns the scheduling time and the coupon's
        /// HandleTrade.
        /// </summary>
        public override RetornoApi GetAll(Parametros parametros)
        {

            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            string nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            RetornoApi retorno = new RetornoApi(true);

            // HandleTrade == null keeps only unlinked orders. Once SetVinculoIntegracao stores a
            // positive HandleTrade, the order drops out of this list.
            IQueryable<Pedido> lista = repositorio.Consultar(c => c.Handle > 0 && c.HandleFilial == filial.Handle && c.HandleTrade == null && c.Plataforma == "WhatsApp");
            // Only an explicit true filters to Finalizado. Null or false returns every situation,
            // including Sincronizado orders left without a HandleTrade.
            if (parametros.SomentePedidosFinalizados.HasValue)
            {
                if (parametros.SomentePedidosFinalizados == true)
                {
                    lista = lista.Where(w => w.Situacao == SituacaoEnum.Finalizado);
                }
            }

            List<Dto.Pedido> pedidos = new List<Dto.Pedido>();

            // Each order triggers its own queries for condition, coupon, items, items' products
            // and exceptions. The work grows with the number of orders times the number of items.
            foreach (Pedido pedido in lista)
            {
                Condicao condicao = repositorioCondicao.Consultar(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();
                // If the order's condition no longer exists, the branch's first condition is
                // reported instead. HandleCondicao is 0 only when the branch has none at all.
                if (condicao == null)
                {
                    condicao = repositorioCondicao.Consultar(c => c.HandleFilial == filial.Handle).FirstOrDefault();
                }

                // An order without a coupon, or with a coupon that is not found, reports
                // HandleCupom 0.
                CupomDesconto cupom = repositorioCupom.Consultar(c => c.Handle == pedido.HandleCupom).FirstOrDefault();

                Dto.Pedido dto = new Dto.Pedido()
                {
                    Handle = pedido.Handle,
                    HandleCondicao = condicao?.HandleTrade ?? 0,
                    Data = pedido.Data.Value,
                    CliFone = pedido.CliFone,
                    CliEmail = pedido.CliEmail,
                    CliNome = pedido.CliNome,
                    CliCnpjCpf = pedido.CliCnpjCpf,
                    CliCep = pedido.CliCep,
                    CliEndereco = pedido.CliEndereco,
                    CliComplemento = pedido.CliComplemento,
                    CliNumeroEndereco = pedido.CliNumeroEndereco ?? 0,
                    CliBairro = pedido.CliBairro,
                    CliCidade = pedido.CliCidade,
                    CliEstado = pedido.CliEstado,
                    TotalItens = pedido.TotalItens ?? 0,
                    TotalDesconto = pedido.TotalDesconto ?? 0,
                    ValorFrete = pedido.ValorFrete ?? 0,
                    Total = pedido.Total ?? 0,
                    ValorTroco = pedido.ValorTroco ?? 0,
                    Obs = pedido.Obs,
                    PrevisaoMinutos = pedido.PrevisaoMinutos,
                    TipoEntrega = pedido.TipoEntrega,
                    HorarioAgendamento = pedido.HorarioAgendamento,
                    HandleCupom = cupom?.HandleTrade ?? 0,
                    Itens = new List<Dto.PedidoItem>()
                };

                List<PedidoItem> itens = repositorioPedidoItem.Consultar(c => c.HandlePedido == pedido.Handle).ToList();

                foreach (PedidoItem item in itens)
                {
                    Item iItem = repositorioItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();

                    Dto.PedidoItem iPItem = new Dto.PedidoItem()
                    {
                        Handle = item.Handle,
                        HandleItem = iItem.HandleTrade ?? 0,
                        ItemDesconto = 0,
                        ItemQuant = item.ItemQuant,
                        ItemSubtotal = item.ItemSubtotal,
                        ItemTotal = item.ItemTotal,
                        ItemValor = item.ItemValor,
                        Observacao = item.Observacao,
                        Excecoes = new List<Dto.PedidoItemExcecoes>(),
                        Sequencia = item.Sequencia,
                        ItemValorAcrescimo = item.ItemValorAcrescimo,
                    };

                    List<PedidoItemExcecao> excecoes = repositorioPedidoItemExcecao.Consultar(c => c.HandlePedidoItem == item.Handle).ToList();

                    foreach (PedidoItemExcecao excecao in excecoes)
                    {
                        Grupo2Excecao iExcecao = repositorioGrupo2Excecao.Consultar(c => c.Handle == excecao.HandleGrupo2Excecao).FirstOrDefault();

                        Dto.PedidoItemExcecoes iExcecoes = new Dto.PedidoItemExcecoes()
                        {
                            HandleGrupo2Excecao = iExcecao.HandleTrade ?? 0,
                            Quantidade = excecao.Quantidade,
                            Total = excecao.Total,
                            Valor = excecao.Valor
                        };

                        iPItem.Excecoes.Add(iExcecoes);
                    }

                    dto.Itens.Add(iPItem);
                }

                pedidos.Add(dto);
            }

            retorno.Data = pedidos;
            return retorno;
        }

        /// <summary>
        /// Lists finalized, unlinked orders of the "Sow" platform for a branch. Customer fields
        /// come from the linked Pessoas record rather than from the order's own Cli fields.
        /// </summary>
        [HttpPost]
        public RetornoApi GetAllSowZalneren(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            string nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            RetornoApi retorno = new RetornoApi(true);


            // ToList runs the query once before the loop. The enum-to-int casts compare the stored
            // numeric value of Situacao.
            List<Pedido> lista = repositorio.Consultar(c => c.Handle > 0 && c.HandleFilial == filial.Handle && c.HandleTrade == null && c.Plataforma == "Sow"  && (int)c.Situacao == (int)SituacaoEnum.Finalizado).ToList();
            List<Dto.Pedido> pedidos = new List<Dto.Pedido>();

            foreach (Pedido pedido in lista)
            {
                Condicao condicao = repositorioCondicao.Consultar(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();
                Pessoas pessoa = repositorioPessoas.Consultar(c => c.Handle == pedido.HandlePessoa).FirstOrDefault();
                // Orders whose person is not found are skipped entirely, so they appear neither in
                // Data nor in RecordCount.
                if (pessoa == null) continue;

                // HandlePessoa is the person's HandleTrade reached through the order's navigation
                // property, while HandlePessoaWeb is the local person handle.
                Dto.Pedido dto = new Dto.Pedido()
                {
                    Handle = pedido.Handle,
                    HandleCondicao = condicao?.HandleTrade ?? 0,
                    Data = pedido.Data.Value,
                    CliFone = pessoa.Telefone,
                    CliEmail = pessoa.Email,
                    CliNome = pessoa.Nome,
                    CliCnpjCpf = pessoa.CnpjCpf,
                    CliInsc = pessoa.Insc,
                    CliCep = pessoa.Cep,
                    CliEndereco = pessoa.Endereco,
                    CliComplemento = pessoa.Complemento,
                    CliNumeroEndereco = pessoa.Numero ?? 0,
                    CliBairro = pessoa.Bairro,
                    CliCidade = pessoa.Cidade,
                    CliEstado = pessoa.Uf,
                    TotalItens = pedido.TotalItens ?? 0,
                    TotalDesconto = pedido.TotalDesconto ?? 0,
                    ValorFrete = pedido.ValorFrete ?? 0,
                    Total = pedido.Total ?? 0,
                    ValorTroco = pedido.ValorTroco ?? 0,
                    Obs = pedido.Obs,
                    PrevisaoMinutos = pedido.PrevisaoMinutos,
                    TipoEntrega = pedido.TipoEntrega,
                    HandlePessoa = pedido.Pessoa != null ? pedido.Pessoa.HandleTrade ?? 0 : 0,
                    HandlePessoaWeb = pedido.HandlePessoa ?? 0,
                    HandleTipoPedido = pedido.TipoPedido != null ? pedido.TipoPedido.HandleTrade ?? 0 : 0,
                    Numero = Convert.ToInt32(pedido.Numero),
                    Itens = new List<Dto.PedidoItem>()

                };
                // Seller, price table and the person's condition are reported as HandleTrade when
                // present and as 0 when the related row is absent.
                dto.HandleUsuario = pedido.Vendedor != null ? (int)pedido.Vendedor.HandleTrade : 0;
                dto.HandleTabelaPreco = pedido.TabelaPreco != null ? (int)pedido.TabelaPreco.HandleTrade : 0;
                dto.HandlePessoaCondicao = pessoa.Condicao != null ? (int)pessoa.Condicao.HandleTrade : 0;
                // An order without a delivery date reports its order date in that field.
                dto.DataEntrega = pedido.DataEntrega.HasValue ? pedido.DataEntrega.Value : pedido.Data.Value;
                List<PedidoItem> itens = repositorioPedidoItem.Consultar(c => c.HandlePedido == pedido.Handle).ToList();

                foreach (PedidoItem item in itens)
                {
                    Item iItem = repositorioItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();

                    // Unlike the other listings, this DTO keeps the stored discount, complement
                    // and calculated value of each item.
                    Dto.PedidoItem iPItem = new Dto.PedidoItem()
                    {
                        Handle = item.Handle,
                        HandleItem = iItem.HandleTrade ?? 0,
                        ItemComplemento = item.ItemComplemento,
                        ItemDesconto = item.ItemDesconto,
                        ItemQuant = item.ItemQuant,
                        ItemSubtotal = item.ItemSubtotal,
                        ItemTotal = item.ItemTotal,
                        ItemValor = item.ItemValor,
                        Observacao = item.Observacao,
                        Excecoes = new List<Dto.PedidoItemExcecoes>(),
                        Sequencia = item.Sequencia,
                        ItemValorAcrescimo = item.ItemValorAcrescimo,
                        ItemValorCalc = item.ItemValorCalc
                    };

                    // Exceptions here also carry their own Handle and the exception name from
                    // Grupo2Excecao.
                    IQueryable<PedidoItemExcecao> excecoes = repositorioPedidoItemExcecao.Consultar(c => c.HandlePedidoItem == item.Handle);

                    foreach (PedidoItemExcecao exc in excecoes)
                    {
                        Grupo2Excecao iExcecao = repositorioGrupo2Excecao.Consultar(c => c.Handle == exc.HandleGrupo2Excecao).FirstOrDefault();

                        Dto.PedidoItemExcecoes iExcecoes = new Dto.PedidoItemExcecoes()
                        {
                            Handle = exc.Handle,
                            HandleGrupo2Excecao = iExcecao.HandleTrade ?? 0,
                            ExcecaoNome = iExcecao.Excecao,
                            Quantidade = exc.Quantidade,
                            Total = exc.Total,
                            Valor = exc.Valor
                        };

                        iPItem.Excecoes.Add(iExcecoes);
                    }

                    dto.Itens.Add(iPItem);
                }

                pedidos.Add(dto);
            }

            retorno.Data = pedidos;
            // RecordCount equals the number of orders actually returned, after skipping those
            // without a person.
            retorno.RecordCount = pedidos.Count;

            return retorno;
        }

        /// <summary>
        /// Records the integration outcome for an order of the branch. The integration handle sent
        /// by the caller selects the new Situacao.
        /// </summary>
        [HttpPost]
        public RetornoApi SetVinculoIntegracao(Parametros parametros)
        {

            if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);

            string nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            // The lookup is limited to the resolved branch, so a handle belonging to another
            // branch is reported as not found.
            Pedido pedido = repositorio.Consultar(c => c.Handle == parametros.Handle && c.HandleFilial == filial.Handle).FirstOrDefault();

            if (pedido == null) return new RetornoApi(false, "Pedido não foi encontrada em nossa base de dados.");

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // 0 marks the order Sincronizado and -1 marks it Rejeitado, with HandleTrade
                    // left unset in both cases. Any positive value marks it Aceito and stores that
                    // value as the link. Other negative values such as -2 change nothing but still
                    // commit and return success.
                    if (parametros.HandleTrade == 0)
                    {
                        pedido.Situacao = SituacaoEnum.Sincronizado;
                        pedido.DataMudancaStatus = DateTime.Now;
                        repositorio.Update(pedido);
                    }
                    else if (parametros.HandleTrade == -1)
                    {
                        pedido.Situacao = SituacaoEnum.Rejeitado;
                        pedido.DataMudancaStatus = DateTime.Now;
                        repositorio.Update(pedido);
                    }
                    else if (parametros.HandleTrade > 0)
                    {
                        pedido.Situacao = SituacaoEnum.Aceito;
                        pedido.DataMudancaStatus = DateTime.Now;
                        // After this, the order no longer appears in the listings that require
                        // HandleTrade to be null. SetStatusPedidos can now find it by this value.
                        pedido.HandleTrade = Convert.ToInt32(parametros.HandleTrade);
                        repositorio.Update(pedido);
                    }
                    scope.Complete();

                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    return new RetornoApi(false, "Erro ao atualizar integração do pedido. Erro: " + Funcoes.TratarException(ex));
                }
            }

            return retorno;
        }


        /// <summary>
        /// Applies an integration status to the order that SetVinculoIntegracao linked to
        /// HandleTrade within the branch. The result's Data is the local order handle.
        /// </summary>
        [HttpPost]
        public RetornoApi SetStatusPedidos(Parametros parametros)
        {

            if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);

            string nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            // Orders that were never linked with a positive handle cannot be found here, because
            // the search is by HandleTrade.
            Pedido pedido = repositorio.Consultar(c => c.HandleTrade == parametros.HandleTrade && c.HandleFilial == filial.Handle).FirstOrDefault();

            if (pedido == null) return new RetornoApi(false, "Pedido não foi encontrada em nossa base de dados.");

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The comparison is exact and case-sensitive. "Baixado" maps to Faturado and
                    // "Cancelado" to Cancelado, and the raw text is kept in StatusTrade. Any other
                    // status leaves the order untouched but still returns success with its handle.
                    if (parametros.Status == "Baixado")
                    {
                        pedido.StatusTrade = parametros.Status;
                        pedido.Situacao = SituacaoEnum.Faturado;
                        pedido.DataMudancaStatus = DateTime.Now;
                        repositorio.Update(pedido);
                    }
                    else if (parametros.Status == "Cancelado")
                    {
                        pedido.StatusTrade = parametros.Status;
                        pedido.Situacao = SituacaoEnum.Cancelado;
                        pedido.DataMudancaStatus = DateTime.Now;
                        repositorio.Update(pedido);
                    }
                    scope.Complete();

                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    return new RetornoApi(false, "Erro ao atualizar integração do pedido. Erro: " + Funcoes.TratarException(ex));
                }
            }
            retorno.Data = pedido.Handle;
            return retorno;
        }

        /// <summary>
        /// Creates a generic consumer person from the branch's contact and address data and sets it
        /// as the branch's HandlePessoa. The new person is returned.
        /// </summary>
        [HttpPost]
        public Pessoas SetPessoFilial(Filial filial)
        {
            // Only the Handle of the posted branch is used. The parameter is then replaced by the
            // stored row, and because it shadows the filial field, that field is not changed here.
            // If no row has that handle, the next property access throws.
            var handleFilial = filial.Handle;
            filial = repositoryFilial.Consultar(c => c.Handle == handleFilial).FirstOrDefault();
            // Nothing checks for an existing consumer record. Each call inserts another one and
            // points the branch's HandlePessoa at the newest.
            Pessoas pessoa = new Pessoas();
            pessoa.HandleFilial = filial.Handle;
            pessoa.Plataforma = "POS";
            pessoa.Nome = "** CONSUMIDOR **";
            pessoa.Fantasia = "** CONSUMIDOR **";
            pessoa.CnpjCpf = "99999999999";
            pessoa.Insc = "";
            pessoa.Tipo = "Física";
            pessoa.Telefone = filial.Fone;
            pessoa.Email = filial.EmailUsuario;
            pessoa.Cep = filial.Cep;
            pessoa.Endereco = filial.Endereco;
            pessoa.Numero = Convert.ToInt32(filial.Numero);
            pessoa.Bairro = filial.Bairro;
            pessoa.Complemento = filial.Complemento;
            pessoa.Cidade = filial.Cidade;
            pessoa.Uf = filial.Estado;
            // There is no transaction here, so a failure in the branch update leaves the new
            // person already inserted. The person is inserted first because its Handle is needed
            // for the branch link.
            repositorioPessoas.Insert(pessoa);
            filial.HandlePessoa = pessoa.Handle;
            repositoryFilial.Update(filial);
            return pessoa;
        }

    }
}
