/*
 * Imports one web delivery order into the staging tables inside a single repository transaction.
 * GravarPedido first resolves the customer through ImportarPessoa, which corrects the order's CPF,
 * CEP and address in place and then creates (IncluirCliente) or updates (AtualizarCliente) a
 * WebPessoa and its address complement. IncluirPedido then turns the order's items, exceptions and
 * payments into WebPedido, WebPedidoItem, WebPedidoItemExcecao and WebPedidoParcela rows. It holds
 * them in a TempPedidoIFood and saves them only after the address, payment and mapping checks
 * pass. Every step shares one EntityManagerBLL session and takes the branch and handle from the
 * Integracoes given to the constructor; the customer step must run first because the PedidoDto is
 * changed along the way.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json;

using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;
using Zalneren.BLL;
using System.Text;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Component.Infra.Util;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using ItemDto = Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto.ItemDto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    /// <summary>
    /// Holds one integration configuration and one repository session for its lifetime; the map
    /// objects are created once per instance and reused for every order it imports.
    /// </summary>
    public class ImportacaoWeb
    {
        /// <summary>
        /// Shared by every method: GravarPedido clears it and opens the transaction on its session,
        /// so every Save made by the helper methods joins that one transaction.
        /// </summary>
        protected EntityManagerBLL _repositorio;
        protected ManagerReadOnly _managerReadOnly;
        private readonly WebPedidoMap _webPedidoMap;
        private readonly WebPedidoItemMap _webPedidoItemMap;
        private readonly WebPedidoItemExcecaoMap _webPedidoItemExcecaoMap;
        private readonly WebPedidoParcelaMap _webPedidoParcelaMap;
        /// <summary>
        /// Supplies the branch (HandleFiliais) and the handle stamped on the order; each helper
        /// method throws when it is null.
        /// </summary>
        private Integracoes integracao;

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

        /// <summary>
        /// Runs the whole import for one order and never throws. Any exception rolls back, is
        /// logged to both the NH and ERROR logs and is returned as Sucesso false. When
        /// IncluirPedido rejects the order without throwing (no items, address flag, unmapped
        /// payment or product), the transaction is still committed, so the customer rows saved by
        /// ImportarPessoa are kept.
        /// </summary>
        public RetornoIntegracao GravarPedido(PedidoDto pedidoWeb)
        {
            var retorno = new RetornoIntegracao();
            // Clears the session so entities left from a previous order do not mix into this one.
            _repositorio.Clear();
            using (var transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    var resultPessoa = ImportarPessoa(pedidoWeb);

                    var importarPedido = IncluirPedido(pedidoWeb, resultPessoa.WebPessoa, resultPessoa.WebPessoaComplemento);

                    if (importarPedido.Sucesso)
                    {
                        retorno.Sucesso = true;
                        // On success IncluirPedido leaves HandleWeb in Objeto, as its last
                        // assignment, so WebHandle carries the web order number and not the saved
                        // row handle.
                        retorno.Objeto = new { WebHandle = (int)importarPedido.Objeto };
                        retorno.Mensagem = string.Format("{0} - {1} - {2} - {3}", pedidoWeb.CodPedido, (int)importarPedido.Objeto, pedidoWeb.VlrTotal, pedidoWeb.Nome.ToUpper());
                    }
                    else
                    {
                        retorno.Sucesso = importarPedido.Sucesso;
                        retorno.Mensagem = importarPedido.Mensagem;
                        retorno.Objeto = importarPedido.Objeto;
                    }

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    var message = string.Format("Pedido {0} não importado. Motivo: {1}", pedidoWeb.CodPedido, Funcoes.TratarException(ex).Message);
                    // Rolling back here also undoes the customer rows, unlike the
                    // rejected-but-committed path above.
                    transaction.Rollback();
                    Logger.append(message, Logger.NH);
                    Logger.append(message, Logger.ERROR);
                    retorno.Sucesso = false;
                    retorno.Objeto = null;
                    retorno.Mensagem = message;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Resolves the customer and first fixes the order's document and address fields in place.
        /// Matching runs in two stages: a WebPessoa whose Telefone equals DDD plus number exactly,
        /// and failing that a PessoasFone whose unmasked number matches, which links the new
        /// WebPessoa to that existing person. In both matched cases an existing address complement
        /// is reused only when its CEP equals the order's CEP once formatting is removed.
        /// </summary>
        private RetornoClienteDto ImportarPessoa(PedidoDto pedidoWeb)
        {
            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();

            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).FirstOrDefault();
            // A branch without a FoodsConfigFilial row stops the import; its HandleConsumidor
            // person supplies every fallback below.
            if(foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");

            // An empty CPF takes the HandleConsumidor document; a non-empty one is formatted and
            // replaced by that same document when ValidaCnpjCpf returns false. CpfNota below
            // follows the same rule on its own.
            if (String.IsNullOrEmpty(pedidoWeb.CpfCliente))
                pedidoWeb.CpfCliente = foodsConfigFilial.HandleConsumidor.CgcCpf;
            else
            {
                pedidoWeb.CpfCliente = Validacao.FormatarCPF(pedidoWeb.CpfCliente);

                var cpfCnpjErrado = Validacao.ValidaCnpjCpf(pedidoWeb.CpfCliente);
                if (cpfCnpjErrado == false)
                    pedidoWeb.CpfCliente = foodsConfigFilial.HandleConsumidor.CgcCpf;
            }
            
            if (String.IsNullOrEmpty(pedidoWeb.CpfNota))
                pedidoWeb.CpfNota = foodsConfigFilial.HandleConsumidor.CgcCpf;
            else
            {
                pedidoWeb.CpfNota = Validacao.FormatarCPF(pedidoWeb.CpfNota);

                var cpfCnpjErrado = Validacao.ValidaCnpjCpf(pedidoWeb.CpfNota);
                if (cpfCnpjErrado == false)
                    pedidoWeb.CpfNota = foodsConfigFilial.HandleConsumidor.CgcCpf;
            }

            // An empty CEP, or the literal eight-zero CEP, takes the branch's CEP with formatting
            // removed.
            if (String.IsNullOrEmpty(pedidoWeb.Cep) || pedidoWeb.Cep == "00000000")
                pedidoWeb.Cep = filial.Cep.RemoverFormatacao();

            // With no street, the whole address, CEP included, is copied from the HandleConsumidor
            // person's first complement, overriding the CEP set just above. First throws when that
            // person has none, and GravarPedido turns the exception into a failed import.
            if (String.IsNullOrEmpty(pedidoWeb.Logradouro))
            {
                var complemento = _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == foodsConfigFilial.HandleConsumidor.Handle).First();
                
                pedidoWeb.Logradouro = complemento.Endereco;
                pedidoWeb.LogradouroNum = complemento.Numero != null ? (int) complemento.Numero : 0;
                pedidoWeb.Bairro = complemento.Bairro;
                pedidoWeb.Cidade = complemento.CidHandle.Nome;
                pedidoWeb.Estado = complemento.CidHandle.UfHandle.Sigla;
                pedidoWeb.Cep = complemento.Cep;
            }

            // Example: DddTelefone "11" and NumTelefone "987654321" give "11987654321"; the
            // WebPessoa lookup needs this exact concatenation.
            var telefoneClientePedido = String.Format("{0}{1}", pedidoWeb.DddTelefone, pedidoWeb.NumTelefone);
            var webPessoasPorTelefone = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.Telefone == telefoneClientePedido).ToList();

            if (!webPessoasPorTelefone.Any())
            {
                var telefonePrincipal = telefoneClientePedido.RemoverFormatacao();
                // For an 11-digit mobile number the digit right after the two-digit area code is
                // dropped, so "11987654321" is also searched as "1187654321", which finds people
                // stored without that extra digit.
                var TelefoneOpcional = (telefoneClientePedido.EhTelefoneCelular()) && telefonePrincipal.Length == 11 ? telefonePrincipal.Remove(2, 1) : telefonePrincipal;

                // Matches are ordered by person handle, highest first, so the person with the
                // highest handle wins when several share the number.
                var pessoas = _repositorio.Consultar<PessoasFone>(c => c.Handle > 0 && (c.NumeroSemMascara.Equals(telefonePrincipal) || c.NumeroSemMascara.Equals(TelefoneOpcional))).Select(s => s.PesHandle).ToList().OrderByDescending(o => o.Handle).ToList();
                if (pessoas.Any())
                {
                    var pessoaTrade = pessoas.First();
                    var complementos = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == pessoaTrade.Handle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.Cep.RemoverFormatacao())).ToList();
                    
                    // Null here makes IncluirCliente and AtualizarCliente leave PecHandle as the
                    // converter produced it.
                    var complementoHandle = complementos.Any() ? complementos.First().Handle : (int?)null;
                    
                    return IncluirCliente(pedidoWeb, pessoaTrade.Handle, complementoHandle);
                }
                else
                    return IncluirCliente(pedidoWeb);
            }
            else
            {
                // When several WebPessoa rows share the phone, the first one returned is the one
                // updated.
                var webPessoa = webPessoasPorTelefone.First();
                var complementos = _repositorio.Consultar<PessoasComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.PesHandle).ToList().Where(w => w.Cep.RemoverFormatacao().Equals(pedidoWeb.Cep.RemoverFormatacao())).ToList();
                
                var complementoHandle = complementos.Any() ? complementos.First().Handle : (int?)null;

                return AtualizarCliente(pedidoWeb, webPessoa, complementoHandle);
            }
        }

        /// <summary>
        /// Creates a WebPessoa and its complement from the order. The CEP is looked up through
        /// BuscaCep with the WEB/API_CEP parameter. If no IBGE city comes back, the branch CEP is
        /// tried, and if that also fails the order is flagged EnderecoForaPadrao, which
        /// IncluirPedido later turns into a rejection. A given handlePessoaTrade links the row to
        /// that existing person and sets ClienteNovo to false.
        /// </summary>
        private RetornoClienteDto IncluirCliente(PedidoDto pedidoWeb, int? handlePessoaTrade = null, int? handlePessoaComplementoTrade = null)
        {
            var retornoClienteDto = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            
            var cep = BuscaCep.Busca(pedidoWeb.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cep.IbgeCidade == null)
            {
                cep = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                
                if (cep.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            var webPessoa = webPessoaMap.Converter(pedidoWeb, cep, filial);
            if (handlePessoaTrade != null)
            {
                webPessoa.PesHandle = handlePessoaTrade.Value;
                webPessoa.ClienteNovo = false;
            }

            // Saved before the complement is built, since the complement converter receives this
            // WebPessoa.
            _repositorio.Save(webPessoa);

            var webPessoaComplemento = webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, cep);
            if (handlePessoaComplementoTrade != null)
                webPessoaComplemento.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webPessoaComplemento);

            retornoClienteDto.WebPessoa = webPessoa;
            retornoClienteDto.WebPessoaComplemento = webPessoaComplemento;

            return retornoClienteDto;
        }

        /// <summary>
        /// Uses the same CEP fallback as IncluirCliente, but passes the existing WebPessoa handle
        /// to the converter so the saved row carries it. A complement is reused when one of this
        /// WebPessoa's complements has exactly the order's CEP, compared as stored and not
        /// unformatted; otherwise a new one is built. The returned WebPessoa is the converted copy,
        /// while the complement is built from the entity passed in.
        /// </summary>
        private RetornoClienteDto AtualizarCliente(PedidoDto pedidoWeb, WebPessoa webPessoa, int? handlePessoaComplementoTrade = null)
        {
            var retornoClienteDto = new RetornoClienteDto();
            var webPessoaMap = new WebPessoaMap();
            var webPessoaComplementoMap = new WebPessoaComplementoMap();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).First();
            
            var cep = BuscaCep.Busca(pedidoWeb.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
            if (cep.IbgeCidade == null)
            {
                cep = BuscaCep.Busca(filial.Cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                if (cep.IbgeCidade == null)
                    pedidoWeb.EnderecoForaPadrao = true;
            }

            var webPessoaAlterada = webPessoaMap.Converter(pedidoWeb, webPessoa.Handle, cep, filial);
            _repositorio.Save(webPessoaAlterada);

            var complemento = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle > 0 && c.PesHandle.Handle == webPessoa.Handle && c.Cep.Equals(pedidoWeb.Cep)).ToList();

            var webPessoaComplementoConvertido = complemento.Any() ? webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, complemento.First().Handle, cep) : webPessoaComplementoMap.Converter(pedidoWeb, webPessoa, cep);
            if (handlePessoaComplementoTrade != null)
                webPessoaComplementoConvertido.PecHandle = handlePessoaComplementoTrade.Value;

            _repositorio.Save(webPessoaComplementoConvertido);

            retornoClienteDto.WebPessoa = webPessoaAlterada;
            retornoClienteDto.WebPessoaComplemento = webPessoaComplementoConvertido;

            return retornoClienteDto;
        }

        /// <summary>
        /// Builds the order and everything under it in memory, then validates, then saves. It
        /// returns a failure before any order row is saved when an item without a PDV code has no
        /// coded complements, when the address was flagged, when a payment has no condition, or
        /// when any line or exception lacks its mapping. Mapping problems are gathered and reported
        /// together. On success Objeto ends up holding the web order number.
        /// </summary>
        private RetornoIntegracao IncluirPedido(PedidoDto pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento)
        {
            var tempPedidoIfood = new TempPedidoIFood();

            if (this.integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var handleFilial = this.integracao.HandleFiliais.Handle;
            var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault();

            var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).First();
            if (foodsConfigFilial == null)
                throw new Exception("Não foi encontrado registro de configuração Foods para filial");
            
            // TRANSFORMAR_DELIVERY_BALCAO set to "SIM", in any case, gives orders with Togo false
            // the HandleTipoPedidoBalcao type; Togo orders or a missing parameter keep
            // HandleTipoPedidoDelivery.
            var parametro = _managerReadOnly.Localizar<Parametros>(c => c.Modulo == "FRENTE_LOJA / FOODS" && c.Descricao == "TRANSFORMAR_DELIVERY_BALCAO");
            var handleTipoPedido = parametro != null && parametro.Valor.ToUpper() == "SIM" && pedidoWeb.Togo == false ? foodsConfigFilial.HandleTipoPedidoBalcao.Handle : foodsConfigFilial.HandleTipoPedidoDelivery.Handle;
            var tipoPedido = _repositorio.Consultar<Tipopedido>(c => c.Handle == Convert.ToInt32(handleTipoPedido)).FirstOrDefault();

            // The carrier is set only when Togo is true.
            var transportadora = pedidoWeb.Togo == false ? null : foodsConfigFilial.HandleTransportadora;
            
            var trocoPara = Convert.ToDecimal(pedidoWeb.VlrTroco);
            
            var webPedido = _webPedidoMap.ToWebPedido(pedidoWeb, webPessoa, webPessoaComplemento, filial, tipoPedido, trocoPara);
            // With integration handle 7 this gives "DELIVERYDIRETO|7".
            webPedido.OrigemIntegracao = String.Format("{0}|{1}", "DeliveryDireto", this.integracao.Handle).ToUpper();
            webPedido.HandleIntegracao = this.integracao.Handle;

            if (transportadora != null)
                webPedido.TraHandle = transportadora.Handle;

            if (foodsConfigFilial.HandleVendedor != null)
                webPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;

            webPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            webPedido.EnderecoCompleto = pedidoWeb.Logradouro.Copiar(100);
            
            tempPedidoIfood.WebPedido = webPedido;

            // sequencia numbers every generated line across the whole order, starting at 1.
            // handleWebPedidoItem is a temporary per-unit key that the save loop uses only to
            // group composition lines.
            var sequencia = 0;
            var handleWebPedidoItem = 0;

            foreach (var pedidoItem in pedidoWeb.Itens.ToList())
            {
                // An item without a PDV code is represented by its exceptions: those whose code is
                // not the empty string become separate order lines, and those with an empty code
                // become observations.
                if(String.IsNullOrEmpty(pedidoItem.CodProdutoPdv))
                {
                    var complementos = new List<ItemDto>();
                    var observacoes = new List<ItemDto>();
                    if (pedidoItem.Excecoes != null && pedidoItem.Excecoes.Any())
                    {
                        complementos = pedidoItem.Excecoes.Where(w => w.CodProdutoPdv != "").ToList();
                        observacoes = pedidoItem.Excecoes.Where(w => w.CodProdutoPdv == "").ToList();
                    }

                    // No coded exceptions leaves nothing to sell for this item, so the whole order
                    // is rejected.
                    if(complementos.Count == 0)
                    {
                        return new RetornoIntegracao()
                        {
                            Sucesso = false, 
                            Mensagem = string.Format("O pedido {0} está sem itens. Verifique o mapeamento dos itens no gestor do Delivery Direto", webPedido.HandleWeb),
                            Erro = string.Format("O pedido {0} está sem itens. Verifique o mapeamento dos itens no gestor do Delivery Direto", webPedido.HandleWeb),
                            Objeto = webPedido.HandleWeb
                        };
                    }

                    var sequenciaPrimeiroComplemento = sequencia + 1;
                    foreach (var webPedidoSubItem in complementos.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedido, filial, integracao)))
                    {
                        var tempPedidoIfoodItem = new TempPedidoIFoodItem();

                        sequencia++;
                        webPedidoSubItem.Sequencia = sequencia;
                        webPedidoSubItem.ValorAcrescimo = sequencia == sequenciaPrimeiroComplemento ? Convert.ToDecimal(pedidoItem.VlrAcrescimo) : 0;
                        webPedidoSubItem.Total = webPedidoSubItem.Subtotal + webPedidoSubItem.ValorAcrescimo;

                        // The item note and the observations attach only to the first complement
                        // line of this item.
                        if (sequencia == sequenciaPrimeiroComplemento)
                            webPedidoSubItem.Observacao = pedidoItem.ObsItem;

                        tempPedidoIfoodItem.WebPedidoItem = webPedidoSubItem;

                        if (sequencia == sequenciaPrimeiroComplemento)
                        {
                            foreach (var excecao in observacoes.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoSubItem, filial, webPedidoSubItem.IteHandle, integracao)))
                                tempPedidoIfoodItem.ListaWebPedidoItemExcecao.Add(excecao);
                        }

                        tempPedidoIfood.Itens.Add(tempPedidoIfoodItem);
                    }
                }
                else
                {
                    // A Grupos3 row with this code and QuantidadeItensComposicao above zero sends
                    // the item down the composition path, built from its coded exceptions.
                    var grupos3 = _repositorio.Consultar<Grupos3>(c => c.Codigo == pedidoItem.CodProdutoPdv && c.QuantidadeItensComposicao > 0).FirstOrDefault();

                    if (grupos3 != null)
                    {
                        // Without exceptions there is nothing to compose, and the item is skipped
                        // without error.
                        if (pedidoItem.Excecoes == null)
                            continue;

                        var observacoes = pedidoItem.Excecoes.Where(w => w.CodProdutoPdv == "" || w.CodProdutoPdv is null ).ToList();
                        //Combos do delivery direto são preenchidos como string vazia.
                        //Para não dar problema o grupo é validado pelo codigo diferente de vazio.
                        var combos = pedidoItem.Excecoes.Where(w => w.CodProdutoPdv != "" && w.CodProdutoPdv is object).ToList();

                        var listaCombos = new List<ItemDto>();

                        foreach (var itemCombo in combos)
                        {
                            // Example: choices with Quantidade 2 and 1 give three entries in
                            // listaCombos. The first two entries are the same ItemDto object,
                            // whose Quantidade is already set to 1.
                            var quantidade = itemCombo.Quantidade;

                            //No delivery já vem a quantidade de combos no pedido, portanto precisa repetir de acordo com a quantidade inserida.
                            for (int i = 0; i < quantidade; i++)
                            {
                                itemCombo.Quantidade = 1;
                                listaCombos.Add(itemCombo);
                            }
                        }

                        //Preenche os combos de acordo com a quantidade de produtos que contem na venda
                        for (int i = 0; i < pedidoItem.Quantidade; i++)
                        {
                            // Reset to null for each unit. The Select lambda below captures it and
                            // runs lazily, once per element inside the foreach, so every line
                            // after the first in a unit is mapped with the first line as its
                            // origin.
                            WebPedidoItem webPedidoItemOrigem = null;
                            
                            //Gera o handleWebPedidoItem do handle para evitar a exceção de chave duplicado ao tentar salvar o mesmo handle ao repetir a rotina dos combos para quantidades diferentes de 1
                            handleWebPedidoItem++;

                            //Essas variáveis servem para isolar o último complemento do pedido
                            var quantidadeTotal = 0m;
                            // The 1-based position of the current line within the unit.
                            var handleProdutoQuantidadeItensPedido = 1;
                            var quantidadeItensDoProduto = listaCombos.Count();
                            var maiorQuantidadeDoPedido = listaCombos.Max(m => m.VlrUnitLiq);

                            var count = 0;
                            foreach (var webPedidoItem in listaCombos.Select(item => _webPedidoItemMap.ToWebPedidoItem(pedidoItem, item, webPedidoItemOrigem, webPedido, filial, integracao)))
                            {
                                var tempPedidoIfoodItem = new TempPedidoIFoodItem();

                                sequencia++;
                                webPedidoItem.Sequencia = sequencia;
                                webPedidoItem.EhComposicao = true;

                                count++;
                                // Only the last line of the unit gets the text: the observation
                                // descriptions one per line, then ObsItem appended after a line
                                // break.
                                if (count == listaCombos.Count())
                                {
                                    foreach (var obs in observacoes)
                                        if (String.IsNullOrEmpty(webPedidoItem.Observacao))
                                            webPedidoItem.Observacao = obs.Descricao;
                                        else
                                            webPedidoItem.Observacao = webPedidoItem.Observacao + Environment.NewLine + obs.Descricao;

                                    if (String.IsNullOrEmpty(webPedidoItem.Observacao))
                                        webPedidoItem.Observacao = pedidoItem.ObsItem;
                                    else
                                        webPedidoItem.Observacao = webPedidoItem.Observacao + Environment.NewLine + pedidoItem.ObsItem;
                                }

                                // The unit's quantity of 1 is split evenly, and the last line
                                // takes the remainder. Example: three lines get 1/3, 1/3 and 1 −
                                // 2/3, so the parts add up to exactly 1 despite decimal rounding.
                                if (handleProdutoQuantidadeItensPedido < quantidadeItensDoProduto)
                                    webPedidoItem.Quantidade = 1 / Convert.ToDecimal(quantidadeItensDoProduto);
                                else
                                    webPedidoItem.Quantidade = 1 - quantidadeTotal;

                                // The surcharge goes on the first line of every unit, so an order
                                // quantity of 2 charges it twice.
                                if (handleProdutoQuantidadeItensPedido == 1)
                                    webPedidoItem.ValorAcrescimo = Convert.ToDecimal(pedidoItem.VlrAcrescimo);
                                else
                                    webPedidoItem.ValorAcrescimo = 0;

                                webPedidoItem.Subtotal = webPedidoItem.Quantidade * webPedidoItem.Valor;
                                webPedidoItem.Total = webPedidoItem.Subtotal + webPedidoItem.ValorAcrescimo;
                                // All lines of one unit share this temporary handle, and the save
                                // loop treats consecutive equal handles as one composition.
                                webPedidoItem.Handle = handleWebPedidoItem;

                                tempPedidoIfoodItem.WebPedidoItem = webPedidoItem;
                                
                                // The first line becomes the origin and is the only line to carry
                                // the observations as exceptions, each with quantity 1 and
                                // EhExcComposicao false.
                                if (webPedidoItemOrigem == null)
                                {
                                    webPedidoItemOrigem = webPedidoItem;

                                    foreach (var excecao in observacoes.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItemOrigem, filial, webPedidoItemOrigem.IteHandle, integracao)))
                                    {
                                        excecao.Quantidade = 1;
                                        excecao.EhExcComposicao = false;

                                        tempPedidoIfoodItem.ListaWebPedidoItemExcecao.Add(excecao);
                                    }
                                }

                                tempPedidoIfood.Itens.Add(tempPedidoIfoodItem);

                                quantidadeTotal = quantidadeTotal + webPedidoItem.Quantidade;
                                handleProdutoQuantidadeItensPedido ++;
                            }
                        }
                    }
                    else
                    {
                        // Convert.ToInt32 throws on a non-numeric code, which aborts the import
                        // through GravarPedido's catch.
                        var codeCombo = Convert.ToInt32(pedidoItem.CodProdutoPdv);
                        // An Itens row in a "Combo" group is expanded into its ItensCombo
                        // components, each priced and saved as its own line.
                        var combos = _repositorio.Consultar<Itens>(c => c.Handle == codeCombo && c.Gr1Handle.Tipo == "Combo").ToList();
                        
                        if(combos.Any())
                        {
                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, webPedido, filial, integracao);
                            
                            var tipoPedidoCombo = _repositorio.Consultar<Tipopedido>(c => c.Handle == webPedido.TpedHandle).FirstOrDefault();
                            
                            // The combo price lookup needs the order type's price table, so a
                            // missing type aborts the import.
                            if(tipoPedidoCombo == null)
                                throw new Exception("Tipo de Pedido não foi encontrado. Verifique.");
                            
                            var combo = combos.FirstOrDefault();
                            var comboItensCombo = _repositorio.Consultar<ItensCombo>(c => c.CboHandle.IteHandle.Handle == combo.Handle);

                            var count = 0;
                            foreach (var itensCombo in comboItensCombo)
                            {
                                count++;

                                sequencia++;
                                var tempPedidoIfoodItem = new TempPedidoIFoodItem();

                                // The price comes from the first row returned for the order type's
                                // table, the branch, the combo and the component on the current
                                // date; an empty result throws when indexed.
                                var preco = ItensBLL.ConsultaPrecoCombo(tipoPedidoCombo.TabHandle.Handle, Convert.ToInt32("1"), webPedido.FilHandle, itensCombo.CboHandle.Handle, itensCombo.IteHandle.Handle, DateTimeUtil.GetDataAtual());
                                var valorFinal = preco[0].Valor;

                                // Example: component Quantidade 2, order quantity 3 and price 5
                                // give Quantidade 6, Subtotal 30 and Total 30. On the first
                                // component ValorAcrescimo is VlrUnitLiq × 6, and it is added to
                                // Total just below.
                                var webPedidoItemCombo = new WebPedidoItem
                                {
                                    Desconto = 0,
                                    FilCnpj = filial.CgcCpf,
                                    FilHandle = filial.Handle,
                                    ItemPreco = "1",
                                    Quantidade = itensCombo.Quantidade * (Convert.ToDecimal(pedidoItem.Quantidade)),
                                    Subtotal = itensCombo.Quantidade * valorFinal * (Convert.ToDecimal(pedidoItem.Quantidade)),
                                    Total = itensCombo.Quantidade * valorFinal * (Convert.ToDecimal(pedidoItem.Quantidade)),
                                    Valor = valorFinal,
                                    WebPedido = webPedido,
                                    Observacao = count == 1 ? pedidoItem.ObsItem : "",
                                    HandleWeb = 0,
                                    ValorAcrescimo = count == 1 ? (Convert.ToDecimal(pedidoItem.VlrUnitLiq) * (itensCombo.Quantidade * (Convert.ToDecimal(pedidoItem.Quantidade)))) : 0,
                                    CodItem = pedidoItem.CodProdutoPdv,
                                    NomeItem = pedidoItem.Descricao,
                                    Sequencia = sequencia
                                };
                                webPedidoItemCombo.IteHandle = itensCombo.IteHandle;

                                tempPedidoIfoodItem.WebPedidoItem = webPedidoItemCombo;

                                tempPedidoIfoodItem.ListaWebPedidoItemExcecao = new List<WebPedidoItemExcecao>();
                                // The surcharge, set only on the first part, is added to its total.
                                // The first part alone carries the item's exceptions.
                                webPedidoItemCombo.Total += webPedidoItemCombo.ValorAcrescimo;
                                if (count == 1 && pedidoItem.Excecoes != null)
                                {

                                    foreach (var excecao in pedidoItem.Excecoes.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItemCombo, filial, webPedidoItemCombo.IteHandle, integracao)))
                                    {
                                        tempPedidoIfoodItem.ListaWebPedidoItemExcecao.Add(excecao);
                                    }
                                }
                                
                                tempPedidoIfood.Itens.Add(tempPedidoIfoodItem);
                            }
                        }
                        else
                        {
                            // A plain product becomes one line carrying all of its exceptions.
                            var tempPedidoIfoodItem = new TempPedidoIFoodItem();
                            var webPedidoItem = _webPedidoItemMap.ToWebPedidoItem(pedidoItem, webPedido, filial, integracao);

                            sequencia++;
                            webPedidoItem.Sequencia = sequencia;
                            tempPedidoIfoodItem.WebPedidoItem = webPedidoItem;

                            if (pedidoItem.Excecoes != null)
                            {
                                foreach (var excecao in pedidoItem.Excecoes.Select(item => _webPedidoItemExcecaoMap.ToWebPedidoItemExcecao(item, webPedidoItem, filial, webPedidoItem.IteHandle, integracao)))
                                {
                                    tempPedidoIfoodItem.ListaWebPedidoItemExcecao.Add(excecao);
                                }
                            }

                            tempPedidoIfood.Itens.Add(tempPedidoIfoodItem);
                        }
                    }
                }
            }

            // Each payment becomes a parcel dated with the order date, or today when the order has
            // none.
            if (pedidoWeb.Pagamentos != null)
            {
                foreach (var webPedidoParcela in pedidoWeb.Pagamentos.Select(item => _webPedidoParcelaMap.ToWebPedidoParcela(item, webPedido, filial, webPedido.Data.GetValueOrDefault(DateTime.Today), integracao)))
                {
                    tempPedidoIfood.ListaWebPedidoParcela.Add(webPedidoParcela);
                }
            }

            // ProblemaEndereco holds the EnderecoForaPadrao flag set by the CEP fallback during
            // the customer import.
            if(tempPedidoIfood.WebPedido.ProblemaEndereco.IsValid())
            {
                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = String.Format("O pedido de número #{0} está com algum problema de endereço.", tempPedidoIfood.WebPedido.HandleWeb),
                    Objeto = tempPedidoIfood.WebPedido.HandleWeb,
                    Erro = String.Format("O pedido de número #{0} está com algum problema de endereço.", tempPedidoIfood.WebPedido.HandleWeb)
                };
            }

            // Only the first payment with no condition is named in the message.
            var existeFormaPagtoNula = tempPedidoIfood.ListaWebPedidoParcela.Where(w => w.CndHandle == null);
            if(existeFormaPagtoNula.Any())
            {
                var formaPagto = existeFormaPagtoNula.FirstOrDefault();

                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = String.Format("No pedido de número #{0} a forma de pagamento {1} não está mapeada no sistema.", tempPedidoIfood.WebPedido.HandleWeb, formaPagto.FormaPagto),
                    Objeto = tempPedidoIfood.WebPedido.HandleWeb,
                    Erro = String.Format("No pedido de número #{0} a forma de pagamento {1} não está mapeada no sistema.", tempPedidoIfood.WebPedido.HandleWeb, formaPagto.FormaPagto)
                };
            }

            // Collects every unmapped line and exception instead of stopping at the first, so one
            // message lists them all.
            var builder = new StringBuilder();

            foreach (var tempIfoodItem in tempPedidoIfood.Itens)
            {
                var nomeProdutoPai = tempIfoodItem.WebPedidoItem.NomeItem;

                if (tempIfoodItem.WebPedidoItem.IteHandle == null)
                    builder.AppendLine($"O produto {nomeProdutoPai} está com problema de mapeamento.");

                foreach (var itemException in tempIfoodItem.ListaWebPedidoItemExcecao)
                {
                    if (itemException.ExcHandle == null)
                        builder.AppendLine($"O complemento {itemException.NomeAdicional} do produto {nomeProdutoPai} está com problema de mapeamento.");
                }
            }

            if(builder.Length > 0)
            {
                return new RetornoIntegracao()
                {
                    Sucesso = false,
                    Mensagem = String.Format("No pedido de número #{0} possui o(s) seguinte(s) problema(s).{1}{2}", tempPedidoIfood.WebPedido.HandleWeb, Environment.NewLine, builder.ToString()),
                    Erro = String.Format("No pedido de número #{0} possui o(s) seguinte(s) problema(s).{1}{2}", tempPedidoIfood.WebPedido.HandleWeb, Environment.NewLine, builder.ToString()),
                    Objeto = tempPedidoIfood.WebPedido.HandleWeb,
                };
            }

            // The order is saved first so that its items and parcels point at the persisted
            // entity.
            _repositorio.Save(tempPedidoIfood.WebPedido);

            // handleSubitemComboOriginal holds the saved handle of the first composition line in
            // the current group; handleWebPedidoItemAnterior holds that group's temporary handle.
            var handleSubitemComboOriginal = 0;
            var handleWebPedidoItemAnterior = 0;

            foreach (var tempIfoodItem in tempPedidoIfood.Itens)
            {
                tempIfoodItem.WebPedidoItem.WebPedido = tempPedidoIfood.WebPedido;
                // A new temporary handle starts a group whose first line has GipHandleOrigem 0,
                // and the following lines with the same temporary handle point at the first line's
                // saved handle. Example: three lines of one unit with temporary handle 2: the
                // first is saved with origin 0, and the other two get its new handle.
                if (handleWebPedidoItemAnterior != tempIfoodItem.WebPedidoItem.Handle)
                {
                    handleWebPedidoItemAnterior = tempIfoodItem.WebPedidoItem.Handle;
                    tempIfoodItem.WebPedidoItem.GipHandleOrigem = 0;

                    handleSubitemComboOriginal = 0;
                }
                else
                    tempIfoodItem.WebPedidoItem.GipHandleOrigem = handleSubitemComboOriginal;

                // The temporary value is cleared before Save; the handle read after Save is the
                // one the repository left on the entity.
                tempIfoodItem.WebPedidoItem.Handle = 0;
                _repositorio.Save(tempIfoodItem.WebPedidoItem);

                foreach (var webPedidoItemExcecao in tempIfoodItem.ListaWebPedidoItemExcecao)
                {
                    webPedidoItemExcecao.WebPedidoItem = tempIfoodItem.WebPedidoItem;

                    _repositorio.Save(webPedidoItemExcecao);
                }

                // Only a composition line can become the group's origin, and only while the group
                // has none yet.
                if (handleSubitemComboOriginal == 0)
                {
                    if (tempIfoodItem.WebPedidoItem.EhComposicao)
                        handleSubitemComboOriginal = tempIfoodItem.WebPedidoItem.Handle;
                }
            }

            // The order is saved again for each parcel with that parcel's condition, so it ends
            // with the last parcel's CndHandle.
            foreach (var webPedidoParcela in tempPedidoIfood.ListaWebPedidoParcela)
            {
                tempPedidoIfood.WebPedido.CndHandle = webPedidoParcela.CndHandle;
                _repositorio.Save(tempPedidoIfood.WebPedido);

                webPedidoParcela.WebPedido = tempPedidoIfood.WebPedido;
                _repositorio.Save(webPedidoParcela);
            }

            var retorno = new RetornoIntegracao();
            retorno.Sucesso = true;
            retorno.Objeto = tempPedidoIfood.WebPedido.Handle;
            retorno.Mensagem = string.Format("O pedido de número #{0} foi integrado com sucesso.", tempPedidoIfood.WebPedido.HandleWeb);
            retorno.Objeto = tempPedidoIfood.WebPedido.HandleWeb;

            return retorno;
        }
    }
}
