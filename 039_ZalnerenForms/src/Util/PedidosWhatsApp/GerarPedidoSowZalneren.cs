/*
 * Turns a web order into a local PlugBotPedido with its items and their exceptions, and creates
 * the customer with an address, a phone and two account links when no existing person matches.
 * Executar first checks whether the order's web handle is already stored and, if so, only calls
 * SetVinculoIntegracao for it. Otherwise it reads the lookup records, writes everything inside one
 * transaction on the manager's session, commits, and then calls SetVinculoPessoa and
 * SetVinculoIntegracao. The RetornoDto it returns is the result of the last link call, or a failed
 * one carrying the exception's message when a step inside the transaction block throws.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.SowZalneren;
using Zalneren.Forms.WhatsApp;
using Zalneren.Util.Api.PedidosWhatsApp;
using System;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class GerarPedidoSowZalneren
    {
        private readonly EntityManagerBLL managerBLL;
        private readonly Integracoes integracao;

        public GerarPedidoSowZalneren()
        {
            managerBLL = new EntityManagerBLL();
            // FirstOrDefault leaves the field null when no Integracoes row has this type.
            integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
        }

        /// <summary>
        /// Both the manager and the integration come from the caller, so the caller decides which
        /// session this instance writes to.
        /// </summary>
        public GerarPedidoSowZalneren(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL, Integracoes integracao)
        {
            this.managerBLL = managerBLL;
            this.integracao = integracao;
        }

        public RetornoDto Executar(Pedido pedido)
        {
            // Starts as a success. It is replaced by the order link result near the end, or marked
            // failed in the catch.
            var retorno = new RetornoDto(true);
            
            managerBLL.Clear();

            // A stored PlugBotPedido is matched only by HandleWeb, the web order's Handle.
            var pedidoSowZalneren = managerBLL.Consultar<PlugBotPedido>(c => c.HandleWeb == pedido.Handle).FirstOrDefault();

            // An order whose web handle is already recorded is not stored again; only its web
            // order is linked, as a link that failed after the commit leaves it to be fetched again.
            if (pedidoSowZalneren != null)
            {
                // This path opens no transaction and returns the link call's result unchanged.
                return new SetVinculoIntegracao().Executar(new WebPedidoDto { HandleWeb = (int)pedido.Handle, HandleGPedidos = 0 }, null, null);
            }

            managerBLL.Clear();

            using (var trans = managerBLL.GetSession().BeginTransaction())
            {
                try
                {
                    // These lookups run before the transaction begins. Only tipoPedido must exist,
                    // because the next line reads its FilHandle, and a missing one throws into the
                    // catch.
                    var condicaoPessoa = managerBLL.Consultar<Condicoes>(c => c.Handle == pedido.HandlePessoaCondicao).FirstOrDefault();
                    var usuario = managerBLL.Consultar<Vendedores>(c => c.Handle == pedido.HandleUsuario).FirstOrDefault();
                    var tipoPedido = managerBLL.Consultar<Tipopedido>(c => c.Handle == pedido.HandleTipoPedido).FirstOrDefault();
                    var filial = managerBLL.Consultar<SigFiliais>(c => c.Handle == tipoPedido.FilHandle.Handle).FirstOrDefault();

                    trans.Begin();

                    // ClienteNovo stays false unless neither lookup below finds a person.
                    var plugBotPedido = new PlugBotPedido { Status = "Novo" };

                    plugBotPedido.ClienteNovo = false;

                    // The person is looked up first by its handle and then by document number.
                    // Both the value after RemoverFormatacao and the value as received are tried,
                    // so stored records in either form match.
                    var pessoa = managerBLL.Consultar<Pessoas>(c => c.Handle == pedido.HandlePessoa).FirstOrDefault();

                    if (pessoa == null)
                    {
                        var cpf = pedido.CliCnpjCpf.RemoverFormatacao();

                        pessoa = managerBLL.Consultar<Pessoas>(c => c.CgcCpf == cpf || c.CgcCpf == pedido.CliCnpjCpf).FirstOrDefault();
                    }

                    if (pessoa == null)
                    {
                        plugBotPedido.ClienteNovo = true;
                        pessoa = new Pessoas();
                        // The handle comes from HandleBLL for the PESSOAS table. The code comes
                        // from a separate EntityManagerBLL instance, not from managerBLL.
                        pessoa.Handle = new HandleBLL().GeraHandle("PESSOAS", 1);
                        pessoa.Codigo = new EntityManagerBLL().LoadNextCodigo("PESSOAS", "CODIGO");
                        pessoa.Nome = pedido.CliNome;
                        // An empty document is replaced by a fixed placeholder so the type test
                        // below still has a value to measure.
                        pessoa.CgcCpf = string.IsNullOrEmpty(pedido.CliCnpjCpf) ? "999.999.999-99" : pedido.CliCnpjCpf;
                        pessoa.Email1 = pedido.CliEmail;
                        pessoa.VenHandle = usuario;
                        pessoa.Ativo = true;
                        pessoa.SimplesNormal = pedido.CliSimplesNacional;

                        // A document of 11 characters after RemoverFormatacao makes the person
                        // type F, with the inscription stored as Rg and the person flagged as a
                        // consumer. Any other length makes the person type J, with the inscription
                        // stored as Insc.
                        if (pessoa.CgcCpf.RemoverFormatacao().Length == 11)
                        {
                            pessoa.Tipo = "F";
                            pessoa.Rg = pedido.CliInsc;
                            pessoa.Consumidor = true;
                        }
                        else
                        {
                            pessoa.Tipo = "J";
                            pessoa.Insc = pedido.CliInsc;
                            // Contribuinte is set only for a non-empty inscription; a null or ""
                            // inscription leaves the flag untouched.
                            if (pessoa.Insc != null && pessoa.Insc != "")
                                pessoa.Contribuinte = true;
                        }
                        // The new person's branch is the one on the order type, the same one used
                        // for the fallback street prefix below.
                        pessoa.FilHandle = tipoPedido.FilHandle;
                        pessoa.Indcli = true;

                        // Without a condition record, the new person keeps whatever CndHandle the
                        // entity starts with.
                        if(condicaoPessoa != null)
                        {
                            pessoa.CndHandle = condicaoPessoa;
                        }
                        
                        if (pessoa.Observacao == "" || pedido.CliObs != "")
                        {
                            pessoa.Observacao = pedido.CliObs;
                        }

                        // Within this block ClienteNovo has just been set to true, so each of
                        // these Save or Update choices takes Save.
                        if (plugBotPedido.ClienteNovo)
                            managerBLL.Save(pessoa);
                        else
                            managerBLL.Update(pessoa, pessoa.Handle);

                        var pecPesTelefone = new PessoasComplemento();
                        var siglaLogradouro = new SiglaLogradouro();

                        // The city is matched by exact name. When nothing matches, the user's
                        // default branch city is used further down.
                        var cidade = managerBLL.Consultar<Cidades>(c => c.Nome == pedido.CliCidade).FirstOrDefault();

                        if (!string.IsNullOrEmpty(pedido.CliEndereco) && pedido.CliEndereco.Contains(" "))
                        {
                            // The street type is the text before the first space. For "Rua das
                            // Flores" the prefix is "Rua". If a SiglaLogradouro with Sigla or
                            // Descricao "Rua" and a positive handle exists, the address becomes
                            // "das Flores" after Substring and Trim. Otherwise the first
                            // SiglaLogradouro with a positive handle is used and the address keeps
                            // all its words.
                            var siglaAuxiliar = pedido.CliEndereco.Substring(0, pedido.CliEndereco.IndexOf(" "));

                            if (!string.IsNullOrEmpty(siglaAuxiliar))
                                siglaLogradouro = managerBLL.Consultar<SiglaLogradouro>(c => c.Sigla == siglaAuxiliar || c.Descricao == siglaAuxiliar).ToList().FirstOrDefault();

                            if (siglaLogradouro != null && siglaLogradouro.Handle > 0)
                                pedido.CliEndereco = pedido.CliEndereco.Substring(pedido.CliEndereco.IndexOf(" ")).Trim();
                            else
                                siglaLogradouro = managerBLL.Consultar<SiglaLogradouro>(c => c.Handle > 0).FirstOrDefault();
                        }
                        else
                        {
                            // With no address, or a one-word address, the prefix of the branch's
                            // own address picks the street type, and the order's address is left
                            // as it is.
                            var siglaAuxiliar = filial.Endereco.Substring(0, filial.Endereco.IndexOf(" "));
                            
                            if (!string.IsNullOrEmpty(siglaAuxiliar))
                                siglaLogradouro = managerBLL.Consultar<SiglaLogradouro>(c => c.Sigla == siglaAuxiliar || c.Descricao == siglaAuxiliar).ToList().FirstOrDefault();

                            if (siglaLogradouro == null || siglaLogradouro.Handle <= 0)
                                siglaLogradouro = managerBLL.Consultar<SiglaLogradouro>(c => c.Handle > 0).FirstOrDefault();
                        }

                        pecPesTelefone.SigHandle = siglaLogradouro;
                        pecPesTelefone.Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1);
                        pecPesTelefone.PesHandle = pessoa;
                        // Each null field falls back to the user's default branch. An empty string
                        // is not null, so it is stored as given. The CEP passes through
                        // RemoverFormatacao only when the order supplies it.
                        pecPesTelefone.Cep = pedido.CliCep == null ? GlobalUsuario.FilialPadraoUsuario.Cep : pedido.CliCep.RemoverFormatacao();
                        pecPesTelefone.Bairro = pedido.CliBairro == null ? GlobalUsuario.FilialPadraoUsuario.Bairro : pedido.CliBairro;
                        if (cidade == null)
                            pecPesTelefone.CidHandle = GlobalUsuario.FilialPadraoUsuario.CidHandle;
                        else
                            pecPesTelefone.CidHandle = cidade;
                        pecPesTelefone.Complemento = pedido.CliComplemento == null ? GlobalUsuario.FilialPadraoUsuario.Complemento : pedido.CliComplemento;
                        pecPesTelefone.Endereco = pedido.CliEndereco == null ? GlobalUsuario.FilialPadraoUsuario.Endereco : pedido.CliEndereco;
                        pecPesTelefone.Numero = pedido.CliNumeroEndereco;
                        pecPesTelefone.Cobranca = 1;
                        // The address record is described with the person's name and classified as
                        // Comercial.
                        pecPesTelefone.Descricao = pessoa.Nome;
                        pecPesTelefone.Classificacao = "Comercial";
                        pecPesTelefone.Km = -1;

                        if (plugBotPedido.ClienteNovo)
                            managerBLL.Save(pecPesTelefone);
                        else
                            managerBLL.Update(pecPesTelefone, pecPesTelefone.Handle);

                        var pessoasFone = new PessoasFone();

                        pessoasFone.Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1);
                        pessoasFone.PesHandle = pessoa;
                        // The phone is tied both to the person and to the address record just
                        // saved, so that record must be saved first.
                        pessoasFone.PecHandle = pecPesTelefone;
                        pessoasFone.Numero = pedido.CliFone.RemoverFormatacao();
                        pessoasFone.Tipo = "Telefone";
                        pessoasFone.Ordem = 1;

                        if (plugBotPedido.ClienteNovo)
                            managerBLL.Save(pessoasFone);
                        else
                            managerBLL.Update(pessoasFone, pessoasFone.Handle);

                        // The first ConfigCtb row supplies the client and supplier account
                        // handles. Both are read from it, so a missing row makes these lines throw
                        // into the catch.
                        var configCtb = managerBLL.Consultar<ConfigCtb>(c => c.Handle > 0).FirstOrDefault();

                        var cli = managerBLL.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleCli).FirstOrDefault();
                        var @for = managerBLL.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleFor).FirstOrDefault();

                        // Two PessoasLgPlanoctas rows link the new person to the client account
                        // and to the supplier account, told apart by Tipo.
                        var pesLgCtClie = new PessoasLgPlanoctas();

                        pesLgCtClie.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                        pesLgCtClie.PesHandle = pessoa;
                        pesLgCtClie.LgPctaHandle = cli;
                        pesLgCtClie.Tipo = "Cliente";

                        if (plugBotPedido.ClienteNovo)
                            managerBLL.Save(pesLgCtClie);
                        else
                            managerBLL.Update(pesLgCtClie, pesLgCtClie.Handle);

                        var pesLgCtFor = new PessoasLgPlanoctas();

                        pesLgCtFor.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                        pesLgCtFor.PesHandle = pessoa;
                        pesLgCtFor.LgPctaHandle = @for;
                        pesLgCtFor.Tipo = "Fornecedor";

                        if (plugBotPedido.ClienteNovo)
                            managerBLL.Save(pesLgCtFor);
                        else
                            managerBLL.Update(pesLgCtFor, pesLgCtFor.Handle);
                    }

                    // The payment condition must exist, because its FpgtoHandle is read below. The
                    // price table may be null.
                    var condicao = managerBLL.Consultar<Condicoes>(c => c.Handle == pedido.HandleCondicao).FirstOrDefault();

                    var tabelaPreco = managerBLL.Consultar<Tabelas>(c => c.Handle == pedido.HandleTabelaPreco).FirstOrDefault();
                    

                    plugBotPedido.CondicaoPagamento = condicao;
                    // The order's Data is split into a yyyy-MM-dd date string and an HH:mm time
                    // string (24-hour clock) by the DateTimeUtil helpers.
                    plugBotPedido.DataStr = DateTimeUtil.RemoveHoras(pedido.Data).ToString("yyyy-MM-dd");
                    plugBotPedido.HoraStr = DateTimeUtil.RemoveData(pedido.Data).ToString("HH:mm");
                    plugBotPedido.Vendedor = usuario;
                    plugBotPedido.Pessoa = pessoa;
                    plugBotPedido.Observacao = pedido.Obs;
                    plugBotPedido.FormaPagto = condicao.FpgtoHandle;
                    plugBotPedido.ValorDesconto = pedido.TotalDesconto;
                    plugBotPedido.TotalPedido = pedido.Total;
                    plugBotPedido.PrazoPedido = "";
                    plugBotPedido.TabelaPreco = tabelaPreco;
                    plugBotPedido.TipoPedido = tipoPedido;
                    plugBotPedido.HandleWeb = pedido.Handle;
                    plugBotPedido.ValorFrete = pedido.ValorFrete;
                    plugBotPedido.DataEntrega = pedido.DataEntrega;
                    plugBotPedido.Numero = pedido.Numero;

                    // The order is saved before its items because each item refers to it.
                    managerBLL.Save(plugBotPedido);

                    foreach (var item in pedido.Itens)
                    {
                        var pedidoItem = new PlugBotPedidoItem();

                        var produto = managerBLL.Consultar<Itens>(c => c.Handle == item.HandleItem).FirstOrDefault();
                        pedidoItem.PlugBotPedido = plugBotPedido;
                        pedidoItem.Produto = produto;
                        // Null quantities and values from the web item are stored as 0.
                        pedidoItem.Quantidade = item.ItemQuant ?? 0;
                        pedidoItem.ValorDesconto = item.ItemDesconto ?? 0;
                        pedidoItem.ValorUnitario = item.ItemValor ?? 0;
                        pedidoItem.ValorTotal = item.ItemTotal ?? 0;
                        pedidoItem.ItemComplemento = item.ItemComplemento;
                        pedidoItem.ValorCalc = item.ItemValorCalc ?? 0;
                        pedidoItem.ValorAcrescimo = item.ItemValorAcrescimo ?? 0;
                        pedidoItem.Observacao = item.Observacao;
                        

                        // Each item is saved before its exceptions, which refer to it.
                        managerBLL.Save(pedidoItem);

                        foreach(var exec in item.Excecoes)
                        {
                            // A missing Grupos2Excecoes record makes the next read of its name
                            // throw, which fails the whole order in the catch.
                            var excecao = managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle == exec.HandleGrupo2Excecao).FirstOrDefault();

                            var pedidoItemExcecoes = new PlugBotPedidoItemExcecao();
                            pedidoItemExcecoes.Excecao = excecao;
                            pedidoItemExcecoes.Quantidade = exec.Quantidade;
                            pedidoItemExcecoes.Valor = exec.Valor;
                            pedidoItemExcecoes.Total = exec.Total;
                            pedidoItemExcecoes.ExcecaoNome = excecao.Excecao;
                            pedidoItemExcecoes.PlugBotPedidoItem = pedidoItem;

                            managerBLL.Save(pedidoItemExcecoes);
                        }
                    }

                    // Sum over nullable values skips nulls. Only the totals are compared, so
                    // prices 10 and 5 (15) against calculated 10 and 6 (16) set the flag, while +1
                    // on one item and -1 on another leave it unset.
                    if (pedido.Itens.Sum(s => s.ItemValor) != pedido.Itens.Sum(s => s.ItemValorCalc))
                    {
                        plugBotPedido.AlteracaoPreco = true;
                    }

                    var filiais = managerBLL.Consultar<SigFiliais>(c => c.Handle > 0).ToList();

                    // The commit comes before the web links so that the remote calls only refer to
                    // stored records; if one of them throws afterwards, the catch skips Rollback
                    // on a transaction that is already committed.
                    trans.Commit();

                    var vinculoPessoa = new SetVinculoPessoa();

                    // The web person handle is linked to the local handle and code. It runs after
                    // the commit, so pessoa already has its stored values.
                    var retornoPessoaVinculo = vinculoPessoa.Executar((int)pedido.HandlePessoaWeb, pessoa.Handle, pessoa.Codigo);

                    if (retornoPessoaVinculo.IsValid)
                    {
                        // Plataforma is set only after a valid link, and the manager is cleared
                        // before the Update writes it.
                        pessoa.Plataforma = "Sow";
                        managerBLL.Clear();
                        managerBLL.Update(pessoa, pessoa.Handle);
                    }

                    var vinculo = new SetVinculoIntegracao();

                    var pedidoWhatsApp = new WebPedidoDto { HandleWeb = (int)pedido.Handle, HandleGPedidos = 0 };
                    // The web order is linked with HandleGPedidos 0, and a failed link is
                    // reported to the caller.
                    retorno = vinculo.Executar(pedidoWhatsApp, null, null);
                    
                }
                catch (Exception ex)
                {
                    // The catch also runs for failures of the link calls after the commit.
                    if (trans.IsActive)
                        trans.Rollback();
                    // A failure is reported as IsValid false with no Data and the exception's
                    // message. After a post-commit failure the order is still stored, so a later
                    // call takes the early return above.
                    retorno.IsValid = false;
                    retorno.Data = null;
                    retorno.Message = ex.Message;
                }
            }

            return retorno;
        }
    }
}
