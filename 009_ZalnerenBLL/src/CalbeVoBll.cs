/*
 * Turns local ERP records into anonymous payload objects and posts them through CalbeVoWebApi to
 * fixed endpoints such as api/intpedido/insert, api/recpag/insert and api/CaixaTerminal/insert.
 * Each batch method follows the same loop: it builds a payload inside a try block, posts it, and
 * parses any returned Data into IntegracaoDto entries. The returned integration ids are saved back
 * on the entity. If that save fails, the method asks the service to delete the record it just
 * created. Each failure is written with Logger.append and also sent to api/logsync/insert, and a
 * batch summary goes to the same endpoint. The two GetDados methods run a fixed chain of
 * PlubliDashSync steps that share the same stored credentials.
 */
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Util.Api;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using Zalneren.BLL.PlubliDashSync;
using System;
using Zalneren.Entity.DTO;
using System.Collections;
using Zalneren.Component.Foods.Report.Model;

namespace Zalneren.BLL
{
    /// <summary>
    /// Pushes a store's sales, receivables and payables, banks, payment methods and cash-register
    /// closings to the dashboard web service, and pulls catalogue data back. Logar must run before
    /// any send or fetch, because every call builds its CalbeVoWebApi from the login, password
    /// and URL that Logar stores.
    /// </summary>
    public class CalbeVoBll : IDisposable
    {
        /// <summary>
        /// License CNPJ given at construction. Payloads run it through RemoverFormatacao, while
        /// GetNota compares it unformatted against SigFiliais.CgcCpf.
        /// </summary>
        private string _cnpjLicenca;
        private string _tokenAcesso;
        /// <summary>
        /// _login, _senha and _urlApi stay null until Logar assigns them. Every method that talks
        /// to the service reads them to build its CalbeVoWebApi or sync step.
        /// </summary>
        private string _login;
        private string _senha;
        private string _urlApi;

        /// <summary>
        /// Shared query-and-save gateway. It is used for every Consultar lookup and for each
        /// SaveAutoTransaction that writes integration ids or Sync flags back.
        /// </summary>
        private EntityManagerBLL _managerBLL;

        /// <summary>
        /// Only records the license and the manager. No credentials exist yet, so Logar has to be
        /// called before any Enviar or GetDados method.
        /// </summary>
        public CalbeVoBll(string cnpjLicenca, EntityManagerBLL managerBLL)
        {
            _cnpjLicenca = cnpjLicenca;
            _tokenAcesso = string.Empty;
            _managerBLL = managerBLL;
        }

        /// <summary>
        /// Standard dispose pattern with no finalizer of its own. SuppressFinalize only matters for
        /// a subclass that adds one.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only blanks the stored token and credentials; _managerBLL is left untouched. Logar must
        /// be called again before this instance can send anything.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;

            _tokenAcesso = string.Empty;
            _login = string.Empty;
            _senha = string.Empty;
            _urlApi = string.Empty;
        }

        /// <summary>
        /// Makes no network call and checks no password. It stores the three values and validates
        /// only that the integration URL is present.
        /// </summary>
        public void Logar(string login, string senha, Integracoes integracao)
        {
            _login = login;
            _senha = senha;
            _urlApi = integracao.Url;

            // The fields are assigned before this check, so the login and password are kept even
            // when the method throws because of a null or empty URL.
            if (string.IsNullOrEmpty(_urlApi))
                throw new Exception("Não foi definido a url para acesso ao CalbeVo.");
        }

        /// <summary>
        /// Single-note variant. It has no try/catch, so a failing query, a missing navigation
        /// property or a failed save reaches the caller as an exception. Only a valid response
        /// writes the id back.
        /// </summary>
        public RetornoApiCalbeVo EnviarPedido(Notas nota, int handlePedido)
        {
            // Items, the first seller row and the installments are all looked up by the note's
            // handle. The web order is found separately through the handlePedido argument.
            var itens = _managerBLL.Consultar<ItensNota>(c => c.NtaHandle.Handle == nota.Handle).ToList();
            var vendedor = _managerBLL.Consultar<NotaVendedor>(c => c.NtaHandle.Handle == nota.Handle).ToList().FirstOrDefault();
            var parcelas = _managerBLL.Consultar<Zalneren.Entity.NotaParc>(c => c.NtaHandle.Handle == nota.Handle).ToList();

            var pedido = _managerBLL.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().FirstOrDefault();

            // The stripped license CNPJ goes out as CgcLicenca, so the service receives digits
            // only whatever formatting the caller stored.
            var ufoperador = _cnpjLicenca.RemoverFormatacao();
            var nomeEmpresa = nota.FilHandle.Nome;
            var cnpjCpfEmpresa = nota.FilHandle.CgcCpf.RemoverFormatacao();
            var modelo = nota.Handle;
            var codigoErp = nota.Handle;
            var vendedorNome = vendedor != null ? vendedor.VenHandle.Nome :string.Empty;
            var cliente = nota.PesHandle.Handle;
            var clienteNome = nota.PessoaNome;
            // Falls back to the note's person name when the registered trade name is null or
            // empty, so ClienteFantasia is filled whenever PessoaNome is.
            var clienteFantasia = (string.IsNullOrEmpty(nota.PesHandle.Fantasia) ? nota.PessoaNome : nota.PesHandle.Fantasia);
            var clienteEndereco = nota.PessoaEndereco;
            int? clienteEnderecoNumero = nota.PessoaNumeroEndereco;
            var clienteEnderecoComplemento = nota.PessoaComplemento;
            var clienteEnderecoCidade = nota.PessoaCidade;
            var clienteEnderecoUf = nota.PessoaUf;
            var clienteEnderecoBairro = nota.PessoaBairro;
            var clienteEnderecoIbge = nota.PecHandle.CidHandle.Ibge;
            var clienteCnpj = nota.PessoaCgcCpf.RemoverFormatacao();
            var clienteEnderecoCep = nota.PessoaCep;
            var clienteTelefone = nota.PessoaFone.RemoverFormatacao();
            var clienteEmail = (!string.IsNullOrEmpty(nota.PessoaEmail) ? nota.PessoaEmail : "");
            var clienteEnderecoCompleto = nota.PessoaEnderecoCompleto;
            var tabela = nota.CndHandle.Handle;
            var tabelaNome = nota.CndHandle.Descricao;
            var codigoPedido = nota.Data;
            var total = nota.Total;
            var desconto = nota.DescontoValor;
            // Other charges are folded into the surcharge. For example, AcrescimoValor 2.00 plus
            // ValorOutros 1.50 is sent as PedAcrescimo 3.50.
            var acrescimo = nota.AcrescimoValor + nota.ValorOutros;
            var frete = nota.FreteValor;
            var troco = nota.ValorTroco;
            var observacao = (!string.IsNullOrEmpty(nota.Observacao) ? nota.Observacao : "");
            var tabelaPreco = nota.TnoHandle.Handle;
            var tabelaPrecoCodigo = nota.TnoHandle.Descricao;
            // A note without a carrier sends 0 and an empty name instead of failing on the null
            // reference.
            var transportadora = nota.TraHandle != null ? nota.TraHandle.Handle : 0;
            var transportadoraNome = nota.TraHandle != null ? nota.TraHandle.Nome : string.Empty;
            // When no WebPedido matches handlePedido, both integration-origin fields go out as
            // empty strings.
            var origemIntegracao = pedido != null ? pedido.OrigemIntegracao : string.Empty;
            var origemIntegracaoId = pedido != null ? pedido.IfoodId : string.Empty;
            var usuario = nota.IUsu;
            // Sends the cash-terminal handle when the note has one, otherwise 0.
            var mesaId = nota.CaixaTerminalHandle != null ? nota.CaixaTerminalHandle.Handle : 0;
            // The first matching test wins, in the order Delivery, Balcão, Mesa, Cartão. For
            // example, a note with FoodsMesaHandle 5 and FoodsCartaoHandle 3 and neither Foods
            // flag valid is sent as "Mesa". A note matching none of them is sent as "Outro".
            var tipoOperacao = nota.FoodsDelivery.IsValid() ? "Delivery" : (nota.FoodsBalcao.IsValid() ? "Balcão" : (nota.FoodsMesaHandle > 0 ? "Mesa" : (nota.FoodsCartaoHandle > 0 ? "Cartão" : "Outro")));

            // Itens and Parcelas start as empty List<object> instances. The loops below fill them
            // after the anonymous object is created, since its properties are read-only but the
            // lists are not.
            var entidade = new
            {
                //Dados da licença
                CgcLicenca = ufoperador,
                //Dados da industria
                NomeEmpresa = nomeEmpresa,
                CnpjCpfEmpresa = cnpjCpfEmpresa,
                //Pedido
                Modelo = modelo,
                CodigoErp = codigoErp,
                Vendedor = vendedorNome,
                Cliente = cliente,
                ClienteNome = clienteNome,
                ClienteFantasia = clienteFantasia,
                ClienteEndereco = clienteEndereco,
                ClienteEnderecoNumero = clienteEnderecoNumero,
                ClienteEnderecoComplemento = clienteEnderecoComplemento,
                ClienteEnderecoCidade = clienteEnderecoCidade,
                ClienteEnderecoUf = clienteEnderecoUf,
                ClienteEnderecoBairro = clienteEnderecoBairro,
                ClienteEnderecoIbge = clienteEnderecoIbge,
                ClienteCnpj = clienteCnpj,
                ClienteEnderecoCep = clienteEnderecoCep,
                ClienteTelefone = clienteTelefone,
                ClienteEmail = clienteEmail,
                ClienteEnderecoCompleto = clienteEnderecoCompleto,
                Tabela = tabela,
                TabelaNome = tabelaNome,
                DataHora = codigoPedido,
                Total = total,
                PedDescontoValor = desconto,
                PedAcrescimo = acrescimo,
                PedFrete = frete,
                PedTroco = troco,
                Observacao = observacao,
                TabelaPreco = tabelaPreco,
                TabelaPrecoCodigo = tabelaPrecoCodigo,
                Transportadora = transportadora,
                TransportadoraNome = transportadoraNome,
                OrigemIntegracao = origemIntegracao,
                OrigemIntegracaoId = origemIntegracaoId,
                Usuario = usuario,
                MesaId = mesaId,
                TipoOperacao = tipoOperacao,
                ModFiscal = Convert.ToInt32(nota.ModeloDocto),
                //Itens
                Itens = new List<object>(),
                //Parcelas
                Parcelas = new List<object>()
            };

            // Builds one element per note item. Unit, group 1 and group 2 are dereferenced
            // directly, so each item's product must have them; group 3 is optional and falls back
            // to empty strings.
            foreach (var item in itens)
            {
                var el = new
                {
                    Handle = item.Handle,
                    IteHandle = item.IteHandle.Handle,
                    IteCodigo = item.IteHandle.Codigo,
                    IteNome = item.IteHandle.Descricao,
                    Sigla = item.IteHandle.UniHandle.Sigla,
                    GpHandleCodigo = item.IteHandle.Gr1Handle.Codigo,
                    GpHandleNome = item.IteHandle.Gr1Handle.Nome,
                    SuGpHandleCodigo = item.IteHandle.Gr2Handle.Codigo,
                    SuGpHandleNome = item.IteHandle.Gr2Handle.Nome,
                    GrHandleCodigo = item.IteHandle.Gr3Handle != null ? item.IteHandle.Gr3Handle.Codigo : string.Empty,
                    GrHandleNome = item.IteHandle.Gr3Handle != null ? item.IteHandle.Gr3Handle.Nome : string.Empty,
                    Quantidade = item.Quantidade,
                    Preco = item.Valor,
                    Desconto = item.Desconto,
                    Acrescimo = item.ValorAcrescimo,
                    SubTotal = item.Subtotal,
                    Total = item.Total,
                    PienDescontoValor = string.Empty,
                    PienDescontoAbsoluto = 0,
                    PienAcrescimo = string.Empty,
                    PienObservacao = string.Empty,
                    DataHora = item.IData.AddHoras(item.IHora.Value),
                    //Exceções
                    Excecoes = new List<object>()
                };

                // Add-ons are looked up only for items tied to an order item through GipHandle.
                // Other items keep an empty Excecoes list.
                if (item.GipHandle != null)
                {
                    var excecoes = _managerBLL.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == item.GipHandle.Handle).ToList();

                    foreach (var excecao in excecoes)
                    {
                        var ex = new
                        {
                            Handle = excecao.Handle,
                            ExcHandle = excecao.ExcHandle.Handle,
                            ExcNome = excecao.ExcHandle.Excecao,
                            Quantidade = excecao.Quantidade,
                            Preco = excecao.Valor,
                            Total = excecao.Total,
                            PiexDescontoValor = string.Empty,
                            PiexObservacao = string.Empty
                        };

                        // Adding to el.Excecoes works because the anonymous element holds a
                        // reference to the same list instance created above.
                        el.Excecoes.Add(ex);
                    }
                }

                entidade.Itens.Add(el);
            }

            foreach (var parcela in parcelas)
            {
                // Each installment must have a condition with a payment form, because both
                // CndHandle and FpgtoHandle are dereferenced with no null check.
                var el = new
                {
                    Handle = parcela.Handle,
                    DtVenc = parcela.Vencimento,
                    Valor = parcela.Valor,
                    CndHandle = parcela.CndHandle.Handle,
                    CndDescricao = parcela.CndHandle.Descricao,
                    Banco = string.Empty,
                    Condicao = parcela.CndHandle.FpgtoHandle.Descricao
                };

                entidade.Parcelas.Add(el);
            }

            var calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            // The whole object graph, with its nested items, add-ons and installments, is posted
            // to the same insert endpoint the batch method uses.
            var retorno = calbeVoWebApi.Enviar("api/intpedido/insert", entidade);

            // On success HandleS is converted with Convert.ToInt64, so a non-numeric value throws.
            // The note is saved only after that conversion succeeds.
            if (retorno.IsValid)
            {
                nota.HandleIntegracao = Convert.ToInt64(retorno.HandleS);

                _managerBLL.SaveAutoTransaction(nota);
            }

            return retorno;
        }

        /// <summary>
        /// Batch variant. It walks filiais in the order given and sends only the notes whose
        /// FilHandle matches one of them, so notes of filiais missing from listaFiliais are never
        /// posted.
        /// </summary>
        public RetornoApiCalbeVo EnviarPedido(List<Notas> listaNotas, List<SigFiliais> listaFiliais)
        {
            // One API instance is reused for every post, delete and log call in this batch.
            CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            bool existeerro = false;

            SigFiliais filialatual = new SigFiliais();

            RetornoApiCalbeVo retornoAux = new RetornoApiCalbeVo();

            List<Object> filiaisErroSync = new List<Object>();

            // Stays true once any filial had an error. It keeps the error message from being
            // cleared by later filiais that succeed.
            bool existeerroLote = false;

            // existeerro is reset for each filial, so each summary reflects only that filial's
            // notas.
            foreach (SigFiliais filial in listaFiliais)
            {
                existeerro = false;

                foreach (Notas nota in listaNotas.Where(w => w.FilHandle.Handle == filial.Handle))
                {
                    object envio = null;

                    try
                    {
                        // Payload errors, including the "Nota sem itens." exception, are caught
                        // here. The note is logged and skipped without posting anything.
                        envio = PrepararNotaSync(nota, _managerBLL);
                    }
                    catch (Exception ex)
                    {
                        Exception ret = ex.TratarException();

                        var mensagem = $"Erro ao criar objeto integração Nota: {nota.Handle} | {ret.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filial, false, mensagem);

                        continue;
                    }

                    // An invalid response is only logged. Processing continues to the Data check,
                    // so ids can still be written back if the service returned Data with the
                    // error.
                    var retorno = calbeVoWebApi.Enviar("api/intpedido/insert", envio);

                    if (!retorno.IsValid)
                    {
                        var mensagem = $"Controle Nota: {nota.Handle} | {retorno.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filial, false, mensagem);
                    }

                    // With no Data there are no ids to store, so the note is left unchanged.
                    if (retorno.Data == null)
                    {
                        continue;
                    }

                    // Data is reserialized with ToString and parsed as a list. Each entry
                    // overwrites nota.HandleIntegracao and saves, so with several entries the last
                    // one is what remains stored.
                    var listaSync = JsonConvert.DeserializeObject<List<IntegracaoDto>>(retorno.Data.ToString());

                    string idformulacao = "";
                    foreach (var sync in listaSync)
                    {
                        try
                        {
                            nota.HandleIntegracao = Convert.ToInt64(sync.HandleIntegracao);
                            idformulacao = sync.HandleIntegracao.ToString();

                            // This save is what links the local note to the remote record. When it
                            // fails, the catch below undoes the remote insert.
                            _managerBLL.SaveAutoTransaction(nota);
                        }
                        catch (Exception ex)
                        {
                            var mensagem = $"Erro ao atualizar integração Nota: {nota.Handle} | {ex.Message}";

                            Logger.append(mensagem);

                            existeerro = true;

                            EnviarLogSync(calbeVoWebApi, filial, false, mensagem);

                            // Asks the service to remove the record whose id was just returned, to
                            // avoid leaving it without a local link. The delete response is not
                            // checked.
                            var deletar = calbeVoWebApi.Enviar("api/intpedido/delete?id=" + idformulacao, "");
                        }
                    }

                }

                // IsValid is set true in both branches, so callers must read Message to tell
                // outcomes apart. For example, with filial A failing and filial B succeeding, A
                // sets the error message and existeerroLote, and B's branch then keeps it instead
                // of blanking it.
                if (existeerro)
                {
                    existeerroLote = true; retornoAux.IsValid = true; retornoAux.Message = "Dados sincronizados com erro.\r\nVerifique o LOG."; EnviarLogSync(calbeVoWebApi, filial, false, retornoAux.Message);
                }
                else
                {
                    // Each filial that finished without errors still gets its own success line in
                    // the remote log, even when an earlier filial failed.
                    retornoAux.IsValid = true; if (!existeerroLote) retornoAux.Message = string.Empty; EnviarLogSync(calbeVoWebApi, filial, true, "Dados sincronizados com sucesso.");
                }
            }

            return retornoAux;

        }

        /// <summary>
        /// Processes export rows in list order. INSERT and UPDATE rows build and post a full
        /// financial payload, DELETE rows call the delete endpoint, and rows with any other
        /// Operacao are passed over.
        /// </summary>
        public RetornoApiCalbeVo EnviarRecPag(List<TeltevoDashExportar> listaRecpag)
        {
            CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            // One error flag covers the whole list. Any failure turns the final summary into the
            // error message.
            bool existeerro = false;

            SigFiliais filialatual = new SigFiliais();

            RetornoApiCalbeVo retornoAux = new RetornoApiCalbeVo();

            List<Object> filiaisErroSync = new List<Object>();

            // filialatual carries over between rows. It is re-queried only when HandleFilial
            // changes, and the final summary is logged against the filial of the last row.
            foreach (TeltevoDashExportar recpag in listaRecpag)
            {
                //Buscar filial somente quando tiver mais de uma no cadastro
                if (filialatual.Handle != recpag.HandleFilial)
                    filialatual = _managerBLL.Consultar<SigFiliais>(s => s.Handle == recpag.HandleFilial).FirstOrDefault();

                // ToUpper makes the comparison case-insensitive, so "insert" and "Update" qualify.
                // Operacao must be non-null, or the call throws and the batch stops.
                if (recpag.Operacao.ToUpper() == "INSERT" || recpag.Operacao.ToUpper() == "UPDATE")
                {
                    object envio = null;

                    try
                    {
                        // Any exception from building the payload is logged against the current
                        // filial, and the row is skipped without being marked Sync.
                        envio = PrepararRecPagSync(recpag, _managerBLL);
                    }
                    catch (Exception ex)
                    {
                        Exception ret = ex.TratarException();

                        var mensagem = $"Erro ao criar objeto integração Recpag: {recpag.HandleRegistro} | {ret.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);

                        continue;
                    }

                    // Null means no Recpag exists for HandleRegistro. The row is marked Sync and
                    // saved so it stops being treated as pending, and unlike other failures no
                    // remote log line is sent.
                    if (envio == null)
                    {
                        var mensagem = $"Erro ao criar objeto integração Recpag: {recpag.HandleRegistro}";

                        Logger.append(mensagem);

                        existeerro = true;

                        recpag.Sync = true; _managerBLL.SaveAutoTransaction(recpag);
                        
                        continue;
                    }

                    var retorno = calbeVoWebApi.Enviar("api/recpag/insert", envio);

                    if (!retorno.IsValid)
                    {
                        var mensagem = $"Controle Financeiro: {recpag.HandleRegistro} | {retorno.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);
                    }

                    if (retorno.Data == null)
                    {
                        continue;
                    }

                    // Same write-back pattern as for notes. Each returned entry sets
                    // HandleIntegracao and marks the row Sync before saving.
                    var listaSync = JsonConvert.DeserializeObject<List<IntegracaoDto>>(retorno.Data.ToString());

                    string idformulacao = "";
                    foreach (var sync in listaSync)
                    {
                        try
                        {
                            // idformulacao is set before the conversion, so if the Int32
                            // conversion or the save fails, the catch deletes the record with the
                            // id just returned. A value above Int32.MaxValue fails that
                            // conversion.
                            idformulacao = sync.HandleIntegracao.ToString();
                            recpag.HandleIntegracao = Convert.ToInt32(sync.HandleIntegracao);
                            recpag.Sync = true;

                            _managerBLL.SaveAutoTransaction(recpag);
                        }
                        catch (Exception ex)
                        {
                            var mensagem = $"Erro ao atualizar integração Recpag: {recpag.HandleIntegracao} | {ex.Message}";

                            Logger.append(mensagem);

                            existeerro = true;

                            EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);

                            var deletar = calbeVoWebApi.Enviar("api/recpag/delete?id=" + idformulacao, "");
                        }
                    }
                }

                // A separate if and not an else: it is checked independently of the insert/update
                // branch.
                if (recpag.Operacao.ToUpper() == "DELETE")
                {
                    // The remote delete is addressed by HandleRegistro, the local record handle,
                    // not by a stored HandleIntegracao.
                    var retorno = calbeVoWebApi.Enviar("api/recpag/delete?id=" + recpag.HandleRegistro, "");

                    if (!retorno.IsValid)
                    {
                        var mensagem = $"Controle Financeiro: {recpag.HandleRegistro} | {retorno.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);
                    }

                    // The row is marked Sync after the delete call. A delete error shows up only
                    // through existeerro and the logs.
                    try
                    {
                        recpag.Sync = true;

                        _managerBLL.SaveAutoTransaction(recpag);
                    }
                    catch (Exception ex)
                    {
                        var mensagem = $"Erro ao atualizar integração Recpag: {recpag.HandleIntegracao} | {ex.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);
                    }
                }
            }

            // As in the other senders, IsValid is true either way, and only Message carries the
            // error notice back to the caller.
            if (existeerro)
            {
                retornoAux.IsValid = true; retornoAux.Message = "Dados sincronizados com erro.\r\nVerifique o LOG."; EnviarLogSync(calbeVoWebApi, filialatual, false, retornoAux.Message);
            }
            else
            {
                retornoAux.IsValid = true; retornoAux.Message = string.Empty; EnviarLogSync(calbeVoWebApi, filialatual, true, "Dados sincronizados com sucesso.");
            }

            return retornoAux;

        }

        /// <summary>
        /// Sends each bank as its own insert. Nothing comes back to be stored, so the response only
        /// decides whether an error is logged.
        /// </summary>
        public RetornoApiCalbeVo EnviarBancos(List<Bancos> listaBancos)
        {
            CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            bool existeerro = false;

            SigFiliais filialatual = new SigFiliais();

            RetornoApiCalbeVo retornoAux = new RetornoApiCalbeVo();

            List<Object> filiaisErroSync = new List<Object>();

            foreach (Bancos banco in listaBancos)
            {
                // Banks without a filial leave filialatual pointing at the previous bank's filial,
                // and log lines for them are attributed there.
                if (banco.FilHandle != null) filialatual = banco.FilHandle;

                object envio = null;

                try
                {
                    // banco.FilHandle is dereferenced here, so a bank without a filial throws
                    // inside this try. The bank is then logged and skipped.
                    envio = new
                    {
                        Ufoperador = _cnpjLicenca.RemoverFormatacao(),
                        Empresa = banco.FilHandle.Nome,
                        CnpjCpfEmpresa = banco.FilHandle.CgcCpf.RemoverFormatacao(),
                        HandleBanco = banco.Handle,
                        Nome = banco.Nome,
                        Tipo = banco.Tipo
                    };
                }
                catch (Exception ex)
                {
                    Exception ret = ex.TratarException();

                    var mensagem = $"Erro ao criar objeto integração Banco: {banco.Handle} | {ret.Message}";

                    Logger.append(mensagem);

                    existeerro = true;

                    EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);

                    continue;
                }

                // Bank records are identified remotely by HandleBanco. The response Data is never
                // parsed, so no local field is updated.
                var retorno = calbeVoWebApi.Enviar("api/bancos/insert", envio);

                if (!retorno.IsValid)
                {
                    var mensagem = $"Controle Banco: {banco.Handle} | {retorno.Message}";

                    Logger.append(mensagem);

                    existeerro = true;

                    EnviarLogSync(calbeVoWebApi, filialatual, false, mensagem);
                }

                if (retorno.Data == null)
                {
                    continue;
                }
            }

            // The summary is logged against the last filial seen. If no bank had a filial, that is
            // still the empty SigFiliais created above.
            if (existeerro)
            {
                retornoAux.IsValid = true; retornoAux.Message = "Dados sincronizados com erro.\r\nVerifique o LOG."; EnviarLogSync(calbeVoWebApi, filialatual, false, retornoAux.Message);
            }
            else
            {
                retornoAux.IsValid = true; retornoAux.Message = string.Empty; EnviarLogSync(calbeVoWebApi, filialatual, true, "Dados sincronizados com sucesso.");
            }

            return retornoAux;

        }

        /// <summary>
        /// Every payment form is sent under the one filial passed in, and that same filial receives
        /// all the log lines and the final summary.
        /// </summary>
        public RetornoApiCalbeVo EnviarFormasPagto(List<FormaPagto> listaFormasPagto, SigFiliais filial)
        {
            CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            bool existeerro = false;

            SigFiliais filialatual = new SigFiliais();

            RetornoApiCalbeVo retornoAux = new RetornoApiCalbeVo();

            List<Object> filiaisErroSync = new List<Object>();

            foreach (FormaPagto forma in listaFormasPagto)
            {
                object envio = null;

                try
                {
                    // Payment forms carry no filial of their own. Empresa and CnpjCpfEmpresa come
                    // from the filial argument, which must have a non-null CgcCpf.
                    envio = new
                    {
                        Ufoperador = _cnpjLicenca.RemoverFormatacao(),
                        Empresa = filial.Nome,
                        CnpjCpfEmpresa = filial.CgcCpf.RemoverFormatacao(),
                        HandleFormaPagto = forma.Handle,
                        Descricao = forma.Descricao
                    };
                }
                catch (Exception ex)
                {
                    Exception ret = ex.TratarException();

                    var mensagem = $"Erro ao criar objeto integração Formas Pagto: {forma.Handle} | {ret.Message}";

                    Logger.append(mensagem);

                    existeerro = true;

                    EnviarLogSync(calbeVoWebApi, filial, false, mensagem);

                    continue;
                }

                // As with banks, returned Data is not read back, so nothing local records that a
                // form was sent.
                var retorno = calbeVoWebApi.Enviar("api/formapagamento/insert", envio);

                if (!retorno.IsValid)
                {
                    var mensagem = $"Controle Forma Pagto: {forma.Handle} | {retorno.Message}";

                    Logger.append(mensagem);

                    existeerro = true;

                    EnviarLogSync(calbeVoWebApi, filial, false, mensagem);
                }

                if (retorno.Data == null)
                {
                    continue;
                }
            }

            if (existeerro)
            {
                retornoAux.IsValid = true; retornoAux.Message = "Dados sincronizados com erro.\r\nVerifique o LOG."; EnviarLogSync(calbeVoWebApi, filial, false, retornoAux.Message);
            }
            else
            {
                retornoAux.IsValid = true; retornoAux.Message = string.Empty; EnviarLogSync(calbeVoWebApi, filial, true, "Dados sincronizados com sucesso.");
            }

            return retornoAux;

        }

        /// <summary>
        /// Runs seven PlubliDashSync steps in a fixed order. A step runs only if every earlier one
        /// returned true. The cnpj argument is not read.
        /// </summary>
        public RetornoApiCalbeVo GetDadosManutencaoRecPag(string cnpj)
        {
            RetornoApiCalbeVo retorno = new RetornoApiCalbeVo();

            try
            {
                // Each step receives the credentials stored by Logar and the shared manager, and
                // returns a bool instead of throwing for an ordinary failure.
                var grupo1 = new Zalneren.BLL.PlubliDashSync.SyncGrupo1(_login, _senha, _urlApi, _managerBLL);

                bool result1 = grupo1.Executar();

                // A false result is turned into an exception naming the step. This jumps to the
                // catch and stops every later step.
                if (!result1)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo1"}");

                var grupo2 = new SyncGrupo2(_login, _senha, _urlApi, _managerBLL);

                bool result2 = grupo2.Executar();

                if (!result2)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo2"}");

                var grupo3 = new SyncGrupo3(_login, _senha, _urlApi, _managerBLL);

                bool result3 = grupo3.Executar();

                if (!result3)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo3"}");

                var formula = new SyncFormula(_login, _senha, _urlApi, _managerBLL);

                bool result4 = formula.Executar();

                if (!result4)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Fórmula"}");

                var item = new SyncItem(_login, _senha, _urlApi, _managerBLL);

                bool result5 = item.Executar();

                if (!result5)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Itens"}");

                var grupo2Excecao = new SyncGrupo2Excecao(_login, _senha, _urlApi, _managerBLL);

                bool result6 = grupo2Excecao.Executar();

                if (!result6)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupos2 Exceções"}");

                var itemExcecao = new SyncItemExcecao(_login, _senha, _urlApi, _managerBLL);

                bool result7 = itemExcecao.Executar();

                if (!result7)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Itens Exceções"}");
            }
            catch (Exception ex)
            {
                Exception retExc = ex.TratarException();
                Logger.append(retExc.Message);

                retorno.IsValid = false;
                retorno.Message = "Dados sincronizados com erro.\r\nVerifique o LOG.";

                return retorno;
            }

            // Reached only when all seven steps returned true. Message is left as the
            // RetornoApiCalbeVo default.
            retorno.IsValid = true;

            return retorno;
        }

        /// <summary>
        /// Runs the same seven steps in the same order as GetDadosManutencaoRecPag, with the same
        /// stop-at-first-false rule. The cnpj argument is not read.
        /// </summary>
        public RetornoApiCalbeVo GetDadosBaseCentral(string cnpj)
        {
            RetornoApiCalbeVo retorno = new RetornoApiCalbeVo();

            try
            {
                var grupo1 = new Zalneren.BLL.PlubliDashSync.SyncGrupo1(_login, _senha, _urlApi, _managerBLL);

                bool result1 = grupo1.Executar();

                // Steps that completed before a failing one are not undone. Their changes stay in
                // place when this throws.
                if (!result1)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo1"}");

                var grupo2 = new SyncGrupo2(_login, _senha, _urlApi, _managerBLL);

                bool result2 = grupo2.Executar();

                if (!result2)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo2"}");

                var grupo3 = new SyncGrupo3(_login, _senha, _urlApi, _managerBLL);

                bool result3 = grupo3.Executar();

                if (!result3)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupo3"}");

                var formula = new SyncFormula(_login, _senha, _urlApi, _managerBLL);

                bool result4 = formula.Executar();

                if (!result4)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Fórmula"}");

                var item = new SyncItem(_login, _senha, _urlApi, _managerBLL);

                bool result5 = item.Executar();

                if (!result5)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Itens"}");

                var grupo2Excecao = new SyncGrupo2Excecao(_login, _senha, _urlApi, _managerBLL);

                bool result6 = grupo2Excecao.Executar();

                if (!result6)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Grupos2 Exceções"}");

                var itemExcecao = new SyncItemExcecao(_login, _senha, _urlApi, _managerBLL);

                bool result7 = itemExcecao.Executar();

                if (!result7)
                    throw new Exception($"Dados da BaseCentral sincronizados com problema: {"Itens Exceções"}");
            }
            catch (Exception ex)
            {
                Exception retExc = ex.TratarException();
                Logger.append(retExc.Message);

                retorno.IsValid = false;
                retorno.Message = "Dados sincronizados com erro.\r\nVerifique o LOG.";

                return retorno;
            }

            // Success is reported only after the last step, the item add-ons, has returned true.
            retorno.IsValid = true;

            return retorno;
        }

        /// <summary>
        /// Posts one log line to the dashboard. The response is ignored, so a failed log never
        /// changes the caller's result. filial must be non-null, because its Nome and CgcCpf are
        /// read. DataSyncTeltevoDash carries today's date with no time.
        /// </summary>
        private void EnviarLogSync(CalbeVoWebApi calbeVo, SigFiliais filial, bool sucessoSync, string mensagem)
        {
            var logSync = new
            {
                Ufoperador = _cnpjLicenca.RemoverFormatacao(),
                //Dados da filial
                Empresa = filial.Nome,
                CnpjCpfEmpresa = filial.CgcCpf.RemoverFormatacao(),
                DataSyncTeltevoDash = DateTime.Today, //Data de execução do sincronismo
                SucessoSync = sucessoSync,
                Mensagem = mensagem
            };

            var enviarLogRetorno = calbeVo.Enviar("api/logsync/insert", logSync);
        }

        /// <summary>
        /// Richer payload used by the batch sender. It adds EntSai, the operation date, a business
        /// date, cancellation data, people count, per-item seller, CFOP and installments net of
        /// change. It is stricter about items but more tolerant of nulls than the single-note
        /// payload.
        /// </summary>
        private object PrepararNotaSync(Notas nota, EntityManagerBLL repositorio)
        {
            var itens = repositorio.Consultar<ItensNota>(c => c.NtaHandle.Handle == nota.Handle).ToList();

            // Throws for a note with no items. EnviarPedido catches this, logs the note and moves
            // on.
            if (itens == null || itens.Count() == 0) throw new Exception("Nota sem itens.");

            var vendedor = repositorio.Consultar<NotaVendedor>(c => c.NtaHandle.Handle == nota.Handle).ToList().FirstOrDefault();
            var parcelas = repositorio.Consultar<Zalneren.Entity.NotaParc>(c => c.NtaHandle.Handle == nota.Handle).ToList();

            // Starts as an empty WebPedido, not null. When the first item has no order link, the
            // origin fields below come from this empty object and end up as empty strings through
            // ??.
            var pedido = new WebPedido();

            // Only the first item is checked for an order link, and its order handle is used to
            // find the web order for the whole note.
            if (itens[0].GipHandle != null)
            {
                var handlePedido = itens[0].GipHandle.GpeHandle.Handle;

                pedido = repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().FirstOrDefault();
            }            

            var ufoperador = _cnpjLicenca.RemoverFormatacao();
            var nomeEmpresa = nota.FilHandle.Nome;
            var cnpjCpfEmpresa = nota.FilHandle.CgcCpf.RemoverFormatacao();
            var modelo = nota.Handle;
            var codigoErp = nota.Handle;
            var mesEntSai = nota.EntSai;
            var vendedorNome = vendedor != null ? vendedor.VenHandle.Nome : string.Empty;
            var cliente = nota.PesHandle.Handle;
            var clienteNome = nota.PessoaNome;
            var clienteFantasia = (string.IsNullOrEmpty(nota.PesHandle.Fantasia) ? nota.PessoaNome : nota.PesHandle.Fantasia);
            var clienteEndereco = nota.PessoaEndereco;
            // A missing street number is sent as 0, not null.
            var clienteEnderecoNumero = nota.PessoaNumeroEndereco != null ? (int)nota.PessoaNumeroEndereco : 0;
            var clienteEnderecoComplemento = nota.PessoaComplemento;
            var clienteEnderecoCidade = nota.PessoaCidade;
            var clienteEnderecoUf = nota.PessoaUf;
            var clienteEnderecoBairro = nota.PessoaBairro;
            var clienteEnderecoIbge = nota.PecHandle.CidHandle.Ibge;
            var clienteCnpj = nota.PessoaCgcCpf.RemoverFormatacao();
            var clienteEnderecoCep = nota.PessoaCep;
            var clienteTelefone = nota.PessoaFone.RemoverFormatacao();
            var clienteEmail = (!string.IsNullOrEmpty(nota.PessoaEmail) ? nota.PessoaEmail : "");
            var clienteEnderecoCompleto = nota.PessoaEnderecoCompleto;
            // A note without a condition sends 0 and an empty name here, where the single-note
            // payload would throw.
            var tabela = nota.CndHandle != null ? nota.CndHandle.Handle : 0;
            var tabelaNome = nota.CndHandle != null ? nota.CndHandle.Descricao : string.Empty;
            var dtoperacao = (nota.Data != null ) ? nota.Data : null;
            // The business date follows the cash terminal. For example, a sale made just after
            // midnight on a terminal opened at 23:10 the previous day gets that previous day as
            // DataHora. Without a terminal it falls back to nota.Data.
            var dtpedido = (nota.CaixaTerminalHandle != null) ? (DateTime?)nota.CaixaTerminalHandle.DataHoraAbertura.Date : nota.Data;
            var total = nota.Total;
            var desconto = nota.DescontoValor;
            var acrescimo = nota.AcrescimoValor + nota.ValorOutros;
            var frete = nota.FreteValor;
            var troco = nota.ValorTroco;
            var observacao = (!string.IsNullOrEmpty(nota.Observacao) ? nota.Observacao : "");
            var tabelaPreco = nota.TnoHandle.Handle;
            var tabelaPrecoCodigo = nota.TnoHandle.Descricao;
            var transportadora = nota.TraHandle != null ? nota.TraHandle.Handle : 0;
            var transportadoraNome = nota.TraHandle != null ? nota.TraHandle.Nome : string.Empty;
            // Both the null lookup result and null fields on the WebPedido collapse to empty
            // strings.
            var origemIntegracao = pedido != null ? pedido.OrigemIntegracao ?? string.Empty : string.Empty;
            var origemIntegracaoId = pedido != null ? pedido.IfoodId ?? string.Empty : string.Empty;
            var usuario = nota.IUsu;
            var mesaId = nota.CaixaTerminalHandle != null ? nota.CaixaTerminalHandle.Handle : 0;
            // Same priority chain as in the single-note payload: Delivery, then Balcão, Mesa,
            // Cartão and finally Outro.
            var tipoOperacao = nota.FoodsDelivery.IsValid() ? "Delivery" : (nota.FoodsBalcao.IsValid() ? "Balcão" : (nota.FoodsMesaHandle > 0 ? "Mesa" : (nota.FoodsCartaoHandle > 0 ? "Cartão" : "Outro")));
            //Cancelamento
            var dtCanc = nota.CancData;
            var usuarioCanc = nota.CancUsuario;
            var motivoCanc = nota.CancMotivo;
            //Foods inclusão Qtde pessoas
            int? qtdePessoas = nota.FoodsQtdPessoas;

            // Compared with the single-note payload, this object adds EntSai, DataOperacao, the
            // cancellation fields and QtdePessoas.
            var entidade = new
            {
                //Dados da licença
                CgcLicenca = ufoperador,
                //Dados da industria
                NomeEmpresa = nomeEmpresa,
                CnpjCpfEmpresa = cnpjCpfEmpresa,
                //Pedido
                Modelo = modelo,
                CodigoErp = codigoErp,
                EntSai = mesEntSai,
                Vendedor = vendedorNome,
                Cliente = cliente,
                ClienteNome = clienteNome,
                ClienteFantasia = clienteFantasia,
                ClienteEndereco = clienteEndereco,
                ClienteEnderecoNumero = clienteEnderecoNumero,
                ClienteEnderecoComplemento = clienteEnderecoComplemento,
                ClienteEnderecoCidade = clienteEnderecoCidade,
                ClienteEnderecoUf = clienteEnderecoUf,
                ClienteEnderecoBairro = clienteEnderecoBairro,
                ClienteEnderecoIbge = clienteEnderecoIbge,
                ClienteCnpj = clienteCnpj,
                ClienteEnderecoCep = clienteEnderecoCep,
                ClienteTelefone = clienteTelefone,
                ClienteEmail = clienteEmail,
                ClienteEnderecoCompleto = clienteEnderecoCompleto,
                Tabela = tabela,
                TabelaNome = tabelaNome,
                DataOperacao = dtoperacao,
                DataHora = dtpedido,
                Total = total,
                PedDescontoValor = desconto,
                PedAcrescimo = acrescimo,
                PedFrete = frete,
                PedTroco = troco,
                Observacao = observacao,
                TabelaPreco = tabelaPreco,
                TabelaPrecoCodigo = tabelaPrecoCodigo,
                Transportadora = transportadora,
                TransportadoraNome = transportadoraNome,
                OrigemIntegracao = origemIntegracao,
                OrigemIntegracaoId = origemIntegracaoId,
                Usuario = usuario,
                MesaId = mesaId,
                TipoOperacao = tipoOperacao,
                ModFiscal = Convert.ToInt32(nota.ModeloDocto),
                //Itens
                Itens = new List<object>(),
                //Parcelas
                Parcelas = new List<object>(),
                //Cancelamento
                DtCanc = dtCanc,
                UsuarioCanc = usuarioCanc,
                MotivoCanc = motivoCanc,
                QtdePessoas = qtdePessoas
            };

            // For each item the seller is resolved separately. A positive item VenHandle is looked
            // up in Vendedores; otherwise the note-level seller is used, or null when the note has
            // none.
            foreach (var item in itens)
            {
                var Vendedor = new Vendedores();

                if (item.VenHandle != null && item.VenHandle > 0)
                    Vendedor = repositorio.Consultar<Vendedores>(c => c.Handle == item.VenHandle.Value).ToList().FirstOrDefault();
                else
                    Vendedor = vendedor != null ? vendedor.VenHandle : null;

                // Built from IData and IHora through AddHoras. IHora.Value is read directly, so an
                // item with no time throws, and the note is skipped by the caller.
                var dtpedidoItem = item.IData.AddHoras(item.IHora.Value);

                // The item's unit is optional here and falls back to an empty Sigla, while groups
                // 1 and 2 are still required on the product.
                var el = new
                {
                    Handle = item.Handle,
                    EntSai = item.EntSai,
                    VenHandleNome = Vendedor != null ? Vendedor.Nome : string.Empty,
                    IteHandle = item.IteHandle.Handle,
                    IteCodigo = item.IteHandle.Codigo,
                    IteNome = item.IteHandle.Descricao,
                    Sigla = item.IteHandle.UniHandle != null ? item.IteHandle.UniHandle.Sigla : string.Empty,
                    GpHandleCodigo = item.IteHandle.Gr1Handle.Codigo,
                    GpHandleNome = item.IteHandle.Gr1Handle.Nome,
                    SuGpHandleCodigo = item.IteHandle.Gr2Handle.Codigo,
                    SuGpHandleNome = item.IteHandle.Gr2Handle.Nome,
                    GrHandleCodigo = item.IteHandle.Gr3Handle != null ? item.IteHandle.Gr3Handle.Codigo : string.Empty,
                    GrHandleNome = item.IteHandle.Gr3Handle != null ? item.IteHandle.Gr3Handle.Nome : string.Empty,
                    Quantidade = item.Quantidade,
                    Preco = item.Valor,
                    Desconto = item.Desconto,
                    Acrescimo = item.ValorAcrescimo,
                    SubTotal = item.Subtotal,
                    Total = item.Total,
                    PienDescontoValor = string.Empty,
                    PienDescontoAbsoluto = 0,
                    PienAcrescimo = string.Empty,
                    PienObservacao = string.Empty,
                    DataHora = dtpedidoItem,
                    DataHoraItem = nota.CaixaTerminalHandle != null ? (DateTime?)nota.CaixaTerminalHandle.DataHoraAbertura.Date : item.IData,
                    //cfop
                    Cfop = !string.IsNullOrEmpty(item.TribCfop) ? item.TribCfop : string.Empty,
                    //Exceções
                    Excecoes = new List<object>(),
                    //Cancelamento
                    ExportarPedido = nota.CancData.HasValue,
                    dtCanc = dtpedidoItem
                };

                if (item.GipHandle != null)
                {
                    var excecoes = repositorio.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == item.GipHandle.Handle).ToList();

                    foreach (var excecao in excecoes)
                    {
                        // Each add-on can point to a product of its own. When it has none, the
                        // product handle, code, name and quantity go out as 0, "", "" and 0.
                        var ex = new
                        {
                            Handle = excecao.Handle,
                            ExcHandle = excecao.ExcHandle.Handle,
                            ExcNome = excecao.ExcHandle.Excecao,
                            Quantidade = excecao.Quantidade,
                            Preco = excecao.Valor,
                            Total = excecao.Total,
                            PiexDescontoValor = string.Empty,
                            PiexObservacao = string.Empty,
                            IteHandle = excecao.ExcHandle.IteHandle != null ? excecao.ExcHandle.IteHandle.Handle : 0,
                            IteCodigo = excecao.ExcHandle.IteHandle != null ? excecao.ExcHandle.IteHandle.Codigo : "",
                            IteNome = excecao.ExcHandle.IteHandle != null ? excecao.ExcHandle.IteHandle.Descricao : "",
                            IteQtde = excecao.ExcHandle.IteHandle != null ? excecao.ExcHandle.IteQuantidade : 0
                        };

                        el.Excecoes.Add(ex);
                    }
                }

                entidade.Itens.Add(el);
            }

            // Sent as ParcelaCancelada for every installment. It is never changed, so each one
            // carries 0.
            int parcela_cancelada = 0;

            foreach (var parcela in parcelas)
            {
                // Valor is net of change. For example, an installment of 50.00 with ValorTroco
                // 10.00 is sent as 40.00.
                var el = new
                {
                    ParcelaCancelada = parcela_cancelada,
                    Handle = parcela.Handle,
                    DtVenc = parcela.Vencimento,
                    Valor = parcela.Valor - parcela.ValorTroco,
                    CndHandle = parcela.CndHandle.Handle,
                    CndDescricao = parcela.CndHandle.Descricao,
                    Banco = string.Empty,
                    Condicao = parcela.CndHandle.FpgtoHandle.Descricao,
                };

                entidade.Parcelas.Add(el);
            }

            return entidade;
        }

        /// <summary>
        /// Builds the financial payload for one export row. It returns null when the Recpag is
        /// missing, and any exception raised here goes to EnviarRecPag, which logs the row and
        /// skips it.
        /// </summary>
        private object PrepararRecPagSync(TeltevoDashExportar teltevoDashExportar, EntityManagerBLL repositorio)
        {
            //Operações de movimentação para localizar a movimentação gerada/inserida no processo BxP - Baixa a Pagar
            var operacoes = new List<Operacoes>()
            {
                new Operacoes() { Codigo = 2 }, //MBxP - Movimento - Baixa de Pagamento - Conta a Pagar
                new Operacoes() { Codigo = 3 }  //DCxP - Movimento - Devolução de Pagamento - Conta a Pagar
            };

            //Operação para cancelamento da movimentação de Baixa de Pagamento do título
            var operacoesCanc = new List<Operacoes>(){
                new Operacoes() { Codigo = 6 }  //MCBxP - Movimento - Cancelamento Baixa a Pagar
            };

            // Looks up the title by the export row's HandleRegistro, not by an integration id.
            var recpag = repositorio.Consultar<Recpag>(c => c.Handle == teltevoDashExportar.HandleRegistro).FirstOrDefault();

            if (recpag == null) return null;

            // All movements of the title are loaded once. The lookups below filter this list in
            // memory by the operation codes defined above.
            IList<Movimentos> listaMovi = new FinanceiroBLL().ListMovimentosPorFinanceiro(recpag);

            // The double negation means Situacao is "BxT" or "BxP". Only then are the payment
            // data, summed value, bank and payment form read from the matching movements; the bank
            // and form come from the highest-handle movement. Otherwise the fields get 0001-01-01,
            // zero and 0.
            var BxPDevData = !(!(recpag.Situacao == "BxT") && !(recpag.Situacao == "BxP")) ? listaMovi.Where(w => operacoes.Any(a => a.Codigo == w.Operacao.Codigo)).Max(m => m.Data) : new DateTime(1, 1, 1);
            var BxPDevValor = !(!(recpag.Situacao == "BxT") && !(recpag.Situacao == "BxP")) ? listaMovi.Where(w => operacoes.Any(a => a.Codigo == w.Operacao.Codigo)).Sum(s => s.Valor) : decimal.Zero;
            var BxPDevBanco = !(!(recpag.Situacao == "BxT") && !(recpag.Situacao == "BxP")) ? listaMovi.Where(w => operacoes.Any(a => a.Codigo == w.Operacao.Codigo)).OrderByDescending(o => o.Handle).FirstOrDefault().MbaHandle.BanHandle.Handle : 0;
            var BxPDevFpagto = !(!(recpag.Situacao == "BxT") && !(recpag.Situacao == "BxP")) ? listaMovi.Where(w => operacoes.Any(a => a.Codigo == w.Operacao.Codigo)).OrderByDescending(o => o.Handle).FirstOrDefault().MbaHandle.FpgtoHandle.Handle : 0;
            //cancelamento da baixa
            var MCBxPData = recpag.Situacao != "Canc" ? new DateTime(1, 1, 1) : listaMovi.Where(w => operacoesCanc.Any(a => a.Codigo == w.Operacao.Codigo)).Max(m => m.Data);
            // These cancellation fields are filled only for Situacao "Canc". Complement and user
            // come from the newest cancellation movement by handle; for any other situation the
            // fields get zero and empty strings.
            var MCBxPValor = recpag.Situacao != "Canc" ? decimal.Zero : listaMovi.Where(w => operacoesCanc.Any(a => a.Codigo == w.Operacao.Codigo)).Sum(s => s.Valor);
            var MCBxPComple = recpag.Situacao != "Canc" ? "" : listaMovi.Where(w => operacoesCanc.Any(a => a.Codigo == w.Operacao.Codigo)).OrderByDescending(o => o.Handle).FirstOrDefault().HisComplemento;
            var MCBxPUsu = recpag.Situacao != "Canc" ? "" : listaMovi.Where(w => operacoesCanc.Any(a => a.Codigo == w.Operacao.Codigo)).OrderByDescending(o => o.Handle).FirstOrDefault().IUsu;

            // The billing address feeds the address fields below. Its CidHandle and UfHandle are
            // dereferenced, so the address needs a city with a state.
            var enderecoCobranca = new PessoasBLL().getEnderecoCobranca(recpag.PesHandle);

            // Optional references such as bank, condition, collection type and document type fall
            // back to 0 and "". The client person and the filial are dereferenced with no null
            // check.
            var entidade = new
            {
                //arquivo de licença Publidash
                Ufoperador = _cnpjLicenca.RemoverFormatacao(),

                //Dados da empresa
                NomeEmpresa = recpag.FilHandle.Nome,
                CnpjCpfEmpresa = recpag.FilHandle.CgcCpf.RemoverFormatacao(),

                //Dados parceiro administrativo
                HandleParceiroAdministrativo = recpag.Handle,
                NomeParceiroAdministrativo = recpag.HisComplemento,

                //Dados nota
                Doc = recpag.NotaNumero,

                //Dados do cliente
                HandleCliente = recpag.PesHandle.Handle,
                NomeCliente = string.IsNullOrEmpty(recpag.PesHandle.Fantasia) ? recpag.PesHandle.Nome : recpag.PesHandle.Fantasia,
                Endereco = enderecoCobranca.Endereco,
                Numero = enderecoCobranca.Numero,
                Complemento = enderecoCobranca.Complemento,
                Cidade = enderecoCobranca.CidHandle.Nome,
                Uf = enderecoCobranca.CidHandle.UfHandle.Sigla,
                Bairro = enderecoCobranca.Bairro,
                Ibge = enderecoCobranca.CidHandle.Ibge,
                Cnpj = recpag.PesHandle.CgcCpf,
                Cep = enderecoCobranca.Cep,
                Fone = "",
                Email = recpag.PesHandle.Email1 != null ? recpag.PesHandle.Email1 : "",

                //Informações Complementares Endereço na utilização da API google
                InfoComplementarEnd = enderecoCobranca._EnderecoCompletoGoogleApi,

                //Dados banco
                BancoHandle = recpag.BanHandle != null ? recpag.BanHandle.Handle : 0,
                BancoNome = recpag.BanHandle != null ? recpag.BanHandle.Nome : "",

                //Dados tipo de condição de pagamento
                CndHandle = recpag.CndHandle != null ? recpag.CndHandle.Handle : 0,
                CndDescricao = recpag.CndHandle != null ? recpag.CndHandle.Descricao : "",

                //Dados tipo de cobrança
                CobHandle = recpag.PorHandle != null ? recpag.PorHandle.Handle : 0,
                CobDescricao = recpag.PorHandle != null ? recpag.PorHandle.Nome : "",

                //Dados tipo de documento
                TdocHandle = recpag.TpdocHandle != null ? recpag.TpdocHandle.Handle : 0,
                TdocDescricao = recpag.TpdocHandle != null ? recpag.TpdocHandle.Descricao : "",

                DtOper = recpag.Data,
                DtLanc = recpag.DataLanc,
                DtEmissao = recpag.DataEmissao,
                DtVencimento = recpag.DtVencprev,
                ValorOriginal = recpag.Valor,
                ValorAberto = recpag.Saldo,
                Observacao = recpag.Observacao != null ? recpag.Observacao : "",
                Conta = recpag.Conta,
                Situacao = recpag.Situacao,

                //Primeira Baixa Paga/Recebida - Informações necessárias qdo o titulo tiver a baixa total
                BxTData = BxPDevData,
                BxTValor = BxPDevValor,
                BxTBancoHandle = BxPDevBanco,
                BxTFpgtoHandle = BxPDevFpagto,
                //Cancelamento da Baixa
                MCBxPUsuario = MCBxPUsu,
                MCBxPData = MCBxPData,
                MCBxPValor = MCBxPValor,
                MCBxPComple = MCBxPComple
            };

            return entidade;
        }

        public RetornoApiCalbeVo PutNotas(DateTime dataInicial, DateTime dataFinal)
        {
            return new RetornoApiCalbeVo(false, "Processo não está em desenvolvimento. Aguarde.", "");
        }

        /// <summary>
        /// Walks filiais in order and sends only the cash terminals whose bank belongs to one of
        /// them. The same user and fechamento totals are applied to every terminal.
        /// </summary>
        public RetornoApiCalbeVo EnviarCaixaTerminal(List<CaixaTerminal> listaCaixas, List<SigFiliais> listaFiliais, string usuario, FechamentoCaixa fechamento)
        {
            // One API instance serves all inserts, deletes and log lines of this batch.
            CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(_urlApi, _login, _senha);

            bool existeerro = false;

            RetornoApiCalbeVo retornoAux = new RetornoApiCalbeVo();

            List<Object> lstCaixaS = new List<Object>();

            foreach (SigFiliais filial in listaFiliais)
            {
                // A terminal's filial is found through its bank, so each terminal needs a
                // BanHandle with a FilHandle.
                foreach (CaixaTerminal caixa in listaCaixas.Where(w => w.BanHandle.FilHandle.Handle == filial.Handle))
                {
                    object envio = null;

                    try
                    {
                        // A failure here, for example a missing conference or an unknown user, is
                        // logged and the terminal is skipped.
                        envio = PrepararCaixaTerminal(caixa, _managerBLL, usuario, fechamento);
                    }
                    catch (Exception ex)
                    {
                        Exception ret = ex.TratarException();

                        var mensagem = $"Erro ao criar objeto integração Nota: {caixa.Handle} | {ret.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filial, false, mensagem);

                        continue;
                    }

                    var retorno = calbeVoWebApi.Enviar("api/CaixaTerminal/insert", envio);

                    if (!retorno.IsValid)
                    {
                        var mensagem = $"Controle Nota: {caixa.Handle} | {retorno.Message}";

                        Logger.append(mensagem);

                        existeerro = true;

                        EnviarLogSync(calbeVoWebApi, filial, false, mensagem);
                    }

                    if (retorno.Data == null)
                    {
                        continue;
                    }

                    // Same write-back as for notes: each returned entry sets
                    // caixa.HandleIntegracao and saves, and a failed save triggers a remote
                    // delete.
                    var listaSync = JsonConvert.DeserializeObject<List<IntegracaoDto>>(retorno.Data.ToString());

                    string idformulacao = "";
                    foreach (var sync in listaSync)
                    {
                        try
                        {
                            caixa.HandleIntegracao = Convert.ToInt64(sync.HandleIntegracao);
                            idformulacao = sync.HandleIntegracao.ToString();

                            _managerBLL.SaveAutoTransaction(caixa);
                        }
                        catch (Exception ex)
                        {
                            var mensagem = $"Erro ao atualizar integração Nota: {caixa.Handle} | {ex.Message}";

                            Logger.append(mensagem);

                            existeerro = true;

                            EnviarLogSync(calbeVoWebApi, filial, false, mensagem);

                            // Removes the remote CaixaTerminal record when the local link could
                            // not be stored. The response is ignored.
                            var deletar = calbeVoWebApi.Enviar("api/CaixaTerminal/delete?id=" + idformulacao, "");
                        }
                    }

                }

                // Each filial gets a summary line, and the returned IsValid is true in both
                // branches.
                if (existeerro)
                {
                    retornoAux.IsValid = true; retornoAux.Message = "Dados sincronizados com erro.\r\nVerifique o LOG."; EnviarLogSync(calbeVoWebApi, filial, false, retornoAux.Message);
                }
                else
                {
                    retornoAux.IsValid = true; retornoAux.Message = string.Empty; EnviarLogSync(calbeVoWebApi, filial, true, "Dados sincronizados com sucesso.");
                }
            }

            return retornoAux;

        }

        /// <summary>
        /// Needs at least one conference row for the terminal and a Usuario whose Login equals the
        /// usuario argument. Otherwise it throws before building anything.
        /// </summary>
        private object PrepararCaixaTerminal(CaixaTerminal caixa, EntityManagerBLL repositorio, string usuario, FechamentoCaixa fechamento)
        {
            var ConfCaixa = repositorio.Consultar<CaixaTerminalConferencia>(c => c.CaixaTerminal.Handle == caixa.Handle).ToList();

            if (ConfCaixa == null || ConfCaixa.Count() == 0) throw new Exception("Caixa terminal sem caixa conferência!");

            var vendedor = repositorio.Consultar<Usuario>(c => c.Login == usuario).ToList().FirstOrDefault();

            if (vendedor == null) throw new Exception("Usuário não encontrado.");

            // DataVenda is the moment of sending, not a terminal timestamp. The opening and
            // closing balance references are dereferenced, so the terminal must have both.
            var entidade = new
            {
                //arquivo de licença Publidash
                Ufoperador = _cnpjLicenca.RemoverFormatacao(),

                //Dados da empresa
                NomeEmpresa = caixa.BanHandle.FilHandle.Nome,
                CnpjCpfEmpresa = caixa.BanHandle.FilHandle.CgcCpf.RemoverFormatacao(),

                //Dados do caixa terminal
                UsuHandle = vendedor.Handle,
                UsuNome = vendedor.Login,
                DataVenda = DateTime.Now,

                CaixaHandle = caixa.Handle,
                CaixaBancoHandle = caixa.BanHandle.Handle,
                CaixaBancoMaquina = caixa.NomeMaquina,
                CaixaUsuAbertura = caixa.UsuAbertura,
                CaixaDataHoraAbertura = caixa.DataHoraAbertura,
                CaixaSaldoAberturaHandle = caixa.MbaHandleAbertura.Handle,
                CaixaUsuFechamento = caixa.UsuFechamento,
                CaixaDataHoraFechamento = caixa.DataHoraFechamento,
                CaixaSaldoFechamentoHandle = caixa.MbaHandleFechamento.Handle,
                ListCaixaConferencia = new List<object>(),
                ValorInicCaixa = fechamento.ValorInicCaixa,
                ValorSangria = fechamento.ValorSangria,
                ValorSuprimento = fechamento.ValorSuprimento,
                TotSaldoCaixa = fechamento.TotSaldoCaixa
            };

            // Each conference row must have Condicoes and FormaPagto. Both are dereferenced to
            // fill the description fields.
            foreach (var item in ConfCaixa)
            {
                var confitem = new
                {
                    CaterCondicoesHandle = item.Handle,
                    CondicoesDescricao = item.Condicoes.Descricao,
                    FormaPagtoNome = item.FormaPagto.Descricao,
                    Observacao = item.Observacao,
                    ValorInformado = item.ValorInformado,
                    ValorCalculado = item.ValorCalculado,
                };

                entidade.ListCaixaConferencia.Add(confitem);
            }

            return entidade;
        }

        /// <summary>
        /// Builds typed Nota DTOs for the notes dated between the two bounds, including both ends.
        /// Each DTO gets its items and installments through one query per note.
        /// </summary>
        private List<Zalneren.Entity.DTO.CalbeVo.Nota> GetNota(DateTime dataInicial, DateTime dataFinal)
        {
            // Matches the unformatted license CNPJ exactly. If no filial matches, Empresa is null
            // on every DTO.
            string nomeEmpresa = _managerBLL
                .Consultar<SigFiliais>(c => c.CgcCpf == _cnpjLicenca)
                .Select(s => s.Nome)
                .FirstOrDefault();

            // ToList runs the date query first, so the projection below runs in memory.
            // s.Data.Value is read, so each returned note must have a date.
            List<Zalneren.Entity.DTO.CalbeVo.Nota> lstNota = _managerBLL
                .Consultar<Notas>(c => c.Data >= dataInicial
                                    && c.Data <= dataFinal
                )
                .ToList()
                .Select(s =>
                            new Zalneren.Entity.DTO.CalbeVo.Nota
                            {
                                Bairro = s.PessoaBairro ?? string.Empty,
                                Cidade = s.PessoaCidade ?? string.Empty,
                                CnpjLicenca = _cnpjLicenca.RemoverFormatacao(),
                                CodFiscal = s.CodFiscal ?? string.Empty,
                                Data = s.Data.Value,
                                Empresa = nomeEmpresa,
                                EntSai = s.EntSai,
                                Estado = s.PessoaUf ?? string.Empty,
                                HandleErp = s.Handle,
                                Hora = string.Format("{0:HH:mm}", s.IHora),
                                Modelo = s.Modelo.Handle,
                                NomeUsuario = _login,
                                NumeroNFe = s.Numero ?? string.Empty,
                                Pessoa = s.PessoaNome ?? string.Empty,
                                Serie = s.Serie ?? string.Empty,
                                Total = s.Total,
                                ValorAcrescimo = s.AcrescimoValor,
                                ValorDesconto = s.DescontoValor,
                                ValorFrete = s.FreteValor,
                                ValorOutro = s.ValorOutros,
                                DataCanc = s.CancData,
                                StatusNota = string.IsNullOrEmpty(s.NfeStatus) ? string.Empty : s.NfeStatus,
                            }
                        )
                .ToList();

            foreach (var nota in lstNota)
            {
                // Items start as an empty list, so a note with no items still has a non-null
                // Items.
                nota.Items = new List<NotaItem>();

                List<NotaItem> lstNotaItem = _managerBLL.Consultar<ItensNota>(c => c.NtaHandle.Handle == nota.HandleErp)
                    .ToList()
                    .Select
                    (
                        s => new NotaItem
                        {
                            CnpjLicenca = _cnpjLicenca.RemoverFormatacao(),
                            Data = nota.Data,
                            HandleErp = s.Handle,
                            HandleNota = nota.HandleErp,
                            Hora = s.IHora == null ? "99:99" : string.Format("{0:HH:mm}", s.IHora),
                            Item = s.IteDescricao,
                            ItemCodigo = s.IteHandle.Codigo,
                            NomeUsuario = _login,
                            Quantidade = s.Quantidade,
                            Total = s.Total,
                            Unidade = s.IteHandle.UniHandle == null ? "" : s.IteHandle.UniHandle.Sigla,
                            ValorUnitario = s.Valor,
                            RatAcrescimo = s.RatAcrescimo,
                            RatDesconto = s.RatDesconto,
                            RatFrete = s.RatFrete,
                            RatOutro = s.RatOutros
                        }
                    )
                    .ToList();

                // The empty list is replaced only when the query returned rows, so Items is never
                // null.
                if (lstNotaItem.Any()) nota.Items = lstNotaItem;

                nota.Parcelas = new List<Zalneren.Entity.DTO.CalbeVo.NotaParc>();

                // Installments with no condition get empty condition and payment-form text. Those
                // with a condition need a payment form, because FpgtoHandle is dereferenced.
                List<Zalneren.Entity.DTO.CalbeVo.NotaParc> lstNotaParcela = _managerBLL.Consultar<Zalneren.Entity.NotaParc>(c => c.NtaHandle.Handle == nota.HandleErp)
                    .ToList()
                    .Select
                    (
                        s => new Zalneren.Entity.DTO.CalbeVo.NotaParc
                        {
                            CnpjLicenca = _cnpjLicenca.RemoverFormatacao(),
                            Condicao = s.CndHandle == null ? string.Empty : s.CndHandle.Descricao,
                            FormaPagamento = s.CndHandle == null ? string.Empty : s.CndHandle.FpgtoHandle.Descricao,
                            HandleErp = s.Handle,
                            HandleNota = nota.HandleErp,
                            NomeUsuario = _login,
                            Valor = s.Valor
                        }
                    )
                    .ToList();

                // Same rule as for items: Parcelas is non-null for every note, and empty when no
                // installments exist.
                if (lstNotaParcela.Any()) nota.Parcelas = lstNotaParcela;
            }

            return lstNota;
        }

    }
}
