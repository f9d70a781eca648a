/*
 * Moves orders from a staging table through the statuses Novo, Aceito and Rejeitado. Accepting
 * copies an order into the Web* tables along with its customer, address, items, item exceptions
 * and installments. It then runs the named query pWEB_Atualizar, links the resulting GPedidos to a
 * batch and generates its installments. Rejecting and resetting only change status fields on the
 * staging row. Each single-order method runs its own transaction on the shared managerBLL, and
 * each list overload calls it per order, stopping at the first exception.
 */
using log4net;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.PlugBot;
using Zalneren.Entity.Procedures;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL.PlugBot
{
    public class ManagerPedido
    {
        /// <summary>
        /// Every query, save and transaction in this class goes through this one instance, so an
        /// EntityManagerBLL passed to the second constructor shares its session and transaction
        /// state with the caller.
        /// </summary>
        private EntityManagerBLL managerBLL;

        /// <summary>
        /// Builds a private EntityManagerBLL from the given name string and true, so this instance
        /// does not share a session with any caller.
        /// </summary>
        public ManagerPedido()
        {
            this.managerBLL = new EntityManagerBLL("Zalneren.BLL.PlugBot.ManagerPeduido", true);
        }

        public ManagerPedido(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL; 
        }

        public void Aceitar(List<PlugBotPedido> listaPedidos, int filialHandle, PedidosLote lotePedido = null)
        {
            foreach (PlugBotPedido pedido in listaPedidos)
            {
                try
                {
                    // An order counts as already imported when a WebPedido has this HandleWeb and
                    // an OrigemIntegracao containing "PlugSales" or equal to "MercadoLivre". The list
                    // stops at the first order that throws, and earlier orders stay accepted.
                    WebPedido webPedido = managerBLL.Consultar<WebPedido>(c => c.HandleWeb == pedido.Handle && (c.OrigemIntegracao.Contains("PlugSales") || c.OrigemIntegracao == "MercadoLivre")).FirstOrDefault();

                    if (webPedido == null)
                    {
                        // Each order is accepted in its own transactions, so an exception on a
                        // later order leaves the earlier orders committed.
                        Aceitar(pedido, filialHandle, lotePedido);
                    }
                    else
                    {
                        throw new Exception(string.Format("Pedido {0} já importado!", pedido.Handle));
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Picks the address before any transaction starts. An explicit PessoaComplemento with
        /// Handle above 0 wins, otherwise the first of the person's complements with Cobranca 1 is
        /// used, so a Handle of 0 counts as not set.
        /// </summary>
        public void Aceitar(PlugBotPedido pedido, int filialHandle, PedidosLote lotePedido = null)
        {
            List<PessoasComplemento> pessoasComplemento1 = managerBLL.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pedido.Pessoa.Handle).ToList<PessoasComplemento>();
            PessoasComplemento pessoasComplemento = null;
            if ( pedido.PessoaComplemento != null && pedido.PessoaComplemento.Handle > 0 )
                pessoasComplemento = pedido.PessoaComplemento;
            else
                pessoasComplemento = pessoasComplemento1.Where(w => w.Cobranca == 1).FirstOrDefault();

            try
            {
                // Everything from here to the first commit is one transaction, and an exception
                // anywhere below sends control to the rollback in the catch.
                managerBLL.BeginTransaction();
                PlugBotPedido pedidoVerificacao = managerBLL.Consultar<PlugBotPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                // The status is read again from the database rather than taken from the passed
                // object, and it is lower-cased, so "Rejeitado" and "REJEITADO" both block
                // acceptance.
                if (pedidoVerificacao.Status.ToLower() == "rejeitado")
                {
                    throw new Exception(string.Format("Pedido {0:000000} não pode ser aceito pois o mesmo já foi rejeitado.", pedido.Handle));
                }
                WebPessoa webPessoa = new WebPessoa();
                List<WebPessoa> listaWebPessoas = managerBLL.Consultar<WebPessoa>(c => c.PesHandle == pedido.Pessoa.Handle).ToList();

                // An existing WebPessoa for this person is reused as it stands with none of its
                // fields refreshed, and only a new one is filled from the chosen address.
                if (listaWebPessoas.Any() == true)
                {
                    webPessoa = listaWebPessoas.FirstOrDefault();
                }
                else
                {
                    webPessoa.Bairro = pessoasComplemento.Bairro;
                    webPessoa.Cep = pessoasComplemento.Cep;
                    if (pedido.CondicaoPagamento != null)
                        webPessoa.CndHandle = pedido.CondicaoPagamento.Handle;
                    webPessoa.Complemento = pessoasComplemento.Complemento;
                    webPessoa.Contato = "";
                    webPessoa.Cpfcnpj = pessoasComplemento.CgcCpf;
                    webPessoa.Email = pedido.Pessoa.Email1;
                    webPessoa.FilHandle = filialHandle;
                    webPessoa.InscricaoEstadual = pessoasComplemento.Insc;
                    webPessoa.Logradouro = pessoasComplemento.Endereco;
                    // Convert.ToInt32 throws on a non-numeric Ibge value, which rolls the whole
                    // acceptance back.
                    webPessoa.MunicipioIbge = Convert.ToInt32(pessoasComplemento.CidHandle.Ibge);
                    webPessoa.NomeFantasia = pedido.Pessoa.Fantasia;
                    webPessoa.Sincronizado = 1;
                    webPessoa.PesHandle = pedido.Pessoa.Handle;
                    managerBLL.Save(webPessoa);
                }

                WebPessoaComplemento webPessoaComplemento = new WebPessoaComplemento();
                // WebPessoaComplemento is looked up by the address handle, not by the person, so
                // each distinct address of one customer gets its own row.
                List<WebPessoaComplemento> listaWebPessoaComplementos = managerBLL.Consultar<WebPessoaComplemento>(c => c.PecHandle == pessoasComplemento.Handle).ToList();

                if (listaWebPessoaComplementos.Any() == true)
                {
                    webPessoaComplemento = listaWebPessoaComplementos.FirstOrDefault();
                }
                else
                {
                    webPessoaComplemento.Bairro = pessoasComplemento.Bairro;
                    webPessoaComplemento.Cep = pessoasComplemento.Cep;
                    webPessoaComplemento.Complemento = pessoasComplemento.Complemento;
                    webPessoaComplemento.Cpfcnpj = pessoasComplemento.CgcCpf;
                    webPessoaComplemento.InscricaoEstadual = pessoasComplemento.Insc;
                    webPessoaComplemento.Logradouro = pessoasComplemento.Endereco;
                    webPessoaComplemento.MunicipioIbge = Convert.ToInt32(pessoasComplemento.CidHandle.Ibge);
                    webPessoaComplemento.Sincronizado = 1;
                    webPessoaComplemento.PecHandle = pessoasComplemento.Handle;
                    managerBLL.Save(webPessoaComplemento);
                }

                // Data keeps only the date part. OrigemIntegracao for handle 42 becomes
                // "PlugSales-000042", which the Contains("PlugSales") duplicate check matches.
                // FilHandle prefers the order type's branch over filialHandle, and a missing
                // DataEntrega becomes today.
                WebPedido webPedido = new WebPedido()
                {
                    CndHandle = pedido.CondicaoPagamento,
                    Data = pedido.DataHora.Date,
                    EmitirNfce = false,
                    EnderecoCompleto = pessoasComplemento._EnderecoCompleto,
                    HandleWeb = pedido.Handle,
                    Observacao = pedido.Observacao,
                    OrigemIntegracao = string.Format("PlugSales-{0:000000}", pedido.Handle),
                    PecHandle = pessoasComplemento.Handle,
                    PecHandleWeb = webPessoaComplemento,
                    PesHandle = pedido.Pessoa.Handle,
                    PesHandleWeb = webPessoa,
                    Sincronizado = 0,
                    Situacao = "",
                    Status = "",
                    TpedHandle = pedido.TipoPedido.Handle,
                    FilHandle = pedido.TipoPedido.FilHandle != null ? pedido.TipoPedido.FilHandle.Handle : filialHandle,
                    ValorAcrescimo = 0,
                    ValorFrete = pedido.ValorFrete,
                    ValorDesconto = pedido.ValorDesconto,
                    ValorTroco = 0,
                    ValorTotal = pedido.TotalPedido,
                    VenHandle = pedido.Vendedor.Handle,
                    DataEntrega = (pedido.DataEntrega != null) ? pedido.DataEntrega.Value.Date : DateTime.Now.Date,
                    Numero = pedido.Numero
                };

                // This is the same object as webPedido, not a copy, so the MercadoLivre origin and
                // the Handle assigned on save are also seen through webPedido in the named query
                // and the later re-read.
                WebPedido webPedidoDefinitivo = webPedido;

                // Marketplace orders replace that origin with "MercadoLivre" and keep the external
                // id in OrigemIntegracaoId. The duplicate check in the list overload also matches
                // this origin.
                if(pedido.OrigemPedido == "MercadoLivre")
                {
                    webPedidoDefinitivo.OrigemIntegracao = "MercadoLivre";
                    webPedidoDefinitivo.OrigemIntegracaoId = pedido.HandleWeb.ToString();
                }

                managerBLL.Save(webPedidoDefinitivo);

                // Items are loaded from the database by order handle, not taken from the passed
                // object. sequencia restarts per order, so three items get 1, 2 and 3.
                List<PlugBotPedidoItem> listaItensPlugBot = managerBLL.Consultar<PlugBotPedidoItem>(c => c.PlugBotPedido.Handle == pedido.Handle).ToList();
                int sequencia = 0;

                foreach (PlugBotPedidoItem item in listaItensPlugBot)
                {
                    sequencia++;
                    // Subtotal is recomputed, e.g. 2 × 10.50 = 21.00, while Total copies the
                    // stored ValorTotal, so the two can differ by the item's discount or addition.
                    WebPedidoItem webPedidoItem = new WebPedidoItem()
                    {
                        CodItem = item.Produto.Codigo,
                        Desconto = item.ValorDesconto,
                        FilHandle = pedido.TipoPedido.FilHandle != null ? pedido.TipoPedido.FilHandle.Handle : filialHandle,
                        HandleWeb = webPedidoDefinitivo.Handle,
                        IteHandle = item.Produto,
                        ItemPreco = "1",
                        NomeItem = item.Produto.Descricao,
                        Observacao = item.Observacao,
                        Sequencia = sequencia,
                        Quantidade = item.Quantidade,
                        Subtotal = item.Quantidade * item.ValorUnitario,
                        Valor = item.ValorUnitario,
                        Total = item.ValorTotal,
                        ValorAcrescimo = item.ValorAcrescimo,
                        WebPedido = webPedidoDefinitivo,
                        ItemComplemento = item.ItemComplemento,
                        ValorCalc = item.ValorCalc
                    };

                    managerBLL.Save(webPedidoItem);

                    List<PlugBotPedidoItemExcecao> listaItensPlugBotExcecao = managerBLL.Consultar<PlugBotPedidoItemExcecao>(c => c.PlugBotPedidoItem.Handle == item.Handle).ToList();

                    foreach (PlugBotPedidoItemExcecao itemExcecao in listaItensPlugBotExcecao)
                    {
                        // A missing quantity defaults to 1, and missing value and total default to
                        // 0. FilCnpj is empty when the order type has no branch.
                        WebPedidoItemExcecao webPedidoItemExcecao = new WebPedidoItemExcecao()
                        {
                            CodAdicional = "",
                            ExcHandle = itemExcecao.Excecao,
                            Quantidade = itemExcecao.Quantidade.HasValue ? itemExcecao.Quantidade.GetValueOrDefault() : 1,
                            Valor = itemExcecao.Valor.HasValue ? itemExcecao.Valor.GetValueOrDefault() : 0,
                            Total = itemExcecao.Total.HasValue ? itemExcecao.Total.GetValueOrDefault() : 0,
                            WebPedidoItem = webPedidoItem,
                            FilHandle = pedido.TipoPedido.FilHandle != null ? pedido.TipoPedido.FilHandle.Handle : filialHandle,
                            FilCnpj = pedido.TipoPedido.FilHandle != null ? pedido.TipoPedido.FilHandle.CgcCpf : "",
                            NomeAdicional = "",
                            HandleWeb = webPedidoDefinitivo.Handle,
                            EhExcComposicao = false                                                        
                        };                        

                        managerBLL.Save(webPedidoItemExcecao);
                    }
                }

                // Installments are numbered from 1 in the order the query returns them, ignoring
                // any numbering in the staging rows.
                List<PlugBotPedidoParcela> listaParcelasPlugBot = managerBLL.Consultar<PlugBotPedidoParcela>(c => c.PlugBotPedido.Handle == pedido.Handle).ToList();

                int parcela = 0;
                foreach (PlugBotPedidoParcela itemPlugBot in listaParcelasPlugBot)
                {
                    parcela++;
                    WebPedidoParcela webPedidoParcela = new WebPedidoParcela()
                    {
                        CndHandle = itemPlugBot.Condicao,
                        DataVencimento = itemPlugBot.Vencimento,
                        Parcela = parcela,
                        Valor = itemPlugBot.Valor,
                        WebPedido = webPedidoDefinitivo,
                        FilHandle = pedido.TipoPedido.FilHandle != null ? pedido.TipoPedido.FilHandle.Handle : filialHandle,
                        ValorTaxaMarketPlace = itemPlugBot.ValorTaxaMarketPlace
                    };

                    managerBLL.Save(webPedidoParcela);
                }

                // The status change is saved in the same transaction as the Web rows, so a failure
                // in the named query leaves the order not accepted.
                pedidoVerificacao.Status = "Aceito";
                managerBLL.Save(pedidoVerificacao);

                var session = managerBLL.GetSession();
                // The named query needs the handles of the WebPedido and WebPessoa saved above, so
                // it must run after those saves. p_HandleFilial gets the filialHandle argument,
                // not the order type's branch used for WebPedido.FilHandle.
                NHibernate.IQuery query = session.GetNamedQuery("pWEB_Atualizar");
                query.SetInt32("p_Tipo", 1);
                query.SetInt32("p_HandleFilial", filialHandle); // HandleFilial, 
                query.SetInt32("p_HandleWebPedido", webPedido.Handle);
                query.SetInt32("p_HandleWebPessoa", webPessoa.Handle);
                // Result rows are mapped through the first constructor that reflection returns for
                // pWEB_Atualizar, so the column order must fit that constructor.
                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.pWEB_Atualizar).GetConstructors()[0]));
                var result = (IList<pWEB_Atualizar>)query.List<pWEB_Atualizar>();

                // After the commit, Clear drops the cached entities so that the re-read below
                // loads GpeHandle fresh from the database. A second transaction then covers the
                // post-processing.
                managerBLL.CommitTransaction();
                managerBLL.Clear();
                managerBLL.BeginTransaction();

                webPedido = managerBLL.Consultar<WebPedido>(c => c.Handle == webPedido.Handle).FirstOrDefault();
                GPedidos gPedidos = managerBLL.Consultar<GPedidos>(c => c.Handle == webPedido.GpeHandle).FirstOrDefault();

                // The batch link is saved only when a lotePedido is given and a GPedidos row was
                // found for the order's GpeHandle.
                if ( lotePedido != null )
                {
                    if (gPedidos != null)
                    {
                        gPedidos.PedlHandle = lotePedido;
                        managerBLL.Save(gPedidos);
                    }
                }

                List<p_Gera_Parcelas> listaParcelas = new List<p_Gera_Parcelas>();
                // Installments are generated only when the GPedidos has none yet, so existing
                // GPedidosParc rows are never duplicated or replaced.
                var haParcelas = managerBLL.Consultar<GPedidosParc>(c => c.GpeHandle.Handle == webPedido.GpeHandle).Select(s => s.Handle).Any();

                if (haParcelas == false)
                {
                    // When the order type's ParcPrazoentrega is 1, due dates are counted from
                    // Validade; otherwise from Data. In both cases the hours are removed first.
                    if (gPedidos.TpedHandle != null && gPedidos.TpedHandle.ParcPrazoentrega == 1)
                    {
                        listaParcelas = p_Gera_ParcelasBLL.getParcelas(gPedidos.CndHandle.Handle, gPedidos.Total, DateTimeUtil.RemoveHoras(gPedidos.Validade), String.Empty, 0);
                    }
                    else
                    {
                        listaParcelas = p_Gera_ParcelasBLL.getParcelas(gPedidos.CndHandle.Handle, gPedidos.Total, DateTimeUtil.RemoveHoras(gPedidos.Data), String.Empty, 0);
                    }
                }

                if (listaParcelas.Count > 0)
                {
                    foreach (p_Gera_Parcelas item in listaParcelas)
                    {
                        GPedidosParc gPedidoParc = new GPedidosParc();
                        // Each installment handle comes from HandleBLL.GeraHandle for
                        // "G_pedidos_Parc", through a HandleBLL instance separate from managerBLL.
                        gPedidoParc.Handle = new HandleBLL().GeraHandle("G_pedidos_Parc", 1);
                        gPedidoParc.GpeHandle = gPedidos;
                        gPedidoParc.TpdocHandle = item.Tipo_de_Documento_Parcela;
                        // Gerar_Parcela_Baixada true gives Entrada 1 and false gives 0. Parcela
                        // and Alterado are cast to byte, so their values must fit 0 to 255.
                        gPedidoParc.Entrada = (byte)(item.Gerar_Parcela_Baixada == true ? 1 : 0);
                        gPedidoParc.Parcela = (byte)item.Id_Parcela;
                        gPedidoParc.Vencimento = item.Vencimento_da_Parcela;
                        gPedidoParc.Valor = item.Valor_da_Parcela;
                        gPedidoParc.Alterado = (byte)item.alterado;
                        gPedidoParc.CheBanco = item.ChBanco;
                        gPedidoParc.CheAgencia = item.ChAgencia;
                        gPedidoParc.CheConta = item.ChConta;
                        gPedidoParc.CheCheque = item.ChCheque;
                        gPedidoParc.CheEmitente = item.ChEmitente;
                        gPedidoParc.CheEmitenteCpfCnpj = item.ChEmitenteCpfCnpj;
                        gPedidoParc.CheEmitenteFone = item.ChEmitenteFone;
                        gPedidoParc.CndHandle = gPedidos.CndHandle;
                        gPedidoParc.Observacao = item.Observacao;
                        gPedidoParc.NrAutorizacaoCartao = item.NrAutorizacaoCartao;
                        managerBLL.InsertAutoTransaction(gPedidoParc);
                    }
                }

                // Once this commit succeeds, the conference status change below runs outside any
                // managerBLL transaction.
                managerBLL.CommitTransaction();

                // The order goes to awaiting conference only when the order type uses conference
                // and its TipoConferencia is exactly "Conferência Pedido". The change is recorded
                // under the GPedidos IUsu user.
                if (gPedidos.TpedHandle.UtilizaConferencia && gPedidos.TpedHandle.TipoConferencia == "Conferência Pedido")
                   new PedidoBLL().AlterarStatusPedido(gPedidos.Handle,"Pedido aguardando conferência.","A","",gPedidos.IUsu);

            }
            catch (Exception ex)
            {
                // An exception after the first commit rolls back only the second transaction, so
                // the accepted status and the Web rows remain committed.
                managerBLL.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Método que atualiza os pedidos para rejeitado
        /// </summary>
        /// <param name="listaPedidos">Lista de pedidos</param>
        /// <param name="motivo">Motivo da rejeição</param>
        /// <param name="usuario">Usuário responsável pela rejeição</param>
        public void Rejeitar(List<PlugBotPedido> listaPedidos, string motivo, string usuario)
        {
            foreach (PlugBotPedido pedido in listaPedidos)
            {
                try
                {
                    // Each rejection commits on its own, so when a later order throws, the earlier
                    // ones stay rejected.
                    Rejeitar(pedido, motivo, usuario);
                    
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public void Rejeitar(PlugBotPedido pedido, string motivo, string usuario)
        {
            try
            {
                managerBLL.BeginTransaction();
                PlugBotPedido plugBotPedidoBD = managerBLL.Consultar<PlugBotPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                // Only an "aceito" status blocks rejection, compared after lower-casing. An
                // already rejected order can therefore be rejected again, which overwrites the
                // reason, user and date.
                if (plugBotPedidoBD.Status.ToLower() == "aceito")
                {
                    throw new Exception(string.Format("Pedido {0:000000} não pode ser rejeitado pois o mesmo já foi aceito.", pedido.Handle));
                }
                plugBotPedidoBD.Status = "Rejeitado";
                plugBotPedidoBD.MotivoRejeicao = motivo;
                plugBotPedidoBD.UsuarioRejeicao = usuario;
                plugBotPedidoBD.DataRejeicao = DateTime.Now;
                // Reason, user and date are set together so a rejection always records who
                // rejected the order, when and why. SetStatusNovo clears the same three fields.
                managerBLL.UpdateAutoTransaction(plugBotPedidoBD, plugBotPedidoBD.Handle);
                managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBLL.RollBackTransaction();
                throw ex;
            }
        }

        public void SetStatusNovo(List<PlugBotPedido> listaPedidos)
        {
            foreach (PlugBotPedido pedido in listaPedidos)
            {
                try
                {
                    SetStatusNovo(pedido);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public void SetStatusNovo(PlugBotPedido pedido)
        {
            try
            {
                managerBLL.BeginTransaction();
                PlugBotPedido plugBotPedidoBD = managerBLL.Consultar<PlugBotPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                // Only a rejected order can return to Novo. The rejection fields are cleared to
                // empty strings and a null date.
                if (plugBotPedidoBD.Status.ToLower() != "rejeitado")
                {
                    throw new Exception(string.Format( "Pedido {0:000000} não está rejeitado.",pedido.Handle));
                }
                plugBotPedidoBD.Status = "Novo";
                plugBotPedidoBD.MotivoRejeicao = "";
                plugBotPedidoBD.UsuarioRejeicao = "";
                plugBotPedidoBD.DataRejeicao = null;
                managerBLL.Save(plugBotPedidoBD);
                managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBLL.RollBackTransaction();
                throw ex;
            }
        }

        public List<PlugBotPedidoDto> GetPedidosStatus(string status)
        {
            try
            {
                List<PlugBotPedidoDto> listaPlugBotPedido = new List<PlugBotPedidoDto>();
                // The stored status is lower-cased before the comparison while the argument is
                // not, so callers must pass lower case: "aceito" matches a stored "Aceito", but
                // "Aceito" matches nothing.
                listaPlugBotPedido = managerBLL.Consultar<PlugBotPedido>(c => c.Status.ToLower() == status)
                .Select(s => new PlugBotPedidoDto()
                {
                    CondicaoPagamento = s.CondicaoPagamento != null ? s.CondicaoPagamento : new Condicoes(),
                    DataStr = s.DataStr != null ? s.DataStr : DateTime.Now.Date.ToString(),
                    Handle = s.Handle,
                    HoraStr = s.HoraStr != null ? s.HoraStr : DateTime.Now.Hour.ToString(),
                    Observacao = s.Observacao,
                    Pessoa = s.Pessoa != null ? s.Pessoa : new Pessoas(),
                    Selecionado = false,
                    Status = s.Status,
                    TotalPedido = s.TotalPedido,
                    ValorDesconto = s.ValorDesconto,
                    Vendedor = s.Vendedor,
                    FormaPagto = s.FormaPagto,
                    PrazoPedido = s.PrazoPedido,
                    TabelaPreco = s.TabelaPreco,
                    TipoPedido = s.TipoPedido,
                    HandleWeb = s.HandleWeb,
                    ValorFrete = s.ValorFrete,
                    ClienteNovo = s.ClienteNovo,
                    DataEntrega = s.DataEntrega,
                    OrigemPedido = s.OrigemPedido,
                    Numero = s.Numero,
                    AlteracaoPreco = s.AlteracaoPreco,
                    MotivoRejeicao = s.MotivoRejeicao,
                    UsuarioRejeicao = s.UsuarioRejeicao,
                    DataRejeicao = s.DataRejeicao
                }).ToList();

                foreach (PlugBotPedidoDto plugBotPedidoDto in listaPlugBotPedido)
                {
                    plugBotPedidoDto.PendenciaFinanceira = false;
                    // The block runs only when both the order type and the customer are present.
                    if (plugBotPedidoDto.TipoPedido != null && plugBotPedidoDto.Pessoa != null)
                    {
                        var pendenciasPessoaEnviafaturar = new ParametrosBLL().getValorParametro("SISTEMA", "VALIDAR_PENDENCIAS_PESSOA").ToUpper();
                        int pessoaHandle = Convert.ToInt32(plugBotPedidoDto.Pessoa.Handle);
                        Byte validarPendenciasFinanceiroAbertas = plugBotPedidoDto.TipoPedido.PedidosAbertos;
                        Byte validarPendenciasContasAbertas = plugBotPedidoDto.TipoPedido.ContasAbertas;
                        Byte validarPendenciasContasVencidas = plugBotPedidoDto.TipoPedido.ContasVencidas;
                        DateTime DataHoje = System.DateTime.Now;
                        // A null CarenciaDias counts as 0 grace days.
                        int carenciaDias = plugBotPedidoDto.TipoPedido.CarenciaDias ?? 0;
                                                     
                        List<f_RetornarPendenciasPessoa> plugBotPedidosPendencias = PessoasBLL.RetornarPendenciasPessoa(pessoaHandle, validarPendenciasFinanceiroAbertas,
                           validarPendenciasContasAbertas, validarPendenciasContasVencidas, DataHoje, carenciaDias);

                        // Only the first row of the pending-items result is inspected, and a
                        // Financeiro value of "A" marks the order as having a financial pendency.
                        if (plugBotPedidosPendencias[0].Financeiro == "A")
                        {
                            plugBotPedidoDto.PendenciaFinanceira = true;
                        }
                    }
                    // The city is filled for every DTO, including those whose customer is the
                    // default empty Pessoas.
                    plugBotPedidoDto.Cidade = getCidadePessoa(plugBotPedidoDto.Pessoa.Handle);
                }
                return listaPlugBotPedido;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the staging items of one order straight from the query, or an empty list when
        /// the order has none.
        /// </summary>
        public List<PlugBotPedidoItem> GetPedidoItem(int pedidoHandle)
        {
            List<PlugBotPedidoItem> plugBotPedidoItem = new List<PlugBotPedidoItem>();
            plugBotPedidoItem = managerBLL.Consultar<PlugBotPedidoItem>(c => c.PlugBotPedido.Handle == pedidoHandle).ToList();

            return plugBotPedidoItem;
        }

        /// <summary>
        /// Returns the city and state of the person's first address with Cobranca 1, or an empty
        /// string when the person has no such address.
        /// </summary>
        private string getCidadePessoa(int pessoaHandle)
        {
            string cidade = string.Empty;
            PessoasComplemento pessoasComplemento = managerBLL.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pessoaHandle).ToList().Where(w => w.Cobranca == 1).FirstOrDefault();

            if (pessoasComplemento != null)
                cidade = pessoasComplemento.CidHandle.Cidade_Uf;

            return cidade;
        }
    }
}
