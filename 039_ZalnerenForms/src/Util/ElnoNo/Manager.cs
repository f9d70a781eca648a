/*
 * Imports a batch of invoices from the ElnoNo web API into local order, customer and installment
 * records, all inside one database transaction. Manager.Faturar handles each invoice in turn: it
 * fetches the invoice's items over the API, checks that every SKU and both payment conditions are
 * mapped and that the invoice was not already synchronized, and then calls ManagerPessoa and
 * ManagerPedido. ManagerPessoa creates or updates the customer, and ManagerPedido writes the
 * order, its items and its installments. All three classes share one EntityManagerBLL, so their
 * saves run on the instance whose transaction Faturar opened. ManagerPessoa must run first,
 * because the order points at the person records it returns. Per-invoice problems become failed
 * entries in a result list; only an exception rolls back the whole batch.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Util.ElnoNo.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Zalneren.Forms.Util.ElnoNo
{
    /// <summary>
    /// Each instance builds its own BLL and API client from the integration record, and each
    /// Faturar call opens and closes its own transaction on that BLL.
    /// </summary>
    public class Manager
    {

        /// <summary>
        /// Passed to the helper managers so that every write they make belongs to the transaction
        /// Faturar opened.
        /// </summary>
        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// Its Handle scopes every SKU and payment-condition mapping lookup, and its Url, Empresa
        /// and Chave configure the API client.
        /// </summary>
        private readonly Integracoes integracao;
        /// <summary>
        /// Built once in the constructor and shared with ManagerPessoa and ManagerPedido.
        /// </summary>
        private ManagerWebApi managerWebApi { get; set; }        

        /// <summary>
        /// integracao must not be null, because its Url, Empresa and Chave are read at once.
        /// </summary>
        public Manager(Integracoes integracao)
        {
            this.integracao = integracao;
            managerBLL = new EntityManagerBLL();
            managerWebApi = new ManagerWebApi(integracao.Url, integracao.Empresa, integracao.Chave);
        }


        /// <summary>
        /// The returned RetornoDto is valid unless an exception occurred. Its Data is a list with
        /// one RetornoDto per processed invoice, each tagged with the invoice Id; an invoice that
        /// was skipped has IsValid false and a message. An empty array yields a valid result with
        /// an empty list. After an exception, Data is null and the rollback discards every write in
        /// the batch, including invoices that had already succeeded.
        /// </summary>
        public RetornoDto Faturar(Fatura.Item[] items)
        {
            var retorno = new RetornoDto(true);
            var webRetorno = new List<RetornoDto>();
            // Reused for each invoice and cleared before that invoice's SKU check, so messages
            // from one invoice never carry into the next.
            var erro = new StringBuilder();
            try
            {
                // Opened before any write so that the whole batch commits or rolls back as one
                // unit.
                managerBLL.BeginTransaction();

                // Created once per batch and reused for every invoice.
                var managerPessoa = new ManagerPessoa(managerBLL, managerWebApi, integracao);
                var managerPedido = new ManagerPedido(managerBLL, managerWebApi, integracao);
                foreach (var item in items)
                {
                    #region ObterItens
                    Zalneren.Forms.Util.ElnoNo.FaturaItem.Item[] itens = null;
                    // The only query parameter sent is the invoice Id, under the key "cod".
                    var nvc = new List<KeyValuePair<string, string>>();
                    nvc.Add(new KeyValuePair<string, string>("cod", item.Id.ToString()));
                    var httpRetornoItens = managerWebApi.ObterItensDaFatura(nvc);
                    // If the call fails, itens stays null and the invoice is skipped below.
                    if (httpRetornoItens.IsValid)
                        itens = (Zalneren.Forms.Util.ElnoNo.FaturaItem.Item[])httpRetornoItens.Data;

                    // An empty array is not null, so an invoice with no items passes this check.
                    if (itens == null)
                    {
                        webRetorno.Add(new RetornoDto(false, $"Não foi encontrato itens para o pedido [{item.Id}]", item.Id));
                        continue;
                    }
                    #endregion

                    erro.Clear();
                    // Collects every unmapped SKU for the invoice instead of stopping at the first
                    // one, so two unmapped SKUs produce a single two-line message.
                    foreach (var itemDoPedido in itens)
                    {
                        // Mappings are per integration, so the same SKU can map to a different
                        // local item under another integracao.
                        var itemMapeado = managerBLL.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == itemDoPedido.Sku).FirstOrDefault();
                        if (itemMapeado == null)
                        {
                            erro.AppendLine($"O produto ({itemDoPedido.Sku}-{itemDoPedido.NomeProduto}) não foi mapeado. Fatura [{item.Id}]");
                        }
                    }

                    if (erro.Length > 0)
                    {
                        webRetorno.Add(new RetornoDto(false, erro.ToString(), item.Id));
                        continue;
                    }

                    // Only orders with Sincronizado == 1 count as imported. An order left at 0 by
                    // an earlier run is let through and reused by ManagerPedido.
                    var pedidos = managerBLL.Consultar<WebPedido>(c => c.HandleWeb == item.Id && c.OrigemIntegracao == "ElnoNo" && c.Sincronizado == 1).Select(s => s.Handle).ToList();
                    if (pedidos.Any())
                    {
                        webRetorno.Add(new RetornoDto(false, $"A fatura [{item.Id}] já foi importada.", item.Id));
                        continue;
                    }

                    //Mapear Formas de pagamento
                    var condicaoMapeadaCredito = managerBLL.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == "ElnoNoCredito").FirstOrDefault();
                    // Required for every invoice, even one with no credit value, because this
                    // check runs before the credit amount is looked at.
                    if (condicaoMapeadaCredito == null)
                    {
                        webRetorno.Add(new RetornoDto(false, $"A condição de pagamento (ElnoNoCredito) para pagamentos com créditos não foi mapeada. Fatura [{item.Id}]", item.Id));
                        continue;
                    }
                    // item.Tipo serves as the supplier code of the payment condition.
                    // ManagerPedido repeats this lookup without a null check, so this check must
                    // stay ahead of it.
                    var condicaoMapeada = managerBLL.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == item.Tipo).FirstOrDefault();
                    if (condicaoMapeada == null)
                    {
                        // This result carries item.Id, like the other failure results.
                        webRetorno.Add(new RetornoDto(false, $"A condição de pagamento ({item.Tipo}) não foi mapeada. Fatura [{item.Id}]", item.Id));
                        continue;
                    }

                    // Each failure path in ManagerPessoa returns before any save, so a skipped
                    // invoice leaves no person record behind.
                    var resultPessoa = managerPessoa.Importar(item);
                    if (!resultPessoa.IsValid)
                    {
                        webRetorno.Add(new RetornoDto(false, resultPessoa.Message, item.Id));
                        continue;
                    }

                    // When IsValid is true, Data always holds a RetornoDataImpPessoa.
                    var webPessoa = ((RetornoDataImpPessoa)resultPessoa.Data).webPessoa;
                    var webPessoaComplemento = ((RetornoDataImpPessoa)resultPessoa.Data).webPessoaComplemento;
                    var resultPedido = managerPedido.Importar(item, itens, webPessoa, webPessoaComplemento);

                    // A non-empty error text marks the invoice as failed.
                    if (resultPedido.Length > 0)
                    {
                        webRetorno.Add(new RetornoDto(false, resultPedido.ToString(), item.Id));
                        continue;
                    }

                    // A success entry carries an empty message.
                    webRetorno.Add(new RetornoDto(true, "", item.Id));
                }                

                // Assigned before the commit; if the commit throws, the catch block replaces it
                // with null.
                retorno.Data = webRetorno;

                managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
                retorno.Data = null;
                // Undoes every invoice in the batch, not only the one that threw.
                managerBLL.RollBackTransaction();
            }
            return retorno;
        }

    }

    /// <summary>
    /// Writes a single invoice as a WebPedido with its items and installments, then runs the
    /// pWEB_Atualizar named query and marks the order as synchronized. Each record is looked up by
    /// its natural key and updated if it exists, or created if it does not.
    /// </summary>
    public class ManagerPedido
    {
        private readonly EntityManagerBLL managerBLL;
        private ManagerWebApi managerWebApi { get; set; }
        private readonly Integracoes integracao;
        public ManagerPedido(EntityManagerBLL managerBLL, ManagerWebApi managerWebApi, Integracoes integracao)
        {
            this.managerBLL = managerBLL;
            this.managerWebApi = managerWebApi;
            this.integracao = integracao;
        }
        /// <summary>
        /// Preconditions: every SKU in itensPedido and both payment conditions are mapped for this
        /// integration, and both person records are already saved. Each record is matched by
        /// HandleWeb, so running this again for the same invoice updates the same rows instead of
        /// adding new ones.
        /// </summary>
        public StringBuilder Importar(Fatura.Item pedido, Zalneren.Forms.Util.ElnoNo.FaturaItem.Item[] itensPedido, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            var erro = new StringBuilder();
            #region ManipularWebPedido
            // Matches any ElnoNo order with this HandleWeb regardless of Sincronizado, so a
            // partial import is reused instead of duplicated.
            var webPedido = managerBLL.Consultar<WebPedido>(c => c.HandleWeb == pedido.Id && c.OrigemIntegracao == "ElnoNo")
                                      .FirstOrDefault();
            if (webPedido == null)
                webPedido = new WebPedido { Sincronizado = 0 };            

            webPedido.CndHandle = integracao.TipoPedido.CndHandle;
            // Both dates come from DataFatura with the time part removed.
            webPedido.Data = DateTimeUtil.RemoveHoras(pedido.DataFatura);
            webPedido.DataFaturamento = DateTimeUtil.RemoveHoras(pedido.DataFatura);
            webPedido.EmitirNfce = false;
            // The parts are joined with single spaces, so an empty part leaves a double space.
            webPedido.EnderecoCompleto = $"{pedido.Endereco} {pedido.Numero} {pedido.Complemento} {pedido.Bairro} {pedido.Cidade} {pedido.Estado}";
            webPedido.FilCnpj = integracao.HandleFiliais.CgcCpf;
            webPedido.FilHandle = integracao.HandleFiliais.Handle;
            webPedido.HandleWeb = pedido.Id;
            webPedido.OrigemIntegracao = "ElnoNo";
            webPedido.Observacao = pedido.Memo;
            webPedido.PecHandleWeb = webPessoaComplemento;
            webPedido.PesHandleWeb = webPessoa;
            // Reset to 0 on every run, so a reused order stays unsynchronized until the procedure
            // at the end succeeds.
            webPedido.Sincronizado = 0;
            webPedido.Situacao = "L";
            webPedido.Status = "Liberado";
            webPedido.TpedHandle = integracao.TipoPedido.Handle;
            webPedido.ValorAcrescimo = 0;
            webPedido.ValorDesconto = 0;
            webPedido.ValorFrete = pedido.ValorFrete;
            // Valor 100 with ValorFrete 15 gives 115; discount and surcharge are always 0.
            webPedido.ValorTotal = pedido.Valor + pedido.ValorFrete;
            webPedido.ValorTroco = 0;
            // The salesperson comes from the logged-in user, not from the invoice.
            webPedido.VenHandle = GlobalUsuario.Usuario.VenHandle.Handle;
            // Saved first so that webPedido.Handle exists for the item and installment lookups
            // below.
            managerBLL.Save(webPedido);
            #endregion

            // The sequence starts at 1 and follows the order in which the API returned the items.
            var item = 1;
            foreach (var itemDoPedido in itensPedido)
            {
                #region ManipularWebPedidoItem
                // An item is matched by its order plus its API item Id.
                var webPedidoItem = managerBLL.Consultar<WebPedidoItem>(c => c.WebPedido.Handle == webPedido.Handle && c.HandleWeb == itemDoPedido.Id)
                                            .FirstOrDefault();
                if (webPedidoItem == null)
                    webPedidoItem = new WebPedidoItem { WebPedido = webPedido };

                var itemMapeado = managerBLL.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == itemDoPedido.Sku).FirstOrDefault();

                webPedidoItem.CodItem = itemDoPedido.Sku;
                webPedidoItem.Desconto = 0;
                webPedidoItem.EhComposicao = false;
                webPedidoItem.FilCnpj = integracao.HandleFiliais.CgcCpf;
                webPedidoItem.FilHandle = integracao.HandleFiliais.Handle;
                webPedidoItem.HandleWeb = itemDoPedido.Id;
                // Relies on Faturar having confirmed that a mapping exists for this SKU.
                webPedidoItem.IteHandle = itemMapeado.HandleItem;
                webPedidoItem.ItemPreco = "1";
                webPedidoItem.NomeItem = itemDoPedido.NomeProduto;
                webPedidoItem.Observacao = "";
                webPedidoItem.Quantidade = itemDoPedido.Quantidade;
                webPedidoItem.Sequencia = item;
                webPedidoItem.Subtotal = itemDoPedido.ValorTotal;
                webPedidoItem.Total = itemDoPedido.ValorTotal;
                // The unit price is derived from the line total: ValorTotal 30 with Quantidade 3
                // gives 10.
                webPedidoItem.Valor = itemDoPedido.ValorTotal / itemDoPedido.Quantidade;
                webPedidoItem.ValorAcrescimo = 0;

                managerBLL.Save(webPedidoItem);
                #endregion
                item += 1;
            }

            //Vai montar as parcelas
            int parcela = 0;
            #region ManipularWebPedidoParcelasComCredito            
            // The credit installment is written only when the credit is positive, and it always
            // comes first.
            if (pedido.ValorCredito > 0)
            {
                parcela += 1;
                var condicaoMapeadaCredito = managerBLL.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == "ElnoNoCredito").FirstOrDefault();
                // Matched by order, payment condition and invoice Id, so a rerun updates this
                // installment instead of adding a new one.
                var webPedidoParcela = managerBLL.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == webPedido.Handle && c.CndHandle.Handle == condicaoMapeadaCredito.HandleCondicao.Handle && c.HandleWeb == pedido.Id)
                                            .FirstOrDefault();
                if (webPedidoParcela == null)
                    webPedidoParcela = new WebPedidoParcela { WebPedido = webPedido };

                webPedidoParcela.CndHandle = condicaoMapeadaCredito.HandleCondicao;
                webPedidoParcela.DataVencimento = pedido.DataPagamento;
                webPedidoParcela.FilCnpj = integracao.HandleFiliais.CgcCpf;
                webPedidoParcela.FilHandle = integracao.HandleFiliais.Handle;
                webPedidoParcela.FormaPagto = "Crédito";
                webPedidoParcela.Parcela = parcela;
                webPedidoParcela.HandleWeb = pedido.Id;
                webPedidoParcela.Valor = pedido.ValorCredito;
                managerBLL.Save(webPedidoParcela);
            }
            #endregion

            //Verificar se tem pagamento fora da ElnoNo
            if (pedido.Valor + pedido.ValorFrete - pedido.ValorCredito > 0)
            {
                // Installments are numbered in sequence: 1 and 2 when there is credit and a
                // remainder, 1 when there is only one of them. When the credit covers the whole
                // total, no second installment is written.
                parcela += 1;
                // The same lookup that Faturar already checked for null.
                var condicaoMapeada = managerBLL.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == pedido.Tipo).FirstOrDefault();
                #region ManipularWebPedidoParcelas
                var webPedidoParcela = managerBLL.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == webPedido.Handle && c.CndHandle.Handle == condicaoMapeada.HandleCondicao.Handle && c.HandleWeb == pedido.Id)
                                           .FirstOrDefault();
                if (webPedidoParcela == null)
                    webPedidoParcela = new WebPedidoParcela { WebPedido = webPedido };

                webPedidoParcela.CndHandle = condicaoMapeada.HandleCondicao;
                webPedidoParcela.DataVencimento = pedido.DataPagamento;
                webPedidoParcela.FilCnpj = integracao.HandleFiliais.CgcCpf;
                webPedidoParcela.FilHandle = integracao.HandleFiliais.Handle;
                // The raw Tipo code is stored as the payment form.
                webPedidoParcela.FormaPagto = pedido.Tipo;
                webPedidoParcela.Parcela = parcela;
                webPedidoParcela.HandleWeb = pedido.Id;
                // Example: Valor 100, ValorFrete 15 and ValorCredito 40 give 75.
                webPedidoParcela.Valor = pedido.Valor + pedido.ValorFrete - pedido.ValorCredito;
                managerBLL.Save(webPedidoParcela);
                #endregion
            }

            // Runs on the same session as the saves above, passing type 1 together with the
            // filial, order and person handles.
            var query = managerBLL.GetSession().GetNamedQuery(nameof(pWEB_Atualizar));
            query.SetInt32("p_Tipo", 1);
            query.SetInt32("p_HandleFilial", Convert.ToInt32(webPedido.FilHandle));
            query.SetInt32("p_HandleWebPedido", webPedido.Handle);
            query.SetInt32("p_HandleWebPessoa", webPedido.PesHandleWeb.Handle);
            // Maps each result row to the first constructor of pWEB_Atualizar; List() executes the
            // query and its rows are not used.
            query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pWEB_Atualizar).GetConstructors()[0]));
            query.List<pWEB_Atualizar>();

            // Set only after the procedure returns without throwing. Faturar reads this value in
            // its duplicate check.
            webPedido.Sincronizado = 1;
            managerBLL.Save(webPedido);



            return erro;
        }       
    }
    /// <summary>
    /// Creates or updates the customer for one invoice, taking the data either from the
    /// registered-account endpoint or from the consumer endpoint. It also saves the person's single
    /// complement record.
    /// </summary>
    public class ManagerPessoa
    {
        private readonly EntityManagerBLL managerBLL;
        private ManagerWebApi managerWebApi { get; set; }
        private readonly Integracoes integracao;
        public ManagerPessoa(EntityManagerBLL managerBLL, ManagerWebApi managerWebApi, Integracoes integracao)
        {
            this.managerBLL = managerBLL;
            this.managerWebApi = managerWebApi;
            this.integracao = integracao;
        }
        /// <summary>
        /// On success, returns a valid result whose Data holds both saved records. If the API call
        /// fails or the city is unknown, it returns an invalid result with a message and saves
        /// nothing. The two sources use different OrigemIntegracao values, so an id that exists in
        /// both never matches the wrong person.
        /// </summary>
        public RetornoDto Importar(Fatura.Item item)
        {
            var erro = new StringBuilder();

            #region ObterPessoa
            WebPessoa webPessoa = new WebPessoa();
            // A non-empty IdCadastro selects the registered-account path; otherwise IdConsumidor
            // is used, even if it is empty.
            if (!string.IsNullOrEmpty(item.IdCadastro))
            {
                var nvc = new List<KeyValuePair<string, string>>();
                nvc.Add(new KeyValuePair<string, string>("cod", item.IdCadastro));
                var httpRetorno = managerWebApi.ObterDadosCadastro(nvc);
                if (!httpRetorno.IsValid)
                {
                    erro.AppendLine($"Não foi encontrato informações do Cadastro de número [{item.IdCadastro}]");
                    return new RetornoDto(false, erro.ToString());
                }
                var dadosCadastro = (Zalneren.Forms.Util.ElnoNo.Cadastro.Response)httpRetorno.Data;

                // Convert.ToInt32 throws on a non-numeric id, and Faturar then rolls back the
                // whole batch.
                var pesHandleWeb = Convert.ToInt32(item.IdCadastro);
                webPessoa = managerBLL.Consultar<WebPessoa>(c => c.HandleWeb == pesHandleWeb && c.OrigemIntegracao == "ElnoNo-Cadastro").FirstOrDefault();

                // Only newly created people get ClienteNovo = true; an existing person keeps the
                // value it already has.
                if (webPessoa == null)
                    webPessoa = new WebPessoa { ClienteNovo = true };


                // Accents are removed before a case-insensitive match; an exact name wins, otherwise
                // the first city whose name contains the text.
                dadosCadastro.Cidade = dadosCadastro.Cidade.RemoverAcentos();
                var cidade = LocalizarCidade(dadosCadastro.Cidade);
                if (cidade == null)
                {
                    erro.AppendLine($"Não foi encontrato a cidade [{dadosCadastro.Cidade}]. Fatura [{item.Id}]");
                    return new RetornoDto(false, erro.ToString());
                }


                webPessoa.Bairro = dadosCadastro.Bairro;
                webPessoa.Cep = dadosCadastro.Cep;
                webPessoa.Complemento = dadosCadastro.Complemento;
                webPessoa.Contato = dadosCadastro.Nome;
                // The CPF is preferred, and the CNPJ is used when the CPF is empty.
                webPessoa.Cpfcnpj = string.IsNullOrEmpty(dadosCadastro.Cpf) ? dadosCadastro.Cnpj : dadosCadastro.Cpf;
                // "a@x" with alternate "b@y" gives "a@x;b@y".
                webPessoa.Email = dadosCadastro.Email + (string.IsNullOrEmpty(dadosCadastro.EmailAlternativo) ? "" : ";" + dadosCadastro.EmailAlternativo);
                webPessoa.FilCnpj = integracao.HandleFiliais.CgcCpf;
                webPessoa.FilHandle = integracao.HandleFiliais.Handle;
                webPessoa.HandleWeb = Convert.ToInt32(item.IdCadastro);
                // The state registration is used when there is no CPF; when a CPF is present, the
                // RG is stored instead.
                webPessoa.InscricaoEstadual = string.IsNullOrEmpty(dadosCadastro.Cpf) ? dadosCadastro.InscricaoEstadual : dadosCadastro.Rg;
                if (string.IsNullOrEmpty(dadosCadastro.Logradouro))
                    webPessoa.Logradouro = $"{dadosCadastro.Endereco}".TrimStart();
                else
                    webPessoa.Logradouro = $"{dadosCadastro.Logradouro} {dadosCadastro.Endereco}".TrimStart();

                webPessoa.NomeFantasia = dadosCadastro.Nome;
                // A blank or non-numeric house number is stored as 0.
                webPessoa.Numero = int.TryParse(dadosCadastro.Numero, out var numeroCadastro) ? numeroCadastro : 0;
                // The company name is used if present, otherwise the person's name.
                webPessoa.RazaoSocial = string.IsNullOrEmpty(dadosCadastro.NomeEmpresa) ? dadosCadastro.Nome : dadosCadastro.NomeEmpresa;
                // Reset to 0 on every import.
                webPessoa.Sincronizado = 0;
                webPessoa.Telefone = dadosCadastro.TelefoneCelular;
                webPessoa.OrigemIntegracao = "ElnoNo-Cadastro";
                // Throws if the city's Ibge value is not numeric.
                webPessoa.MunicipioIbge = Convert.ToInt32(cidade.Ibge);
                managerBLL.Save(webPessoa);
            }
            else
            {
                var nvc = new List<KeyValuePair<string, string>>();
                nvc.Add(new KeyValuePair<string, string>("cod", item.IdConsumidor));
                var httpRetorno = managerWebApi.ObterDadosConsumidor(nvc);
                if (!httpRetorno.IsValid)
                {
                    erro.AppendLine($"Não foi encontrato informações do Consumidor de número [{item.IdConsumidor}]");
                    return new RetornoDto(false, erro.ToString());
                }
                var dadosConsumidor = (Zalneren.Forms.Util.ElnoNo.Consumidor.Response)httpRetorno.Data;

                var pesHandleWeb = Convert.ToInt32(item.IdConsumidor);
                // Looked up under its own origin, separate from the registered-account records.
                webPessoa = managerBLL.Consultar<WebPessoa>(c => c.HandleWeb == pesHandleWeb && c.OrigemIntegracao == "ElnoNo-Consumidor").FirstOrDefault();

                if (webPessoa == null)
                    webPessoa = new WebPessoa { ClienteNovo = true };


                dadosConsumidor.Cidade = dadosConsumidor.Cidade.RemoverAcentos();
                var cidade = LocalizarCidade(dadosConsumidor.Cidade);
                if (cidade == null)
                {
                    erro.AppendLine($"Não foi encontrato a cidade [{dadosConsumidor.Cidade}]. Fatura [{item.Id}]");
                    return new RetornoDto(false, erro.ToString());
                }


                webPessoa.Bairro = dadosConsumidor.Bairro;
                webPessoa.Cep = dadosConsumidor.Cep;
                webPessoa.Complemento = dadosConsumidor.Complemento;
                webPessoa.Contato = dadosConsumidor.Nome;
                webPessoa.Cpfcnpj = string.IsNullOrEmpty(dadosConsumidor.Cpf) ? dadosConsumidor.Cnpj : dadosConsumidor.Cpf;
                // Only the primary email is stored. InscricaoEstadual is not set on this path, so
                // a reused record keeps its previous value.
                webPessoa.Email = dadosConsumidor.Email;
                webPessoa.FilCnpj = integracao.HandleFiliais.CgcCpf;
                webPessoa.FilHandle = integracao.HandleFiliais.Handle;
                webPessoa.HandleWeb = Convert.ToInt32(item.IdConsumidor);
                webPessoa.Logradouro = dadosConsumidor.Endereco;
                webPessoa.NomeFantasia = dadosConsumidor.Nome;
                webPessoa.Numero = int.TryParse(dadosConsumidor.Numero, out var numeroConsumidor) ? numeroConsumidor : 0;
                webPessoa.RazaoSocial = dadosConsumidor.Nome;
                webPessoa.Sincronizado = 0;
                webPessoa.Telefone = dadosConsumidor.Telefone;
                webPessoa.OrigemIntegracao = "ElnoNo-Consumidor";
                webPessoa.MunicipioIbge = Convert.ToInt32(cidade.Ibge);
                managerBLL.Save(webPessoa);
            }
            #endregion

            #region ManipularWebPessoaComplemento
            // Matched by the person's Handle, which exists because webPessoa was saved just above.
            var webPessoaComplemento = managerBLL.Consultar<WebPessoaComplemento>(c => c.PesHandle.Handle == webPessoa.Handle)
                                        .FirstOrDefault();
            if (webPessoaComplemento == null)
                webPessoaComplemento = new WebPessoaComplemento();

            webPessoaComplemento.PesHandle = webPessoa;
            webPessoaComplemento.Bairro = webPessoa.Bairro;
            webPessoaComplemento.Cep = webPessoa.Cep;
            webPessoaComplemento.Complemento = webPessoa.Complemento;
            webPessoaComplemento.Cpfcnpj = webPessoa.Cpfcnpj;
            webPessoaComplemento.HandleWeb = webPessoa.HandleWeb;
            webPessoaComplemento.InscricaoEstadual = webPessoa.InscricaoEstadual;
            webPessoaComplemento.Logradouro = webPessoa.Logradouro;
            webPessoaComplemento.MunicipioIbge = webPessoa.MunicipioIbge;
            // Nome is copied from RazaoSocial.
            webPessoaComplemento.Nome = webPessoa.RazaoSocial;
            webPessoaComplemento.Numero = webPessoa.Numero;
            // Mirrors the person's reset flag of 0.
            webPessoaComplemento.Sincronizado = webPessoa.Sincronizado;
            managerBLL.Save(webPessoaComplemento);
            #endregion

            var retorno = new RetornoDto(true);
            retorno.Data = new RetornoDataImpPessoa { webPessoa = webPessoa, webPessoaComplemento = webPessoaComplemento };
            return retorno;
        }

        // Case-insensitive: an exact name wins, otherwise the first city whose name contains the text.
        private Cidades LocalizarCidade(string nome)
        {
            // Returns null when neither query matches.
            return managerBLL.Consultar<Cidades>(c => c.Nome.ToLower() == nome.ToLower()).FirstOrDefault()
                   ?? managerBLL.Consultar<Cidades>(c => c.Nome.ToLower().Contains(nome.ToLower())).FirstOrDefault();
        }
    }
}
