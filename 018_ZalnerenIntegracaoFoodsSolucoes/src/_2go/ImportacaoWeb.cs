/*
 * Imports one web order as a single NHibernate transaction. GravarPedido opens the transaction on
 * the session of _repositorio. It resolves the customer through ImportarPessoa, then writes the
 * order header, items, item extras and payment installment through IncluirPedido. ImportarPessoa
 * chooses between IncluirCliente, which saves a new WebPessoa and complement, and
 * AtualizarCliente, which re-saves the WebPessoa that matches the web customer code. Every step
 * reads the branch from the integracao given to the constructor. Failures come back as a
 * RetornoIntegracao and are not thrown.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Engine;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using BLL = Zalneren.BLL;
using ENTITY = Zalneren.Entity;
using Json = Newtonsoft.Json;
using Integracao = Zalneren.Integracao.Foods;
using HttpClient = System.Net.Http.HttpClient;
using StringContent = System.Net.Http.StringContent;
using Encoding = System.Text.Encoding;
using Validacao = Zalneren.Component.Infra.Util.Validacao;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    /// <summary>
    /// Bound to one integration record for its whole life, and every call reuses the same
    /// repository and mappers.
    /// </summary>
    public class ImportacaoWeb
    {
        /// <summary>
        /// Protected, so a subclass can reach it. Its session opens the transaction, and every
        /// query and save in the methods below goes through the same instance.
        /// </summary>
        protected BLL.EntityManagerBLL _repositorio;
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;
        /// <summary>
        /// Supplies the branch handle (HandleFiliais) that each step reads. Each private method
        /// checks it for null and throws, and GravarPedido turns that into a failed result.
        /// </summary>
        private readonly ENTITY.Integracoes integracao;

        public ImportacaoWeb(ENTITY.Integracoes integracao)
        {
            this.integracao = integracao;
            _repositorio = new BLL.EntityManagerBLL();
            _webPedidoMap = new WebPedidoMap();
            _webPedidoItemMap = new WebPedidoItemMap();
            _webPedidoItemExcecaoMap = new WebPedidoItemExcecaoMap();
            _webPedidoParcelaMap = new WebPedidoParcelaMap();
        }

        /// <summary>
        /// Import failures do not escape. Any exception from the customer or order steps rolls back
        /// and sets Sucesso to false, with a message built from the web order id and the exception
        /// text. On success, Objeto wraps the new order handle.
        /// </summary>
        public ENTITY.Foods.Infra.RetornoIntegracao GravarPedido(Dto.Pedido pedidoWeb)
        {
            var retorno = new ENTITY.Foods.Infra.RetornoIntegracao();
            _repositorio.Clear();
            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    // The customer must be resolved first, because IncluirPedido links the order
                    // to the saved WebPessoa and complement returned here.
                    var ret = ImportarPessoa(pedidoWeb);
                    var idPedido = IncluirPedido(pedidoWeb, ret.WebPessoa, ret.WebPessoaComplemento);
                    
                    // Commit runs only after the header, items, extras and installment are saved.
                    // An exception anywhere above skips it and lands in the catch.
                    transaction.Commit();
                    
                    retorno.Sucesso = true;
                    retorno.Objeto = new ClasseGenerica<int>(idPedido);
                    // Example: web id 123, handle 45, total 59.9 and name Cliente give "123 - 45 -
                    // 59.9 - Cliente".
                    retorno.Mensagem = $"{pedidoWeb.Id} - {idPedido} - {pedidoWeb.Total} - {pedidoWeb.NomeCliente}";
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    retorno.Sucesso = false;
                    retorno.Objeto = null;
                    retorno.Mensagem = $"Pedido {pedidoWeb.Id} não importado. Motivo: {ex.Message}";
                }
            }

            return retorno;
        }

        /// <summary>
        /// Normalises the order's CPF and address in place, then picks the customer path. A
        /// WebPessoa whose HandleWeb equals the web customer code is updated. Otherwise a phone
        /// match to an existing person gives an insert linked to that person, and no match gives a
        /// plain insert.
        /// </summary>
        private Dto.RetornoClienteDto ImportarPessoa(Dto.Pedido pedidoWeb)
        {
            var paramentrosIntegracao = integracao;
            if (paramentrosIntegracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = paramentrosIntegracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<ENTITY.SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            var foodsConfigFilial = _repositorio.Consultar<ENTITY.FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).FirstOrDefault();

            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            // An empty CPF, or one that fails ValidaCnpjCpf, is replaced by the CgcCpf of the
            // branch's default consumer.
            if (string.IsNullOrEmpty(pedidoWeb.CpfCliente))
                pedidoWeb.CpfCliente = foodsConfigFilial.HandleConsumidor.CgcCpf;
            else
            {
                // The CPF is formatted before validation, so the formatted value is what stays
                // when it is valid.
                pedidoWeb.CpfCliente = Validacao.FormatarCPF(pedidoWeb.CpfCliente);
                bool cpfValido = Validacao.ValidaCnpjCpf(pedidoWeb.CpfCliente);
                if (!cpfValido)
                    pedidoWeb.CpfCliente = foodsConfigFilial.HandleConsumidor.CgcCpf;
            }

            // With no street, the whole address comes from the default consumer's first
            // complement. First throws if that consumer has none, and that fails the import.
            if (string.IsNullOrEmpty(pedidoWeb.Logradouro))
            {
                var complementoConsumidor = _repositorio.Consultar<ENTITY.PessoasComplemento>(c => c.PesHandle.Handle == foodsConfigFilial.HandleConsumidor.Handle).First();
                pedidoWeb.Logradouro = complementoConsumidor.Endereco;
                pedidoWeb.LogradouroNumero = complementoConsumidor.Numero.ToString();
                pedidoWeb.LogradouroBairro = complementoConsumidor.Bairro;
                pedidoWeb.LogradouroCidade = complementoConsumidor.CidHandle.Nome;
                pedidoWeb.LogradouroEstado = complementoConsumidor.CidHandle.UfHandle.Sigla;
                pedidoWeb.LogradouroCep = complementoConsumidor.Cep;
            }

            // Convert.ToInt32 throws on a non-numeric customer code, and a null code becomes 0.
            int codigoCliente = Convert.ToInt32(pedidoWeb.CodigoCliente);
            var retornoPessoaIntegracao = _repositorio.Consultar<ENTITY.WebPessoa>(c => c.Handle > 0 && c.HandleWeb == codigoCliente).ToList();

            if (!retornoPessoaIntegracao.Any())
            {
                // The phone search tries the number as given. For an 11-character number that
                // EhTelefoneCelular accepts, it also tries a copy with the character at index 2
                // removed: "11987654321" also searches "1187654321".
                string telefonePrincipal = pedidoWeb.TelefoneCliente;
                string TelefoneOpcional = pedidoWeb.TelefoneCliente.EhTelefoneCelular() && pedidoWeb.TelefoneCliente.Length == 11 ?
                                          pedidoWeb.TelefoneCliente.Remove(2, 1) :
                                          pedidoWeb.TelefoneCliente;
                // The matching people are sorted in memory by descending handle, so the highest
                // handle wins when several share the phone.
                var listPessoaTrade = _repositorio
                                        .Consultar<ENTITY.PessoasFone>(c => c.Handle > 0
                                            && (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional)))
                                        .Select(s => s.PesHandle).ToList()
                                        .OrderByDescending(o => o.Handle).ToList();

                if (listPessoaTrade.Any())
                {
                    var pessoaTrade = listPessoaTrade.First();
                    // Complements are filtered in memory after ToList, so RemoverFormatacao can be
                    // applied to both CEPs. Only a complement at the order's CEP is passed on;
                    // otherwise pesCompHandle stays null and IncluirCliente keeps the mapper's
                    // value.
                    var listPesCompTrade = _repositorio.Consultar<ENTITY.PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle)
                                                        .ToList()
                                                        .Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.LogradouroCep.RemoverFormatacao()))
                                                        .ToList();
                    int? pesCompHandle = null;
                    if (listPesCompTrade.Any())
                        pesCompHandle = listPesCompTrade.First().Handle;

                    return IncluirCliente(pedidoWeb, pessoaTrade.Handle, pesCompHandle);
                }
                else
                {
                    return IncluirCliente(pedidoWeb);
                }
            }
            else
            {
                // Several WebPessoa rows may share the web code, and only the first one returned
                // is updated.
                ENTITY.WebPessoa webPessoa = retornoPessoaIntegracao.First();

                // Matches on webPessoa.PesHandle, the linked person, not on the WebPessoa's own
                // handle.
                var listPesCompTrade = _repositorio.Consultar<ENTITY.PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.PesHandle)
                                                            .ToList()
                                                            .Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.LogradouroCep.RemoverFormatacao()))
                                                            .ToList();
                int? pesCompHandle = null;
                if (listPesCompTrade.Any())
                    pesCompHandle = listPesCompTrade.First().Handle;

                return AtualizarCliente(pedidoWeb, webPessoa, pesCompHandle);
            }
        }

        /// <summary>
        /// The optional handles override the mapper's links to an existing person and complement.
        /// The WebPessoa is saved before its complement because the complement mapper receives it.
        /// </summary>
        private Dto.RetornoClienteDto IncluirCliente(Dto.Pedido pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new Dto.RetornoClienteDto();
            var pesIntegracaoMap = new WebPessoaMap();
            var pesIntegracaoComplementoMap = new WebPessoaComplementoMap();

            // The CEP lookup uses the endpoint stored in the WEB / API_CEP parameter. Both the
            // person and complement mappers consume its result.
            var cepDTO = Util.BuscaCep.Busca(pedidoWeb.LogradouroCep, new BLL.ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            var paramentrosIntegracao = integracao;
            if (paramentrosIntegracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = paramentrosIntegracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<ENTITY.SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            var pedWeb = pesIntegracaoMap.Converter(pedidoWeb, cepDTO, filial);
            if (handlePessoaTrade != null)
                pedWeb.PesHandle = handlePessoaTrade.Value;

            _repositorio.Save(pedWeb);

            var pedWebComp = pesIntegracaoComplementoMap.Converter(pedidoWeb, pedWeb, cepDTO);
            if (handlePessoaComplementoTrade != null)
                pedWebComp.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(pedWebComp);

            retorno.WebPessoa = pedWeb;
            retorno.WebPessoaComplemento = pedWebComp;
            return retorno;
        }

        /// <summary>
        /// Re-maps the order onto the existing WebPessoa handle and saves it. It then reuses a
        /// WebPessoaComplemento at the same CEP, or maps a new one.
        /// </summary>
        private Dto.RetornoClienteDto AtualizarCliente(Dto.Pedido pedidoWeb, ENTITY.WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            var retorno = new Dto.RetornoClienteDto();
            var pesIntegracaoMap = new WebPessoaMap();
            var pesIntegracaoComplementoMap = new WebPessoaComplementoMap();

            var cepDTO = Util.BuscaCep.Busca(pedidoWeb.LogradouroCep, new BLL.ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            var paramentrosIntegracao = integracao;
            if (paramentrosIntegracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = paramentrosIntegracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<ENTITY.SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            var pedWeb = pesIntegracaoMap.Converter(pedidoWeb, webPessoa.Handle, cepDTO, filial);
            _repositorio.Save(pedWeb);

            // The CEP is compared in the query as stored, with no RemoverFormatacao, unlike the
            // person-complement match in ImportarPessoa.
            List<ENTITY.WebPessoaComplemento> webPessoaComplementos = _repositorio.Consultar<ENTITY.WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.LogradouroCep)).ToList();
            ENTITY.WebPessoaComplemento pedWebComp = webPessoaComplementos.Any() ?
                                                     pesIntegracaoComplementoMap.Converter(pedidoWeb, webPessoa, webPessoaComplementos.First().Handle, cepDTO) :
                                                     pesIntegracaoComplementoMap.Converter(pedidoWeb, webPessoa, cepDTO);

            // A complement handle found in ImportarPessoa overrides whatever link the mapper
            // produced.
            if (handlePessoaComplementoTrade != null)
                pedWebComp.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(pedWebComp);

            retorno.WebPessoa = pedWeb;
            retorno.WebPessoaComplemento = pedWebComp;
            return retorno;
        }

        /// <summary>
        /// Saves the header first, then each item numbered in list order with its extras, then the
        /// installment. It returns webPedido.Handle as read after those saves.
        /// </summary>
        private int IncluirPedido(Dto.Pedido pedidoWeb, ENTITY.WebPessoa webPessoa, ENTITY.WebPessoaComplemento webPessoaComplemento)
        {
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            int handleFilial = integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<ENTITY.SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();
            var foodsConfigFilial = _repositorio.Consultar<ENTITY.FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();

            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            // A payment form containing "Balcão" (case-sensitive) marks a counter order, which
            // takes the branch's counter order type and no carrier. Any other value takes the
            // delivery type and the configured carrier.
            bool isBalcao = pedidoWeb.FormaPagamento.Contains("Balcão");
            int handleTipoPedido = isBalcao ? foodsConfigFilial.HandleTipoPedidoBalcao.Handle : foodsConfigFilial.HandleTipoPedidoDelivery.Handle;
            var tipoPedido = _repositorio.Consultar<ENTITY.Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();
            var transportadora = !isBalcao ? foodsConfigFilial.HandleTransportadora : null;
            var webPedido = _webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido);
            if (transportadora != null) webPedido.TraHandle = transportadora.Handle;
            // The vendor is set only when the branch configures one; otherwise the mapper's value
            // stays.
            if (foodsConfigFilial.HandleVendedor != null) webPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;
            webPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            // EnderecoCompleto gets the delivery address through Copiar with 100, while
            // ProblemaEndereco carries the order's own flag.
            webPedido.EnderecoCompleto = pedidoWeb.EnderecoEntrega.Copiar(100);

            _repositorio.Save(webPedido);

            int sequencia = 0;
            foreach (var item in pedidoWeb.ListaItensPedido.ToList())
            {
                // Sequence starts at 1 for the first item and follows the order of
                // ListaItensPedido.
                sequencia++;

                var webItem = _webPedidoItemMap.ToWebPedidoItem(item, webPedido, filial, integracao);
                webItem.Sequencia = sequencia;
                _repositorio.Save(webItem);

                // Each extra is mapped against the already saved item and its IteHandle, so the
                // item's Save must come before this loop.
                foreach (var itemAdicional in item.ListaAdicionais.Select(adicional => _webPedidoItemExcecaoMap.ToWebPedidoItem(adicional, webItem, filial, webItem.IteHandle, integracao)))
                {
                    _repositorio.Save(itemAdicional);
                }
            }

            // When the header has no Data, today's date is passed to the installment mapper
            // instead.
            var webPedidoParcela = _webPedidoParcelaMap.ToWebPedidoParcela(pedidoWeb, webPedido, filial, webPedido.Data ?? DateTime.Today, integracao);

            if (webPedidoParcela != null)
            {
                _repositorio.Save(webPedidoParcela);
                // A condition chosen by the installment is copied onto the header, and the header
                // is saved again. A null installment or a null condition leaves the header as
                // first saved.
                if (webPedidoParcela.CndHandle != null)
                {
                    webPedido.CndHandle = webPedidoParcela.CndHandle;
                    _repositorio.Save(webPedido);
                }
            }

            return webPedido.Handle;
        }
    }
}
