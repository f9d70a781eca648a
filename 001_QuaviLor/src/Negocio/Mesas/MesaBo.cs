/*
 * Manages restaurant tables for the waiter app: starting service, changing the head count, setting
 * a note, requesting the bill, moving a table and listing the tables in use. Each operation loads
 * the stored table by its number through the read-only repository, runs a private validator that
 * returns a RetornoApi, then writes changes through the writable repositories. Where the change
 * reaches the order, work is handed to IPedidoBo, which fetches the order, recalculates it, counts
 * its items or prints the statement. Settings such as the per-person surcharge and statement
 * printing are read from the Parametro table on each call, with a fallback value when the row is
 * missing.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Pedidos;
using QuaviLor.Negocio.Util;
using log4net;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace QuaviLor.Negocio.Mesas
{
    /// <summary>
    /// Every public method except GetMesasEmUso and getParametroTotal wraps its work in try/catch
    /// and turns any exception into a failed RetornoApi carrying the exception message.
    /// </summary>
    public class MesaBo : IMesaBo
    {
        #region "Injeção Dependência"

        /// <summary>
        /// Tables are read through the read-only repository but saved through this one, so an
        /// entity loaded by one repository is passed to the other's Update.
        /// </summary>
        private readonly IRepository<Mesa> _repositoryMesa;

        private readonly IRepository<Pedido> _repositoryPedido;

        private readonly IRepositoryReadOnly<Mesa> _repositoryReadOnlyMesa;

        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;

        private readonly IRepositoryReadOnly<Parametro> _repositoryReadOnlyParametro;

        private readonly IPedidoBo _pedidoBo;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the injected collaborators; nothing is queried until a public method runs.
        /// </summary>
        public MesaBo(IRepository<Mesa> repositoryMesa, IRepositoryReadOnly<Mesa> repositoryReadOnlyMesa, IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom, IPedidoBo pedidoBo, IRepositoryReadOnly<Parametro> repositoryReadOnlyParametro, IRepository<Pedido> repositoryPedido)
        {
            _repositoryMesa = repositoryMesa;
            _repositoryReadOnlyMesa = repositoryReadOnlyMesa;
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
            _pedidoBo = pedidoBo;
            _repositoryReadOnlyParametro = repositoryReadOnlyParametro;
            _repositoryPedido = repositoryPedido;
        }

        #endregion

        #region "Métodos Privados"

        /// <summary>
        /// Runs on the stored table after the caller's waiter has been copied onto it. The order of
        /// checks matters: an "agrupada_vazia" table returns success before the bill-requested
        /// check, so a grouped empty table is never rejected for SolicitouConta.
        /// </summary>
        private RetornoApi ValidarInicioAtendimento(Mesa mesa)
        {
            if (string.IsNullOrEmpty(mesa?.Numero))
                return new RetornoApi(false, "Deve ser informado uma mesa para iniciar o atendimento.");

            if (mesa?.HandleGarcom == null || mesa.HandleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");

            if (mesa != null && mesa.Status.ToLower().Equals("agrupada_vazia"))
            {
               
                // The number must be a whole entry of the comma-separated grouping, so "1" does not
                // match a grouping that holds "12".
                var mesaAgrupada = _repositoryReadOnlyMesa.Consultar(c => c.Agrupamento.Contains(mesa.Numero)).AsEnumerable().FirstOrDefault(c => c.Agrupamento.Split(',').Any(a => a.Trim() == mesa.Numero));

                if (mesaAgrupada == null)
                    return new RetornoApi(false, "Não foi encontrado mesa principal para mesa informada.");

                // Success here carries a message naming the main table, which InicarAtendimento
                // passes back to the caller.
                return new RetornoApi(true, $"A mesa informada está agrupada. Pedido será direcionado para mesa princial [{mesaAgrupada.Numero}]");
            }

            if (mesa != null && mesa.SolicitouConta)
                return new RetornoApi(false, "A mesa já solicitou a conta.");
            
            return new RetornoApi(true);
        }

        private RetornoApi ValidarAlteracaoQuantidadePessoa(Mesa mesa)
        {
            if (string.IsNullOrEmpty(mesa?.Numero))
                return new RetornoApi(false, "Deve ser informado uma mesa para iniciar o atendimento.");

            if (mesa?.HandleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");

            // Statuses are compared in lower case, so "OCUPADA" and "ocupada" both pass; only
            // occupied tables and the main table of a group may change head count.
            if (!mesa.Status.ToLower().Equals("ocupada") && !mesa.Status.ToLower().Equals("agrupada_principal"))
                return new RetornoApi(false, "Somente é permitido alterar quantidade de pessoas com a mesa ocupada.");

            if (mesa.Ativo)
            {
                return new RetornoApi(true);
            }
            else
            {
                return new RetornoApi(false, "A mesa está inativa.");
            }

        }

        /// <summary>
        /// Checks against the table as stored, not the caller's copy, and on success returns that
        /// stored table in Data for SolicitarConta to cast and update.
        /// </summary>
        private RetornoApi ValidarSolicitacaoAtendimento(Mesa mesa)
        {
            if (string.IsNullOrEmpty(mesa?.Numero))
                return new RetornoApi(false, "Deve ser informado uma mesa para iniciar o atendimento.");

            if (mesa?.HandleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");

            var objMesa = _repositoryReadOnlyMesa.Consultar(w => w.Numero.Equals(mesa.Numero)).FirstOrDefault();

            if (objMesa == null)
                return new RetornoApi(false, "Número da mesa está inválido.");

            // Either the status or the SolicitouConta flag is enough to reject a second bill
            // request.
            if (objMesa.Status.ToLower().Equals("solicitou_conta") || objMesa.SolicitouConta)
                return new RetornoApi(false, "A mesa já solicitou a conta.");

            if (!objMesa.Status.ToLower().Equals("ocupada") && !objMesa.Status.ToLower().Equals("agrupada_principal"))
                return new RetornoApi(false, "Somente é permitido solicitar a conta com a mesa ocupada.");

            return new RetornoApi(true, string.Empty, objMesa);
        }

        #endregion

        /// <summary>
        /// Changing the head count also reprices the order's per-person surcharge, but only when
        /// the quantity actually differs from the stored one.
        /// </summary>
        public RetornoApi AlterarQuantidadePessoa(Mesa mesa)
        {
            try
            {
                var alterarPreco = false;

                var objMesa = _repositoryReadOnlyMesa.Consultar(w => w.Numero.Equals(mesa.Numero)).FirstOrDefault();
                if (objMesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");

                //ver status da mesa compara com o livre  .. se for livre 
                if (objMesa.Status == "LIVRE")
                {
                    return new RetornoApi(true);
                }

                var validarAlteracaoMesa = ValidarAlteracaoQuantidadePessoa(objMesa);
                if (!validarAlteracaoMesa.IsValid)
                    return validarAlteracaoMesa;

                // The new quantity is applied only inside this block, so a table with no stored
                // waiter is saved unchanged and alterarPreco stays false.
                if (objMesa.HandleGarcom != null)
                {
                    var garcom = _repositoryReadOnlyGarcom.Retorna((int)objMesa.HandleGarcom);
                    if (garcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    if (objMesa.Quantidade != mesa.Quantidade)
                    {
                        objMesa.Quantidade = mesa.Quantidade;
                        alterarPreco = true;
                    }
                   
                    objMesa.DataHoraAlteracao = _repositoryReadOnlyMesa.GetDataHora();
                    objMesa.UsuarioAlteracao = garcom.Apelido;
                }

                _repositoryMesa.Update(objMesa);

                // Without a quantity change the order is not touched and the saved table is
                // returned.
                if (!alterarPreco)
                {
                    
                    return new RetornoApi(true, string.Empty, objMesa);
                }

               

                var objPedido = _pedidoBo.GetByNumeroMesa(mesa.Numero);

                // A missing parameter row is treated as a surcharge of zero.
                var parametro = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("valor_acrescimo_pessoa_padrao")).FirstOrDefault();
                if (parametro == null)
                {
                    parametro = new Parametro();
                    parametro.Valor = "0";
                }

                // An empty stored value is also read as "0" so Convert.ToDecimal does not fail on
                // it; non-empty text is parsed with the current culture.
                var valorEntrega = !string.IsNullOrEmpty(parametro.Valor) ? parametro.Valor : "0";

                // The surcharge is per person times head count: with 3 people and a parameter of
                // "5", ValorOutros becomes 15.
                objPedido.ValorOutros = objMesa.Quantidade * Convert.ToDecimal(valorEntrega);
                
                objPedido.FoodsQtdPessoas = mesa.Quantidade;
                _repositoryPedido.Update(objPedido);

                // Called after the order is saved, so the recalculation sees the new ValorOutros
                // and head count.
                _pedidoBo.AtualizarDadosPedido(objPedido.Handle, "Alterar");
               

                return new RetornoApi(true, string.Empty, objMesa);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        /// <summary>
        /// Sets the table's note and, when the table has an order, copies the same text into the
        /// order header's Observacao1.
        /// </summary>
        public RetornoApi InformarObservacao(Mesa mesa)
        {
            try
            {
                var objMesa = _repositoryReadOnlyMesa.Consultar(w => w.Numero.Equals(mesa.Numero)).FirstOrDefault();
                if (objMesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");

                // The waiter looked up is the one already stored on the table, so UsuarioAlteracao
                // records that waiter's nickname even though HandleGarcom is then replaced with
                // the caller's.
                if (objMesa.HandleGarcom != null)
                {
                    var garcom = _repositoryReadOnlyGarcom.Retorna((int)objMesa.HandleGarcom);
                    if (garcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    objMesa.HandleGarcom = mesa.HandleGarcom;
                    objMesa.DataHoraAlteracao = _repositoryReadOnlyMesa.GetDataHora();
                    objMesa.UsuarioAlteracao = garcom.Apelido;
                    objMesa.Observacao = mesa.Observacao;
                }

                _repositoryMesa.Update(objMesa);

                //Editar o pedido caso tenha pedido na mesa
                if (objMesa.HandlePedido > 0)
                {

                    var pedidoCabecalho = _repositoryPedido.Consultar(c => c.Handle == objMesa.HandlePedido).FirstOrDefault();

                    pedidoCabecalho.Observacao1 = mesa.Observacao;

                    _repositoryPedido.Update(pedidoCabecalho);

                }

                return new RetornoApi(true, string.Empty, objMesa);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        /// <summary>
        /// Starts service by counting the order items of the table, or of its group's main table
        /// when the chosen table is an empty member of a group.
        /// </summary>
        public RetornoApi InicarAtendimento(Mesa mesa)
        {
            try
            {
                var objMesa = _repositoryReadOnlyMesa.Consultar(w => w.Numero.Equals(mesa.Numero)).FirstOrDefault();
                if (objMesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");

                // The requested waiter is copied onto the stored table so the validator checks it;
                // this method itself calls no Update.
                objMesa.HandleGarcom = mesa.HandleGarcom;

                var validacaoInicioAtendimento = ValidarInicioAtendimento(objMesa);
                if (!validacaoInicioAtendimento.IsValid)
                    return validacaoInicioAtendimento;

                string msgMesa = string.Empty;
                if (objMesa != null && objMesa.Status.ToLower().Equals("agrupada_vazia"))
                {
                    // Replaces the chosen table with the group's main table, using the same
                    // whole-entry match as the validator, so the items are counted on the table
                    // that holds the order.
                    objMesa = _repositoryReadOnlyMesa.Consultar(c => c.Agrupamento.Contains(mesa.Numero)).AsEnumerable().FirstOrDefault(c => c.Agrupamento.Split(',').Any(a => a.Trim() == mesa.Numero));
                    if (objMesa == null)
                        return new RetornoApi(false, "Não foi encontrado mesa principal para mesa informada.");

                    msgMesa = validacaoInicioAtendimento.Msg;
                }

                // The result of QtdItensMesa is returned as Data, with the grouping message when
                // one applies.
                var pedido = _pedidoBo.QtdItensMesa(objMesa);
                if (!pedido.IsValid)
                    return pedido;

                return new RetornoApi(true, msgMesa, pedido.Data);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        /// <summary>
        /// Marks the table as having asked for the bill and, depending on the
        /// "imprimir_extrato_conta" parameter, asks IPedidoBo for the statement.
        /// </summary>
        public RetornoApi SolicitarConta(Mesa mesa)
        {
            try
            {
                var parametro = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("imprimir_extrato_conta")).FirstOrDefault();
                if (parametro == null)
                {
                    parametro = new Parametro();
                    // A missing parameter falls back to "NÃO", which is upper-cased with any
                    // stored value before ImprimirExtratoHelper maps it.
                    parametro.Valor = "NÃO";
                }

                var imprimirExtratoEnum = ImprimirExtratoHelper.GetByString(parametro.Valor.ToUpper());

                var validarSoliciacao = ValidarSolicitacaoAtendimento(mesa);
                if (!validarSoliciacao.IsValid)
                    return validarSoliciacao;

                var objMesa = (Mesa)validarSoliciacao.Data;
                if (objMesa.HandleGarcom != null)
                {
                    var garcom = _repositoryReadOnlyGarcom.Retorna((int)objMesa.HandleGarcom);
                    if (garcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    objMesa.SolicitouConta = true;
                    // HorarioAbertura is reset to the moment of the bill request, from the same
                    // clock as DataHoraAlteracao.
                    objMesa.HorarioAbertura = _repositoryReadOnlyMesa.GetDataHora();
                    objMesa.DataHoraAlteracao = _repositoryReadOnlyMesa.GetDataHora();
                    objMesa.UsuarioAlteracao = garcom.Apelido;
                    
                }

                // The table is saved before the statement is requested, so a statement failure is
                // returned while the bill request stays recorded.
                _repositoryMesa.Update(objMesa);

                if (imprimirExtratoEnum == ImprimirExtratoEnum.NaoImprimir)
                    return new RetornoApi(true);

                // The statement uses the caller's waiter and table number, not the stored waiter.
                if (mesa.HandleGarcom != null)
                {
                    var resultExtrato = _pedidoBo.GetExtrato((int)mesa.HandleGarcom, mesa.Numero);
                    return !resultExtrato.IsValid ? resultExtrato : new RetornoApi(true);
                }

                return new RetornoApi(true);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        /// <summary>
        /// Lists every row of FOODS_MESAS in Handle order with its idle state, running raw SQL
        /// rather than going through the repositories.
        /// </summary>
        public RetornoApi GetMesasEmUso()
        {

            // Inatividade is 1 when the minutes since HorarioUltimaAlteracao exceed
            // TEMPO_INATIVIDADE: with a limit of 30, a change 45 minutes ago gives 1. A null
            // last-change time is replaced by GETDATE(), giving 0 minutes and so 0. Names
            // containing CONSUMIDOR come back empty.
            var response = _repositoryReadOnlyMesa.GetContext().Database.SqlQuery<PainelDto>(@"SELECT	M.Codigo AS Numero
		                                    , CASE WHEN M.NomePessoa LIKE '%CONSUMIDOR%' THEN '' ELSE M.NomePessoa END AS Nome
		                                    , (SELECT P.VALOR FROM PARAMETROS P WHERE P.DESCRICAO = 'TEMPO_INATIVIDADE') AS TempoInatividade
		                                    , M.SolicitouConta AS SolicitouConta
		                                    , ISNULL(M.HorarioUltimaAlteracao, GETDATE()) AS HorarioUltimaAlteracao
                                            , CAST(CASE WHEN DATEDIFF(minute, ISNULL(M.HorarioUltimaAlteracao, GETDATE()), GETDATE()) > (SELECT CAST(P.VALOR AS INT) FROM PARAMETROS P WHERE P.DESCRICAO = 'TEMPO_INATIVIDADE') THEN 1 else 0 END AS BIT) AS Inatividade
											, M.Status AS Status
											, M.AGRUPAMENTO
                                            , M.QuantidadePessoas
                                            , M.GpeHandle
                                      FROM FOODS_MESAS M
                                     ORDER BY M.Handle").ToList().
                Select(s => new
                {
                    Numero = s.Numero,
                    Nome = s.Nome.PegarPrimeiroNome(11),
                    TempoInatividade = s.TempoInatividade,
                    SolicitouConta = s.SolicitouConta,
                    HorarioUltimaAlteracao = s.HorarioUltimaAlteracao,
                    Inatividade = s.Inatividade,
                    Status = s.Status,
                    QtdPessoas = s.QuantidadePessoas,
                    GrupoXuser = s.GpeHandle
                });

            return new RetornoApi(true, string.Empty, response);
        }
        /// <summary>
        /// Moves a table through the stored procedure in the sql constant, reporting failures with
        /// 0 as Data.
        /// </summary>
        public RetornoApi TrocarMesa(Mesa mesa)
        {
            try
            {

                // The caller's Numero is read as the origin table's Handle, not its displayed
                // number; non-numeric text throws here and is returned as a failed result.
                int numeroMesa = Convert.ToInt32(mesa.Numero);
                var _mesaPesquisa = _repositoryMesa.Consultar(c => c.Handle == numeroMesa).FirstOrDefault();

                if (_mesaPesquisa == null)
                    return new RetornoApi(false, "Mesa de origem não encontrada!", 0);


                var _mesaPesquisaDestino = _repositoryMesa.Consultar(c => c.Handle == mesa.HandleMesaDestino).FirstOrDefault();

                if (_mesaPesquisaDestino == null)
                    return new RetornoApi(false, "Mesa de Destino não encontrada!", 0);


                // The waiter's Nome is passed to the procedure as the acting user.
                var _garcom = _repositoryReadOnlyGarcom.Consultar(c => c.Handle == mesa.HandleGarcom).FirstOrDefault();


                SqlParameter[] parameters =
                {
                    new SqlParameter("acaoExecutar", "Trocar"),
                    new SqlParameter("tipoRegistro", "Mesa"),
                    new SqlParameter("listaHandleOrigem", mesa.Numero.ToString()),
                    new SqlParameter("handleDestino", mesa.HandleMesaDestino),
                    new SqlParameter("usuario", _garcom.Nome.ToString())
                };

                // ExecuteSqlCommand returns the number of rows the procedure reports as affected,
                // which becomes Data on success.
                int proc = _repositoryReadOnlyMesa.GetContext().Database.ExecuteSqlCommand(sql, parameters);

                return new RetornoApi(true, string.Empty, proc);

            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message, 0);
            }
        }
        /// <summary>
        /// Parameters are positional, so the SqlParameter array in TrocarMesa must keep this order.
        /// </summary>
        private const string sql = "exec dbo.pFoods_Agrupar_Trocar_Pedidos @acaoExecutar, @tipoRegistro, @listaHandleOrigem, @handleDestino, @usuario";

        /// <summary>
        /// Returns the stored value of the setting that controls whether the app shows a table's
        /// total, as Data.
        /// </summary>
        public RetornoApi getParametroTotal()
        {
            var parametro = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("MOSTRAR_VALOR_TOTAL_MESA_APP")).FirstOrDefault();
            return new RetornoApi(true, string.Empty, parametro.Valor);
        }
    }
}
