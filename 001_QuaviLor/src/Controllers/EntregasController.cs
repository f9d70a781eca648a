/*
 * Exposes an HTTP API under api/entregas that manages delivery runs. A run is open while its
 * Entrega row has no DataFechamento. The actions open and close runs, mark which couriers are
 * active, attach orders to the open run and a courier or detach them, and report orders and hourly
 * counts per courier. Most actions first find the open run, through EncontrarEntrega or by
 * querying Entrega rows without a closing date. They read through the read-only repositories,
 * write through the IRepository instances, and run raw SQL on the context of the courier read-only
 * repository. Every action reports validation problems as a RetornoApi with a false flag and a
 * message, and timestamps come from GetDataHora with times stored on a 1900-01-01 date.
 */
namespace QuaviLor.Controllers {
    using QuaviLor.Infra;
    using QuaviLor.Models;
    using QuaviLor.Models.Dto;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Web.Http;

    /// <summary>
    /// Every route below is relative to this prefix, so GetEntregador answers GET
    /// api/entregas/entregador and PostFecharEntrega answers POST api/entregas/fecharentrega.
    /// </summary>
    [RoutePrefix("api/entregas")]
    public class EntregasController : ApiController {
        /// <summary>
        /// Entregador - reposiítorio
        /// </summary>
        private readonly IRepositoryReadOnly<Entregador> _repositoryReadOnlyEntregador;

        /// <summary>
        /// Pedido - reposiítorio
        /// </summary>
        private readonly IRepositoryReadOnly<Pedido> _repositoryReadOnlyPedido;

        /// <summary>
        /// PedidoParcela - reposiítorio .
        /// </summary>
        private readonly IRepositoryReadOnly<PedidoParcela> _repositoryReadOnlyPedidoParcela;

        /// <summary>
        /// Condição - repositório
        /// </summary>
        private readonly IRepositoryReadOnly<Condicao> _repositoryReadOnlyCondicao;

        /// <summary>
        /// Usuário - repositório
        /// </summary>
        private readonly IRepositoryReadOnly<Usuario> _repositoryReadOnlyUsuario;

        /// <summary>
        /// Entrega - repositório
        /// </summary>
        private readonly IRepositoryReadOnly<Entrega> _repositoryReadOnlyEntrega;

        /// <summary>
        /// FoodsStatus - reposiítorio leitura
        /// </summary>
        private readonly IRepositoryReadOnly<FoodsStatus> _repositoryReadOnlyFoodsStatus;

        /// <summary>
        /// Entrega - repositório .
        /// </summary>
        private readonly IRepository<Entrega> _repositoryEntrega;

        /// <summary>
        /// Pedido - repositório .
        /// </summary>
        private readonly IRepository<Pedido> _repositoryPedido;

        /// <summary>
        /// Entregador - repositório .
        /// </summary>
        private readonly IRepository<Entregador> _repositoryEntregador;

        /// <summary>
        /// Query que busca as entregas do entregador.
        /// </summary>
        private const string QueryEntregador = @"SELECT	E.HANDLE AS Codigo
		                                                , E.NOME AS Nome
		                                                , E.FONE AS Telefone
		                                                , E.CEL AS Celular
		                                                , E.Inativo AS Inativo
		                                                , (SELECT COUNT(GPE.HANDLE) 
			                                                 FROM G_PEDIDOS GPE 
			                                                WHERE GPE.ENTREGA_HANDLE = @HANDLE_ENTREGA
                                                              AND GPE.ENT_HANDLE = E.HANDLE
                                                              AND ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0) AS QuantidadePedido
                                                  FROM ENTREGADOR E
                                                 WHERE ISNULL(E.Inativo,0) = 0";

        /// <summary>
        /// Query que busca os resumo de pedido por entregador..
        /// </summary>
        private const string QueryPedidoEntregadorResumo = @"SELECT	ENT.NOME AS Entregador
		                                                            , DATEPART(hh, GPE.I_HORA) AS Hora
                                                                    , CAST(DATEPART(dd, GPE.I_DATA) AS varchar) + CAST(DATEPART(hh, GPE.I_HORA) AS varchar) AS DiaHora
		                                                            , COUNT(ENT.HANDLE) AS Quantidade
                                                              FROM G_PEDIDOS GPE
                                                             INNER JOIN ENTREGADOR ENT ON ENT.HANDLE = GPE.ENT_HANDLE
                                                             WHERE GPE.ENTREGA_HANDLE = @HANDLE_ENTREGA
                                                               AND ISNULL(GPE.FOODS_DELIVERY,0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0
                                                             GROUP BY ENT.NOME, DATEPART(hh, GPE.I_HORA), CAST(DATEPART(dd, GPE.I_DATA) AS varchar) + CAST(DATEPART(hh, GPE.I_HORA) AS varchar)";

        /// <summary>
        /// Query que busca os pedidos do entregador.
        /// </summary>
        private string _queryPedidoEntregador = @"SELECT	CAST(ISNULL(GPE.NUMERO, GPE.HANDLE) AS VARCHAR) AS Codigo
		                                                    , GPE.HANDLE AS HandlePedido
                                                            , (GPE.I_DATA + GPE.I_HORA) AS DataInclusao
		                                                    , GPE.PES_HANDLE AS PessoaHandle
		                                                    , GPE.CLI_NOME AS PessoaNome
		                                                    , GPE.CLI_CGC_CPF AS PessoaCpf
		                                                    , GPE.CLI_EMAIL AS PessoaEmail
		                                                    , GPE.CLI_ENDERECO_COMPLETO AS PessoaEndereco
		                                                    , GPE.CLI_CEP AS PessoaCep
		                                                    , GPE.CLI_BAIRRO AS PessoaBairro
		                                                    , GPE.CLI_CIDADE AS PessoaCidade
		                                                    , GPE.CLI_ESTADO AS PessoaEstado
		                                                    , GPE.TOTAL AS Total
		                                                    , GPE.VALOR_TROCO AS ValorTroco
                                                        FROM G_PEDIDOS GPE
                                                        WHERE ISNULL(GPE.STATUS_PRODUCAO, 0) = @STATUS
                                                        AND ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0
                                                        @PESQUISAR_ENTREGA_CORRENTE
                                                        @PESQUISAR_ENTREGADOR";

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="EntregasController"/>.
        /// </summary>
        /// <param name="repositoryReadOnlyEntregador">Entregador - repositório de leitura.</param>
        /// <param name="repositoryReadOnlyPedido">Pedido - repositório de leitura.</param>
        /// <param name="repositoryReadOnlyPedidoParcela">PedidoParcela - repositório de leitura.</param>
        /// <param name="repositoryReadOnlyCondicao">Condição - repositório de leitura.</param>
        /// <param name="repositoryReadOnlyUsuario">Usuário - repositório de leitura.</param>
        /// <param name="repositoryEntrega">Entrega - repositório.</param>
        /// <param name="repositoryPedido">Pedido - repositório.</param>
        /// <param name="repositoryEntregador">Entregador - repositório.</param>
        /// <param name="repositoryReadOnlyEntrega">Entrega - repositório de leitura.</param>
        /// <param name="repositoryReadOnlyFoodsStatus">FoodsStatus - repositório de leitura.</param>
        public EntregasController(IRepositoryReadOnly<Entregador> repositoryReadOnlyEntregador
                                , IRepositoryReadOnly<Pedido> repositoryReadOnlyPedido
                                , IRepositoryReadOnly<PedidoParcela> repositoryReadOnlyPedidoParcela
                                , IRepositoryReadOnly<Condicao> repositoryReadOnlyCondicao
                                , IRepositoryReadOnly<Usuario> repositoryReadOnlyUsuario
                                , IRepository<Entrega> repositoryEntrega
                                , IRepository<Pedido> repositoryPedido
                                , IRepository<Entregador> repositoryEntregador
                                , IRepositoryReadOnly<Entrega> repositoryReadOnlyEntrega
                                , IRepositoryReadOnly<FoodsStatus> repositoryReadOnlyFoodsStatus) {
            // The read-only repositories serve queries and the IRepository instances perform
            // Insert and Update. Pedido, Entrega and Entregador have both kinds, and in several
            // actions an entity read through the read-only repository is saved through the
            // writable one.
            this._repositoryReadOnlyEntregador = repositoryReadOnlyEntregador;
            this._repositoryReadOnlyPedido = repositoryReadOnlyPedido;
            this._repositoryReadOnlyPedidoParcela = repositoryReadOnlyPedidoParcela;
            this._repositoryReadOnlyCondicao = repositoryReadOnlyCondicao;
            this._repositoryEntrega = repositoryEntrega;
            this._repositoryReadOnlyUsuario = repositoryReadOnlyUsuario;
            this._repositoryPedido = repositoryPedido;
            this._repositoryReadOnlyEntrega = repositoryReadOnlyEntrega;

            this._repositoryEntregador = repositoryEntregador;
            this._repositoryReadOnlyFoodsStatus = repositoryReadOnlyFoodsStatus;
        }

        /// <summary>
        /// Obter entregadores cadastrados, independente da entrega estar ativa ou não. Útil para formulário de movimentos.
        /// </summary>
        /// <returns>Lista de entregadores.</returns>
        [HttpGet]
        [Route("entregadores")]
        public RetornoApi GetEntregadores() {

            // Returns every courier with a positive Handle, active or not. ToList materializes the
            // entities before the projection, so the anonymous shape, which exposes Handle as
            // Codigo, is built in memory.
            var dados = this._repositoryReadOnlyEntregador
                        .Consultar(c => c.Handle > 0)
                        .ToList()
                        .Select(s => new { Codigo = s.Handle, s.Nome, s.Telefone, s.Celular })
                        .ToList();
            return new RetornoApi(true, string.Empty, dados);
        }
        
        /// <summary>
        /// Obter os entregadores ativos com a quantidade de pedidos na entrega aberta.
        /// </summary>
        /// <returns>Lista de entregadores.</returns>
        [HttpGet]
        [Route("entregador")]
        public RetornoApi GetEntregador() {

            // EncontrarEntrega is invalid when several runs are open, valid with null Data when
            // none is open, and valid with an object carrying HandleEntrega when exactly one is
            // open.
            var retornoEntrega = this.EncontrarEntrega();

            if (!retornoEntrega.IsValid)
            {
                return retornoEntrega;
            }
            // The invalid case already returned above, so this branch covers only the case where
            // no run is open, and it is reported as a failure.
            if (retornoEntrega.IsValid && retornoEntrega.Data == null)
            {
                return new RetornoApi(false, "Não é possível fechar uma entrega porque não existe nenhuma entrega aberta. Verifique.");
            }

            // Data is an anonymous object built in EncontrarEntrega, so its HandleEntrega property
            // is read by reflection. The unboxing cast to int succeeds only when the stored Handle
            // is exactly an int.
            PropertyInfo property = retornoEntrega.Data.GetType().GetProperties().Where(w => w.Name == "HandleEntrega").FirstOrDefault();
            int handleEntrega = (int)property.GetValue(retornoEntrega.Data, null);

            // HANDLE_ENTREGA feeds the correlated count in QueryEntregador. For each courier, that
            // count covers the orders in this run that have FOODS_DELIVERY set to 1 and a positive
            // TRA_HANDLE.
            object[] parameters = new object[] {
                                                new SqlParameter("HANDLE_ENTREGA", handleEntrega),
                                               };

            // SqlQuery maps columns onto EntregadorDto by their aliases. Only couriers whose
            // Inativo is null or 0 are returned, and a courier with no orders in the run gets
            // QuantidadePedido 0.
            var result = this._repositoryReadOnlyEntregador.GetContext().Database.SqlQuery<EntregadorDto>(QueryEntregador, parameters).ToList();
            return new RetornoApi(true, string.Empty, result);
        }
        
        /// <summary>
        /// Obter entregadores status.
        /// </summary>
        /// <returns>Lista de entregadores.</returns>
        [HttpGet]
        [Route("status")]
        public RetornoApi GetStatus() {

            // Only status rows with Codigo of at least 5 are offered, and a null Codigo fails that
            // comparison. The DTO's Handle is filled from Codigo, not from the row's Handle, so
            // Codigo 6 yields Handle 6 and Valor "6".
            var dados = this._repositoryReadOnlyFoodsStatus
                        .Consultar(c => c.Handle > 0 && c.Codigo >= 5)
                        .ToList()
                        .Select(s => new StatusDto() { Handle = s.Codigo.HasValue ? s.Codigo.GetValueOrDefault() : 0, Descricao = s.Descricao, Valor = s.Codigo.ToString() })
                        .ToList();
            return new RetornoApi(true, string.Empty, dados);
        }

        /// <summary>
        /// Converte a data separadas e transforma em uma DateTimeo.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="hora">Hora.</param>
        /// <returns>data convertida.</returns>
        private static DateTime ConvertToDateTime(DateTime data, DateTime hora) {
            // Keeps the calendar day of data and only the hour of hora, dropping minutes and
            // seconds. A time of 14:37:52 in hora therefore gives 14:00:00 on data's day, so the
            // hourly loop in GetGrafico lands on whole hours.
            return new DateTime(data.Year, data.Month, data.Day, hora.Hour, 0, 0);
        }

        /// <summary>
        /// Obter dados para montar o gráfico de entrega.
        /// </summary>
        /// <param name="handleEntrega">Handle da entrega.</param>
        /// <returns>dados do gráfico.</returns>
        [HttpGet]
        [Route("grafico")]
        public RetornoApi GetGrafico(int handleEntrega)
        {
            // Loads the orders of the given run and sorts them in memory by inclusion date and
            // then time. The first and last orders bound the hour range of the chart.
            var listaPedido = this._repositoryReadOnlyPedido
                                  .Consultar(c => c.HandleEntrega == handleEntrega)
                                  .ToList()
                                  .OrderBy(o => o.DataInclusao).ThenBy(t => t.HoraInclusao);
            // A run without orders returns success with no data, so the client receives neither
            // categories nor series.
            if (!listaPedido.Any())
            {
                return new RetornoApi(true, string.Empty);
            }

            // Accessing Value throws InvalidOperationException when the first or last order has no
            // inclusion date or time. That exception is not caught in this method.
            var dataInicio = ConvertToDateTime(listaPedido.First().DataInclusao.Value, listaPedido.First().HoraInclusao.Value);
            var dataFim = ConvertToDateTime(listaPedido.Last().DataInclusao.Value, listaPedido.Last().HoraInclusao.Value);

            var listaHora = new List<int>();
            var listaDiaHora = new List<string>();

            // Steps one hour at a time from the first to the last order's hour, inclusive. Orders
            // at 18:10 and 20:45 on the same day give the slots 18, 19 and 20, which is three
            // categories.
            for (var date = dataInicio; date <= dataFim; date = date.AddHours(1))
            {
                // Builds the key the same way the SQL builds DiaHora: the day and the hour
                // concatenated without padding. Day 5 at hour 19 gives "519" on both sides, so the
                // keys can be compared as strings.
                var diaHora = string.Format("{0}{1}", date.Day, date.Hour);
                listaHora.Add(date.Hour);
                listaDiaHora.Add(diaHora);
            }

            object[] parameters = new object[] {
                                                new SqlParameter("HANDLE_ENTREGA", handleEntrega),
                                               };
            // Each row of QueryPedidoEntregadorResumo is one courier name and day-hour with its
            // count of delivery orders in the run. The grouping produces at most one row per
            // courier and key.
            var listaPedidoEntregador = this._repositoryReadOnlyEntregador.GetContext().Database.SqlQuery<PedidoEntregadorResumoDto>(QueryPedidoEntregadorResumo, parameters).ToList();
            var listaDados = new List<GraficoEntregaDto>();

            // For each distinct courier, walks the slots in time order. A slot with no row adds a
            // zero, and otherwise the matching row's count is appended. Each courier therefore
            // ends with one entry per slot, in slot order.
            foreach (var ent in listaPedidoEntregador.Select(s => new { s.Entregador }).Distinct().ToList())
            {
                foreach (var diaHora in listaDiaHora)
                {
                    if (!listaPedidoEntregador.Any(a => a.DiaHora == diaHora && a.Entregador == ent.Entregador))
                    {
                        listaDados.Add(new GraficoEntregaDto() { Entregador = ent.Entregador, Quantidade = 0 });
                    }
                    else
                    {
                        listaDados.AddRange(listaPedidoEntregador.Where(w => w.DiaHora == diaHora && w.Entregador == ent.Entregador)
                                            .Select(s => new GraficoEntregaDto() { Entregador = s.Entregador, Quantidade = s.Quantidade })
                                            .ToList());
                    }
                }
            }

            // Collects each courier's entries into an array that lines up with listaHora. With
            // slots 18, 19 and 20 and a courier who had 2 orders at 19h, the array is [0, 2, 0].
            // Only couriers with at least one order in the run appear.
            var dados = listaPedidoEntregador.Select(s => new { Entregador = s.Entregador })
                                             .Distinct().ToList()
                                             .Select(
                                            ent => new GraficoEntregaArrayDto()
                                            {
                                                Entregador = ent.Entregador,
                                                Quantidade = listaDados.Where(w => w.Entregador == ent.Entregador).Select(s => s.Quantidade).ToArray()

                                            }).ToList();

            // categorias holds the hour labels and series holds one array per courier of the same
            // length.
            return new RetornoApi(true, string.Empty, new { categorias = listaHora, series = dados });
        }

        /// <summary>
        /// Obter dados dos pedidos na entrega para exibição na tabela.
        /// </summary>
        /// <param name="status">Status do Pedido que estão na entrega.</param>
        /// <param name="handleEntregador">Handle do entregador.</param>
        /// <returns>Pedidos para exibição em grid.</returns>
        [HttpGet]
        [Route("pedido")]
        public RetornoApi GetListaPedidos(long status, long? handleEntregador = 0) {

            // Takes the first run with no closing date; unlike EncontrarEntrega, this lookup does
            // not reject the case of several open runs.
            var entrega = this._repositoryReadOnlyEntrega
                                .Consultar(c => !c.DataFechamento.HasValue)
                                .FirstOrDefault();
            if (entrega == null) {
                return new RetornoApi(false, "Não foi encontrado registro de abertura de entrega. Verifique.");
            }
            
            List<object> parameters = new List<object> {
                                                new SqlParameter("STATUS", status)
                                               };

            // Status 5 lists orders not yet attached to any run, where ENTREGA_HANDLE is null or
            // 0. Any other status lists orders of the open run, so HANDLE_ENTREGA is added only in
            // that case, matching the SQL text that uses it.
            string queryCorrente = (status == 5) ? (string.Format("AND (ISNULL(GPE.ENTREGA_HANDLE,0) = {0})", 0)) : "AND (GPE.ENTREGA_HANDLE = @HANDLE_ENTREGA)";
            if (status != 5)
            {
                parameters.Add(new SqlParameter("HANDLE_ENTREGA", entrega.Handle));
            }
            // The placeholder tokens are plain text inside the SQL and are replaced by string
            // substitution, not bound as parameters. The values they introduce are bound through
            // the parameter list.
            this._queryPedidoEntregador = this._queryPedidoEntregador.Replace("@PESQUISAR_ENTREGA_CORRENTE", queryCorrente);

            string queryEntregador = string.Empty;
            // A null or zero handleEntregador adds no courier filter, because the lifted
            // comparison of null with 0 is false. A value of 4 restricts the list to ENT_HANDLE 4.
            if (handleEntregador > 0)
            {
                queryEntregador = "AND (GPE.ENT_HANDLE = @ENT_HANDLE)";
                parameters.Add(new SqlParameter("ENT_HANDLE", handleEntregador.Value));
            }
            this._queryPedidoEntregador = this._queryPedidoEntregador.Replace("@PESQUISAR_ENTREGADOR", queryEntregador);

            // The same parameter list goes to SqlQuery, so each @name in the final text must have
            // a matching entry. AjustarListaPedido then fills in totals and payment forms for each
            // row.
            var listaPedidoEntregador = this._repositoryReadOnlyEntregador.GetContext().Database.SqlQuery<PedidoDto>(this._queryPedidoEntregador, parameters.ToArray()).ToList();
            this.AjustarListaPedido(listaPedidoEntregador);

            return new RetornoApi(true, string.Empty, listaPedidoEntregador);
        }

        /// <summary>
        /// Deleta o pedido da entrega e retorna o status do pedido para finalizado.
        /// </summary>
        /// <param name="entidade">Registro de atribuição do pedido.</param>
        /// <returns>Retorna feedback de registro gravado com sucesso.</returns>
        [HttpDelete]
        [Route("pedido")]
        public RetornoApi DeletePedidoEntrega(EntregaEntregadorDto entidade) {

            // The user record supplies the login written to UsuarioAlt. An unknown user stops the
            // request before any change is made.
            int handleUsuario = entidade.HandleUsuario;

            Usuario usuario = this._repositoryReadOnlyUsuario.Retorna(handleUsuario);
            if (usuario == null) {
                return new RetornoApi(false, "Usuário não encontrado.");
            }

            // Takes the time from the database through GetDataHora, not from the web server. The
            // time of day is stored on a 1900-01-01 base date, while DataAlt holds only the date.
            DateTime dataHoraAtual = this._repositoryReadOnlyPedido.GetDataHora();
            DateTime horaAjustada = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);

            try
            {
                // A missing order returns a failure inside the try. Exceptions from the lookup or
                // from Update are turned into a failure message by the catch below.
                Pedido entidadePedido = this._repositoryReadOnlyPedido.Retorna(entidade.HandlePedido);
                if (entidadePedido == null) {
                    return new RetornoApi(false, "Pedido não foi encontrado.");
                }

                // Clearing both links and setting status 5 makes the order match the status-5
                // filter in GetListaPedidos, which lists orders with no run.
                entidadePedido.HandleEntregador = null;
                entidadePedido.HandleEntrega = null;
                entidadePedido.StatusProducao = 5; // Finalizado

                entidadePedido.UsuarioAlt = usuario.Login;
                entidadePedido.DataAlt = dataHoraAtual.Date;
                entidadePedido.HoraAlt = horaAjustada;

                this._repositoryPedido.Update(entidadePedido);
            }
            catch (Exception ex)
            {
                // The exception text is returned to the caller inside the failure message.
                string mensagem = string.Format("Erro ao excluir pedido da entrega. Erro: {0}", ex.Message);
                return new RetornoApi(false, mensagem);
            }
            return new RetornoApi(true, "Pedido excluido com sucesso na entrega.");
        }

        /// <summary>
        /// Inserir dados dos pedidos na entrega para exibição na tabela.
        /// </summary>
        /// <param name="listaEntregas">Lista de entregas.</param>
        /// <returns>Retorna feedback de registro gravado com sucesso.</returns>
        [HttpPost]
        [Route("pedido")]
        public RetornoApi PostListaPedidos(List<EntregaEntregadorDto> listaEntregas) {

            // An empty list is rejected. The first element supplies the user and the courier for
            // the whole batch.
            if (listaEntregas.Count == 0) {
                return new RetornoApi(false, "Nenhum pedido está na lista para ser confirmado.");
            }

            int handleUsuario = listaEntregas[0].HandleUsuario;
            Usuario usuario = this._repositoryReadOnlyUsuario.Retorna(handleUsuario);
            if (usuario == null) {
                return new RetornoApi(false, "Usuário não encontrado.");
            }

            // The courier of the first element is the one applied to every order in the list,
            // whatever HandleEntregador the other elements carry.
            int handleEntregador = listaEntregas[0].HandleEntregador;

            Entregador entregador = this._repositoryReadOnlyEntregador.Retorna(handleEntregador);
            if (entregador == null) {
                return new RetornoApi(false, "Entregador não encontrado.");
            }
            
            try
            {
                //-- pegar entrega
                var entrega = this._repositoryReadOnlyEntrega
                                    .Consultar(c => !c.DataFechamento.HasValue)
                                    .FirstOrDefault();

                if (entrega == null) {
                    return new RetornoApi(false, "Não foi encontrado registro de abertura de entrega. Verifique.");
                }
                
                // Gathers the run number, its opening time, the courier's name and one line per
                // order, with the totals summed in the loop below. Accessing DataAbertura.Value
                // throws when the open run has no opening time.
                Zalneren.Component.Foods.Impressao.Model.EntregaDto entregaDto = new Zalneren.Component.Foods.Impressao.Model.EntregaDto() {
                                                                                                    DataHora = entrega.DataAbertura.Value,
                                                                                                    Numero = entrega.Handle.ToString(),
                                                                                                    Entregador = entregador.Nome,
                                                                                                    QtdPed = listaEntregas.Count(),
                                                                                                    FormaPagto = new List<Zalneren.Component.Foods.Impressao.Model.FormaPagtoDto>(),
                                                                                                    Pedido = new List<Zalneren.Component.Foods.Impressao.Model.EntregaPedidoDto>(),
                                                                                                    ValorTotal = decimal.Zero,
                                                                                                    ValorTroco = decimal.Zero
                                                                                                };
            //-- Se o status for finalizado, então não pode amarrar a entrega, apenas o entregador, pois se repetir a passagem do poll,
            //-- ele vai incluir toda a entrega novamento pois continua neste status
                foreach (var entregaEntregadorDto in listaEntregas) {

                    // If the order is not found, setting its status raises a
                    // NullReferenceException. The catch below turns that into a failure for the
                    // request.
                    var entidadePedido = this._repositoryReadOnlyPedido.Retorna(entregaEntregadorDto.HandlePedido);

                    // The new status comes from the request item, and it decides below whether the
                    // order is linked to the run and courier or unlinked.
                    entidadePedido.StatusProducao = entregaEntregadorDto.CodigoStatus;

                    if (entidadePedido.StatusProducao != 5) // Por causa do poll, em qualquer alteração e fica em loop eterno
                    {
                        entidadePedido.HandleEntrega = entrega.Handle;
                        entidadePedido.HandleEntregador = handleEntregador;
                    }
                    else
                    {
                        entidadePedido.HandleEntrega = null;
                        entidadePedido.HandleEntregador = null;
                    }

                    // Null Total and ValorTroco count as zero. Orders with totals 30.00 and 45.50,
                    // with change of 20 and null, sum to a total of 75.50 and change of 20.
                    entregaDto.ValorTotal = entregaDto.ValorTotal + (entidadePedido.Total.HasValue ? entidadePedido.Total.GetValueOrDefault() : decimal.Zero);
                    entregaDto.ValorTroco = entregaDto.ValorTroco + (entidadePedido.ValorTroco.HasValue ? entidadePedido.ValorTroco.GetValueOrDefault() : decimal.Zero);

                    entregaDto.Pedido.Add(new Zalneren.Component.Foods.Impressao.Model.EntregaPedidoDto() { Bairro = entidadePedido.PessoaBairro,
                                                                                                              Codigo = entidadePedido.Handle.ToString(),
                                                                                                              Endereco = entidadePedido.PessoaEndereco,
                                                                                                              NomeCliente = entidadePedido.PessoaNome,
                                                                                                              Total = entidadePedido.Total.HasValue ? entidadePedido.Total.GetValueOrDefault() : decimal.Zero });

                    // Each order is updated inside the loop, one at a time.
                    this._repositoryPedido.Update(entidadePedido);
                }
            }
            catch (Exception ex) {
                // Errors in any order, including a missing one, return this message with the
                // exception text.
                string mensagem = string.Format("Erro ao confirmar entrega. Erro: {0}", ex.Message);
                return new RetornoApi(false, mensagem);
            }
            return new RetornoApi(true, "Pedidos confirmados com sucesso.");
        }

        /// <summary>
        /// Obter lista com 50 entregar para exibir no combobox de reimprimir.
        /// </summary>
        /// <returns>Possui 50 entragas.156 X N /mês </returns>
        [HttpGet]
        [Route("entregas")]
        public RetornoApi GetEntregas() {

            // Loads every run with a positive Handle and sorts the list in memory by opening time,
            // newest first, keeping 50. A run with a null DataAbertura sorts after those with a
            // value.
            var listaEntrega = this._repositoryReadOnlyEntrega
                        .Consultar(c => c.Handle > 0)
                        .ToList()
                        .Select(s => new { Codigo = s.Handle, s.DataAbertura, s.DataFechamento, s.UsuarioInc, s.UsuarioAlt })
                        .ToList()
                        .OrderByDescending(o => o.DataAbertura)
                        .Take(50);
            return new RetornoApi(true, string.Empty, listaEntrega);
        }

        /// <summary>
        /// Obter a última entrega.
        /// </summary>
        /// <returns>Se a entrega estiver aberta, então é possível fechar entrega. Caso contrário, não é possível.</returns>
        [HttpGet]
        [Route("entregaativa")]
        public RetornoApi GetEntregaAtiva() {
            
            // Passes on EncontrarEntrega's result unchanged. Data is null when no run is open, and
            // the result is invalid when several are open.
            return this.EncontrarEntrega();
        }

        /// <summary>
        /// Abrir uma entrega.
        /// </summary>
        /// <param name="listaEntregadorAtivos">Entregadores ativos.</param>
        /// <returns>Retorna feedback de registro gravado com sucesso.</returns>
        [HttpPost]
        [Route("abrirentrega")]
        public RetornoApi PostAbrirEntrega(List<EntregaEntregadorDto> listaEntregadorAtivos) {

            // An empty list is rejected. The first element supplies the user who opens the run.
            if (listaEntregadorAtivos.Count == 0) {
                return new RetornoApi(false, "Não foi selecionado nenhum entregador.");
            }

            int handleUsuario = listaEntregadorAtivos[0].HandleUsuario;

            Usuario usuario = this._repositoryReadOnlyUsuario.Retorna(handleUsuario);
            if (usuario == null) {
                return new RetornoApi(false, "Usuário não encontrado.");
            }

            //-- se tiver algum registro em aberto, não posso sobepor.
            var retornoEntrega = this.EncontrarEntrega();

            // Opening requires that no run is open. An invalid lookup result is returned as is,
            // and an existing open run is rejected.
            if (!retornoEntrega.IsValid)
            {
                return retornoEntrega;
            }
            if (retornoEntrega.IsValid && retornoEntrega.Data != null)
            {
                return new RetornoApi(false, "Não é possível iniciar uma entrega porque existe entrega que não foi fechada. Verifique.");
            }

            //-- obter data e hora no SQLSERVER
            DateTime dataHoraAtual = this._repositoryReadOnlyPedido.GetDataHora();
            // horaAjustada comes from the Pedido repository's clock, while DataAbertura and
            // DataInc each make their own GetDataHora call on the Entrega repository.
            DateTime horaAjustada = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);

            // The new run is created without DataFechamento, which is what every open-run query
            // here looks for.
            Entrega entrega = new Entrega() { DataAbertura = this._repositoryReadOnlyEntrega.GetDataHora()
                                            , DataInc = this._repositoryReadOnlyEntrega.GetDataHora().Date
                                            , HoraInc = horaAjustada
                                            , UsuarioInc = usuario.Login
                                            };
            // The run is inserted before the courier flags change, so the couriers are updated
            // only after the run exists.
            this._repositoryEntrega.Insert(entrega);

            // Marks as active the couriers in the list and as inactive all others.
            this.AtualizarStatusEntregadores(listaEntregadorAtivos);

            return new RetornoApi(true, string.Empty);
        }

        /// <summary>
        /// Atualizar entregadores.
        /// </summary>
        /// <param name="listaEntregadorAtivos">Entregadores que estão realizando entregas na entrega em aberto.</param>
        /// <returns>Retorna feedback de registro gravado com sucesso.</returns>
        [HttpPost]
        [Route("atualizarentregadores")]
        public RetornoApi PostAtualizarEntregadores(List<EntregaEntregadorDto> listaEntregadorAtivos) {

            // Changes courier flags without checking for an open run. An empty list is rejected,
            // so the update never deactivates every courier at once.
            if (listaEntregadorAtivos.Count == 0) {
                return new RetornoApi(false, "Não foi selecionado nenhum entregador.");
            }

            int handleUsuario = listaEntregadorAtivos[0].HandleUsuario;
            Usuario usuario = this._repositoryReadOnlyUsuario.Retorna(handleUsuario);
            if (usuario == null) {
                return new RetornoApi(false, "Usuário não encontrado.");
            }

            // The courier list fully replaces the current set of active couriers.
            this.AtualizarStatusEntregadores(listaEntregadorAtivos);

            return new RetornoApi(true, string.Empty);
        }

        /// <summary>
        /// Fechar uma entrega em aberto.
        /// </summary>
        /// <param name="entregaEntregadorDto">Usuário que está fechando a entrega.</param>
        /// <returns>Retorna feedback de registro gravado com sucesso.</returns>
        [HttpPost]
        [Route("fecharentrega")]
        public RetornoApi PostFecharEntrega(EntregaEntregadorDto entregaEntregadorDto) {

            // An unknown user stops the request before the run is looked up.
            int handleUsuario = entregaEntregadorDto.HandleUsuario;
            Usuario usuario = this._repositoryReadOnlyUsuario.Retorna(handleUsuario);
            if (usuario == null) {
                return new RetornoApi(false, "Usuário não encontrado.");
            }

            // Closing requires exactly one open run. Several open runs come back as an invalid
            // result, and no open run is rejected just below.
            var retornoEntrega = this.EncontrarEntrega();
            if (!retornoEntrega.IsValid)
            {
                return retornoEntrega;
            }
            if (retornoEntrega.IsValid && retornoEntrega.Data == null)
            {
                return new RetornoApi(false, "Não é possível fechar uma entrega porque não existe nenhuma entrega aberta. Verifique.");
            }

            //-- obter data e hora no SQLSERVER
            DateTime dataHoraAtual = this._repositoryReadOnlyPedido.GetDataHora();
            DateTime horaAjustada = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);

            // Reads HandleEntrega from the anonymous object by reflection, the same way
            // GetEntregador does.
            PropertyInfo property = retornoEntrega.Data.GetType().GetProperties().Where(w => w.Name == "HandleEntrega").FirstOrDefault();
            int handleEntrega = (int)property.GetValue(retornoEntrega.Data, null);

            // Reloads the run through the writable repository, so the Update below applies to that
            // instance.
            var entrega = this._repositoryEntrega
                                .Consultar(c => c.Handle == handleEntrega)
                                .FirstOrDefault();
            if (entrega == null) {
                return new RetornoApi(false, "Não foi encontrado o registro de entrega. Verifique.");
            }

            // Setting DataFechamento removes the run from every open-run query, which lets the
            // next PostAbrirEntrega succeed.
            entrega.DataFechamento = this._repositoryReadOnlyEntrega.GetDataHora();
            entrega.DataAlt = this._repositoryReadOnlyEntrega.GetDataHora().Date;
            entrega.HoraAlt = horaAjustada;
            entrega.UsuarioAlt = usuario.Login;

            this._repositoryEntrega.Update(entrega);            

            //-- atualiza status do entregador para todos como inativo.
            foreach (var entregador in this._repositoryReadOnlyEntregador.Consultar(c => c.Handle > 0)) {
                // Every courier with a positive Handle becomes inactive, so the next opening must
                // choose its active couriers again.
                entregador.Inativo = true;
                this._repositoryEntregador.Update(entregador);
            }
            return new RetornoApi(true, string.Empty);
        }

        /// <summary>
        /// Ajustar lista de pedido para enviar ao APP de entrega.
        /// </summary>
        /// <remarks>Forma de pagamento</remarks>
        /// <param name="listaPedidoEntregador">Lista de pedidos.</param>
        private void AjustarListaPedido(List<PedidoDto> listaPedidoEntregador) {
            // For each order row, queries the order, its payment parcels and each parcel's
            // condition. The number of database lookups therefore grows with the number of orders
            // times their parcels.
            foreach (var objPedido in listaPedidoEntregador)
            {
                var entidadePedido = this._repositoryReadOnlyPedido
                                            .Consultar(c => c.Handle == objPedido.HandlePedido)
                                            .FirstOrDefault();
                // A row whose order is no longer found keeps the values from the SQL query and
                // gets no FormaPagto list.
                if (entidadePedido != null) {
                    objPedido.ValorTotal = entidadePedido.Total.HasValue ? entidadePedido.Total.GetValueOrDefault() : decimal.Zero;
                    objPedido.ValorTroco = entidadePedido.ValorTroco.HasValue ? entidadePedido.ValorTroco.GetValueOrDefault() : decimal.Zero;
                    // Starts a new payment list, so payment forms come only from the parcels
                    // loaded here.
                    objPedido.FormaPagto = new List<FormaPagtoDto>();

                    var listaPagamento = this._repositoryReadOnlyPedidoParcela.Consultar(c => c.HandlePedido == entidadePedido.Handle).ToList();
                    foreach (var p in listaPagamento)
                    {
                        // Fills the parcel's Condicao from HandleCondicaoPagamento and takes the
                        // first match.
                        p.Condicao = this._repositoryReadOnlyCondicao
                                         .Consultar(c => c.Handle == p.HandleCondicaoPagamento)
                                         .FirstOrDefault();

                        // A parcel without a matching condition is skipped. Its Valor is converted
                        // to double for the DTO.
                        if (p.Condicao != null) {
                            objPedido.FormaPagto.Add(new FormaPagtoDto() { Descricao = p.Condicao.Descricao, Valor = Convert.ToDouble(p.Valor) });
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Busca a entrega aberta.
        /// </summary>
        /// <returns>Retorno com status de erro ou sucesso.</returns>
        private RetornoApi EncontrarEntrega() {

            // Loads every run that has no closing date. Under the rules of the other methods,
            // there should be at most one.
            var entrega = this._repositoryReadOnlyEntrega.Consultar(c => !c.DataFechamento.HasValue).ToList();

            // More than one open run is reported as invalid, and every caller returns that result
            // as is.
            if (entrega.Any() && entrega.Count() > 1)
            {
                return new RetornoApi(false, "Foi encontrado mais de uma entrega aberta. Verifique.");
            }

            if (entrega.Any() && entrega.Count() == 1)
            {
                // Wraps the handle in an anonymous object whose HandleEntrega property the callers
                // read by reflection.
                return new RetornoApi(true, string.Empty, new { HandleEntrega = entrega[0].Handle });
            }
            // No open run gives a valid result with null Data, which callers use to tell whether a
            // run exists.
            return new RetornoApi(true, string.Empty);
        }

        /// <summary>
        /// Atualiza status dos entreagadores.
        /// </summary>
        /// <param name="listaEntregadorAtivos">Lista de entregadores que estão definidos para realizar entrega na entrega corrente.</param>
        private void AtualizarStatusEntregadores(List<EntregaEntregadorDto> listaEntregadorAtivos) {
            // Every courier with a positive Handle is rewritten. With a list holding couriers 3
            // and 7, those two become active and all others inactive.
            foreach (var entregador in this._repositoryReadOnlyEntregador.Consultar(c => c.Handle > 0)) {
                // All over an empty list returns true, which would deactivate every courier. Both
                // callers reject an empty list before reaching this point.
                entregador.Inativo = listaEntregadorAtivos.All(a => a.HandleEntregador != entregador.Handle);
                this._repositoryEntregador.Update(entregador);
            }
        }
    }
}
