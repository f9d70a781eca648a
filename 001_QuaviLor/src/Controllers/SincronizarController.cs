/*
 * Serves Web API GET actions that read groups, products, item exceptions, automatic exceptions and
 * combo items, and return them as anonymous objects wrapped in RetornoApi. Get builds a full
 * snapshot for one waiter handle, and the routed actions return narrower slices filtered by group,
 * product or search text. Product rows come from the raw SQL in QueryProduto, run through the
 * database context of the Garcom repository. Their prices depend on the table order type named in
 * the validated configuration. When configuration validation fails, its own RetornoApi is returned
 * unchanged. Entity rows are projected into anonymous types with trimmed text and fixed
 * placeholders for missing values.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Negocio.Configuracoes;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;

namespace QuaviLor.Controllers
{
    /// <summary>
    /// The routed actions below resolve under this prefix; Get has no Route attribute of its own.
    /// </summary>
    [RoutePrefix("api/sincronizar")]
    public class SincronizarController : ApiController
    {
        /// <summary>
        /// Only GetContext() is used from this repository, to reach the database for raw SQL
        /// queries; no Garcom entities are read through it here.
        /// </summary>
        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;
        private readonly IRepositoryReadOnly<Grupo1> _repositoryReadOnlyGrupo1;
        /// <summary>
        /// Queried for second-level groups; each group's Excecoes collection is walked in memory
        /// after ToList.
        /// </summary>
        private readonly IRepository<Grupo2> _repositoryGrupo2;
        /// <summary>
        /// Read filtered to active exceptions that are tied to an item.
        /// </summary>
        private readonly IRepository<Excecao> _repositoryExcecao;
        private readonly IRepositoryReadOnly<Grupo3> _repositoryReadOnlyGrupo3;
        private readonly IRepositoryReadOnly<TipoPedido> _repositoryReadOnlyTipoPedido;
        /// <summary>
        /// Validar returns a RetornoApi whose Data holds a Config when IsValid is true.
        /// </summary>
        private readonly IConfiguracaoBo _configuracaoBo;
        private readonly IRepositoryReadOnly<ComboItem> _repositoryReadOnlyComboItem;
        private readonly IRepositoryReadOnly<ItemExcecaoAutomatica> _repositoryReadOnlyItemExcecaoAutomatica;

        private string QueryProduto = $@"SELECT	ITE.Handle AS Handle
                                                        , ITE.Codigo AS Codigo
		                                                , ITE.Descricao AS Descricao
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA1, '')) AS DescricaoLonga1
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA2, '')) AS DescricaoLonga2
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA3, '')) AS DescricaoLonga3
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA4, '')) AS DescricaoLonga4
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA5, '')) AS DescricaoLonga5
		                                                , RTRIM(ISNULL(ITE.DESC_LONGA6, '')) AS DescricaoLonga6
                                                        , dbo._CalcPreco(@Tabela, @Preco, @Filial, ITE.HANDLE, GETDATE()) AS Valor
                                                        , dbo._CalcPrecoItem(ITE.HANDLE, @Filial, @Tabela, 11,@Modelo, @Preco,'S','Cartão') AS ValorPromocional
		                                                , ISNULL(ITE.Foto, '') AS UrlFoto
		                                                , ITE.GR1_Handle AS HandleGrupo1
		                                                , ITE.GR2_Handle AS HandleGrupo2
		                                                , ITE.GR3_Handle AS HandleGrupo3
		                                                , ISNULL(UNI.SIGLA, '') AS UnidadeSigla
                                                        , null AS DestinoImpressao1
                                                        , null AS DestinoImpressao2
                                                        , ISNULL(REPLACE(REPLACE(ITE.Descricao, GR2.NOME, ''), GR3.NOME, ''), '') AS NomeSabor
                                                        , ISNULL(CBO.HANDLE, 0) AS HandleCombo
                                                  FROM Itens ITE
                                             LEFT JOIN GRUPOS2 GR2 ON GR2.Handle = ITE.GR2_Handle
                                             LEFT JOIN GRUPOS3 GR3 ON GR3.Handle = ITE.GR3_Handle
                                             LEFT JOIN COMBO CBO ON CBO.ITE_HANDLE = ITE.HANDLE
                                             LEFT JOIN UNIDADES UNI ON UNI.HANDLE = ITE.UNI_HANDLE
                                                 WHERE ISNULL(ITE.Inativo, 0) = 0
                                                   AND ISNULL(ITE.PDV_Exportar, 0) = 1";
        #region Construtores

        /// <summary>
        /// Stores each injected dependency as given, with no null checks.
        /// </summary>
        public SincronizarController(IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom
            , IRepositoryReadOnly<Grupo1> repositoryReadOnlyGrupo1
            , IRepository<Grupo2> repositoryGrupo2
            , IRepository<Excecao> repositoryExcecao
            , IRepositoryReadOnly<Grupo3> repositoryReadOnlyGrupo3
            , IRepositoryReadOnly<TipoPedido> repositoryReadOnlyTipoPedido
            , IConfiguracaoBo configuracaoBo
            , IRepositoryReadOnly<ComboItem> repositoryReadOnlyComboItem
            , IRepositoryReadOnly<ItemExcecaoAutomatica> repositoryReadOnlyItemExcecaoAutomatica)
        {
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
            _repositoryReadOnlyGrupo1 = repositoryReadOnlyGrupo1;
            _repositoryGrupo2 = repositoryGrupo2;
            _repositoryReadOnlyGrupo3 = repositoryReadOnlyGrupo3;
            _repositoryReadOnlyTipoPedido = repositoryReadOnlyTipoPedido;
            _configuracaoBo = configuracaoBo;
            _repositoryReadOnlyComboItem = repositoryReadOnlyComboItem;
            _repositoryReadOnlyItemExcecaoAutomatica = repositoryReadOnlyItemExcecaoAutomatica;
            _repositoryExcecao = repositoryExcecao;
        }

        #endregion

        #region Sincronizar garçom
        /// <summary>
        /// Returns groups 1–3, priced products, exceptions, automatic exceptions and combo items in
        /// one payload. The waiter handle is checked first. The group queries then run before
        /// configuration validation, so they execute even when validation later fails.
        /// </summary>
        public RetornoApi Get(long? handleGarcom)
        {
            // A missing handle, 0 or a negative value is rejected before any repository is
            // touched.
            if (!handleGarcom.HasValue || handleGarcom <= 0)
                return new RetornoApi(false, "Antes de sincronizar os dados deve ser informado o garcom.");

            // The projection is built on the query before ToList and keeps only groups whose Tipo
            // equals "Produto".
            var grupos1 = _repositoryReadOnlyGrupo1.Consultar(w => w.Tipo.Equals("Produto"))
                .Select(s =>
                    new
                    {
                        Handle = s.Handle,
                        Codigo = s.Codigo.Trim(),
                        Nome = s.Nome.Trim(),
                        NomeReduzido = s.NomeReduzido.Trim()
                    }).ToList();

            // A null VisivelTelaLancamento is excluded. ToList comes before Select, so the
            // projection below runs in memory, where the extension method and the Excecoes
            // navigation are available.
            var grupos2 = _repositoryGrupo2.Consultar(w => w.VisivelTelaLancamento.HasValue && w.VisivelTelaLancamento == true).ToList()
                .Select(s =>
                {
                    var handleImpressao = s.Handle;
                    var codigo = s.Codigo.Trim();
                    var descricaoItem = s.Nome.Trim();
                    // A null or empty reduced name becomes an empty string instead of throwing on
                    // Trim.
                    var nomeReduzido = !string.IsNullOrEmpty(s.NomeReduzido) ? s.NomeReduzido.Trim() : string.Empty;
                    var urlFoto = s.UrlFoto.GetNomeArquivo();
                    var ehComposicao = s.EhComposicao;
                    // The result is null when Excecoes is null. Otherwise it is a deferred
                    // sequence, evaluated only when enumerated, of active exceptions sorted by
                    // group Ordem. Exceptions without a group get handle 0, a null Ordem (which
                    // sorts first) and the "SEM GRUPO EXCECAO" label.
                    var exercoes = s.Excecoes?.Where(w => w.Ativa)
                                                .Select(x => new
                                                {
                                                    x.Handle,
                                                    Nome = x.Nome.Trim(),
                                                    x.Valor,
                                                    GrupoExcecaoHandle = x.GrupoExcecao?.Handle == null ? 0 : x.GrupoExcecao?.Handle,
                                                    Ordem = x.GrupoExcecao?.Ordem,
                                                    Descricao = x.GrupoExcecao == null ? "SEM GRUPO EXCECAO" : x.GrupoExcecao.Descricao
                                                }).OrderBy(o => o.Ordem);

                    return new
                    {
                        Handle = handleImpressao,
                        Codigo = codigo,
                        Descricao = descricaoItem,
                        NomeReduzido = nomeReduzido,
                        Foto = urlFoto,
                        EhComposicao = ehComposicao,
                        ExercoesEditaveis = exercoes
                    };
                }).ToList();

            // Only rows with Inativo == 0 are kept, and a null composition quantity becomes 0.
            var grupos3 = _repositoryReadOnlyGrupo3.Consultar(w => w.Inativo == 0)
                .Select(s =>
                    new
                    {
                        Handle = s.Handle,
                        Codigo = s.Codigo.Trim(),
                        Nome = s.Nome.Trim(),
                        NomeReduzido = !string.IsNullOrEmpty(s.NomeReduzido) ? s.NomeReduzido.Trim() : string.Empty,
                        QuantidadeComposicao = s.QuantidadeItensComposicao ?? 0
                    }).ToList();

            // Validation uses the waiter handle here, unlike the routed actions, which call the
            // overload with no argument.
            var configResp = _configuracaoBo.Validar(handleGarcom);

            if (!configResp.IsValid)
                return configResp;

            // The cast throws InvalidCastException if Data holds anything other than a Config.
            var config = (Config)configResp.Data;

            // Returns null when no order type matches the configured table order type, and the
            // parameters below then fall back to defaults.
            var tipoPedidoMesa = _repositoryReadOnlyTipoPedido
                .Consultar(c => c.Handle == config.HandleTipoPedidoMesa).FirstOrDefault();

            // The (object) cast lets ?? mix the nullable model with DBNull.Value. A parameter
            // whose Value is null is not sent to SQL Server, and the query would then fail for
            // @Modelo.
            var prms = new object[]
            {
                new SqlParameter("Tabela", tipoPedidoMesa?.HandleTabelaPreco ?? 11),
                new SqlParameter("Preco", tipoPedidoMesa?.Preco ?? "1"),
                new SqlParameter("Filial", config.HandleFilial),
                new SqlParameter("Modelo", (object)tipoPedidoMesa?.HandleModelo ?? DBNull.Value),
            };

            // Database.SqlQuery maps result columns to ProdutoApiDto properties by name. ToList
            // materialises the rows before the in-memory projection trims text and derives
            // CodigoNumerico from the code.
            var produtos = _repositoryReadOnlyGarcom.GetContext().Database.SqlQuery<ProdutoApiDto>(QueryProduto, prms).ToList()
                .Select(s => new
                {
                    Handle = s.Handle,
                    Codigo = s.Codigo.Trim(),
                    CodigoNumerico = s.Codigo.ConverterParaLong(),
                    Descricao = s.Descricao.Trim(),
                    DescricaoLonga = s.DescricaoDetalhada.Trim(),
                    ValorUnitario = s.Valor,
                    HandleGrupo1 = s.HandleGrupo1,
                    HandleGrupo2 = s.HandleGrupo2,
                    HandleGrupo3 = s.HandleGrupo3,
                    Foto = s.UrlFoto,
                    NomeSabor = s.NomeSabor.Trim(),
                    HandleCombo = s.HandleCombo,
                    ValorPromocional = s.ValorPromocional
                }).ToList();

            // Every exception starts with Quantidade 0 and Marcado false. An ungrouped exception
            // gets a placeholder group with handle 0, empty Ordem and the "SEM GRUPO EXCECAO"
            // label, so clients always receive a GrupoExcecao object.
            var excecoes = _repositoryExcecao.Consultar(c => c.HandleItemId.HasValue && c.Ativa == true).ToList()
                .Select(s => new
                {
                    Handle = s.Handle,
                    HandleItemId = s.HandleItemId,
                    Nome = s.Nome.Trim(),
                    Valor = s.Valor,
                    Ordem = s.Ordem,
                    Quantidade = 0,
                    Marcado = false,
                    HabilitaQuantidade = s.HabilitaQuantidade,
                    GrupoExcecao = new
                    {
                        Handle = s.GrupoExcecao != null ? s.GrupoExcecao.Handle : 0,
                        Ordem = s.GrupoExcecao != null ? s.GrupoExcecao.Ordem : "",
                        Descricao = s.GrupoExcecao != null ? s.GrupoExcecao.Descricao : "SEM GRUPO EXCECAO"
                    }
                }).ToList();

            // Keeps rows with a positive handle that are linked to an item.
            var excecoesAutomaticas = _repositoryReadOnlyItemExcecaoAutomatica.Consultar(w => w.Handle > 0 && w.HandleItem.HasValue).ToList()
               .Select(s => new
               {
                   Handle = s.Handle,
                   HandleItem = s.HandleItem,
                   HandleExcecao = s.HandleExcecao,
                   Quantidade = s.Quantidade
               }).ToList();

            // A null item description becomes an empty string; only rows with a positive handle
            // are read.
            var produtosCombo = _repositoryReadOnlyComboItem.Consultar(w => w.Handle > 0).ToList()
                .Select(s => new
                {
                    Handle = s.Handle,
                    HandleCombo = s.HandleCombo,
                    HandleItemCombo = s.HandleItemCombo,
                    DescricaoItem = s.DescricaoItem?.Trim() ?? "",
                    Ordem = s.Ordem,
                    Quantidade = s.Quantidade
                }).ToList();

            // Combo items are ordered by combo and then by Ordem, so each combo's items arrive
            // together in their own sequence.
            return new RetornoApi(true, string.Empty, new
            {
                tabGrupo1 = grupos1,
                tabGrupo2 = grupos2,
                tabGrupo3 = grupos3,
                tabProduto = produtos,
                tabProdutoCombo = produtosCombo.OrderBy(o => o.HandleCombo).ThenBy(t => t.Ordem).ToList(),
                tabExcecaoAutomatica = excecoesAutomaticas.ToList(),
                tabExcecao = excecoes.ToList()
            });
        }

        /// <summary>
        /// Zero group handles and an empty search string mean "no filter", so calling without
        /// arguments lists every exported product.
        /// </summary>
        [HttpGet, Route("GetProdutos")]
        public RetornoApi GetProdutos(int handleGrupo2 = 0, int handleGrupo3 = 0, string searchNomeProduto = "")
        {
            // Validates the configuration without a waiter handle before any product query runs.
            var configResp = _configuracaoBo.Validar();

            if (!configResp.IsValid)
                return configResp;

            var config = (Config)configResp.Data;

            var tipoPedidoMesa = _repositoryReadOnlyTipoPedido
                .Consultar(c => c.Handle == config.HandleTipoPedidoMesa).FirstOrDefault();

            // Each filter is appended after the base WHERE, so it combines with AND. For example,
            // handleGrupo2 = 5 and handleGrupo3 = 0 add only " AND ITE.GR2_HANDLE = @Grupo2".
            QueryProduto += handleGrupo2 == 0 ? "" : " AND ITE.GR2_HANDLE = @Grupo2";
            QueryProduto += handleGrupo3 == 0 ? "" : " AND ITE.GR3_HANDLE = @Grupo3";
            // Lowercasing both sides makes the match case-insensitive. The term "Cal" becomes
            // "%cal%" and matches any description or code containing it.
            if (!string.IsNullOrEmpty(searchNomeProduto))
            {
                QueryProduto = QueryProduto + " AND (LOWER(ITE.DESCRICAO) LIKE @Busca OR LOWER(ITE.CODIGO) LIKE @Busca)";
            }

            // Grupo2, Grupo3 and Busca are always passed. When their clauses were not appended,
            // these parameters are sent but go unused.
            var prms = new object[]
            {
                new SqlParameter("Tabela", tipoPedidoMesa != null ? tipoPedidoMesa.HandleTabelaPreco : 11),
                new SqlParameter("Preco", tipoPedidoMesa != null ? tipoPedidoMesa.Preco : "1"),
                new SqlParameter("Filial", config.HandleFilial),
                new SqlParameter("Modelo", (object)tipoPedidoMesa?.HandleModelo ?? DBNull.Value),
                new SqlParameter("Grupo2", handleGrupo2),
                new SqlParameter("Grupo3", handleGrupo3),
                new SqlParameter("Busca", "%" + (searchNomeProduto ?? string.Empty).ToLower() + "%"),
            };

            // Same mapping as in Get, plus Unidade, which is lowercased. The SQL returns '' when
            // the item has no unit, so Unidade is never null.
            var produtos = _repositoryReadOnlyGarcom.GetContext().Database.SqlQuery<ProdutoApiDto>(QueryProduto, prms).ToList()
                .Select(s => new
                {
                    Handle = s.Handle,
                    Codigo = s.Codigo.Trim(),
                    CodigoNumerico = s.Codigo.ConverterParaLong(),
                    Descricao = s.Descricao.Trim(),
                    DescricaoLonga = s.DescricaoDetalhada.Trim(),
                    ValorUnitario = s.Valor,
                    HandleGrupo1 = s.HandleGrupo1,
                    HandleGrupo2 = s.HandleGrupo2,
                    HandleGrupo3 = s.HandleGrupo3,
                    Foto = s.UrlFoto,
                    NomeSabor = s.NomeSabor.Trim(),
                    HandleCombo = s.HandleCombo,
                    Unidade = s.UnidadeSigla.ToLower(),
                    ValorPromocional = s.ValorPromocional
                }).ToList();

            // Same as the exceptions in Get, except that a null or empty exception Ordem is
            // normalised to "".
            var excecoes = _repositoryExcecao.Consultar(c => c.HandleItemId.HasValue && c.Ativa == true).ToList()
                .Select(s => new
                {
                    Handle = s.Handle,
                    HandleItemId = s.HandleItemId,
                    Nome = s.Nome.Trim(),
                    Valor = s.Valor,
                    Ordem = string.IsNullOrEmpty(s.Ordem) ? "" : s.Ordem,
                    Quantidade = 0,
                    Marcado = false,
                    HabilitaQuantidade = s.HabilitaQuantidade,
                    GrupoExcecao = new
                    {
                        Handle = s.GrupoExcecao != null ? s.GrupoExcecao.Handle : 0,
                        Ordem = s.GrupoExcecao != null ? s.GrupoExcecao.Ordem : "",
                        Descricao = s.GrupoExcecao != null ? s.GrupoExcecao.Descricao : "SEM GRUPO EXCECAO"
                    }
                }).ToList();

            // Unlike Get, rows are not filtered on Handle and the handle is not included in the
            // output.
            var excecoesAutomaticas = _repositoryReadOnlyItemExcecaoAutomatica.Consultar(w => w.HandleItem.HasValue).ToList().Select(s => new
            {
                HandleItem = s.HandleItem,
                HandleExcecao = s.HandleExcecao,
                Quantidade = s.Quantidade
            }).ToList();

            // Sorting happens before ToList, so the list is already ordered by combo and then by
            // Ordem when it is returned.
            var produtosCombo = _repositoryReadOnlyComboItem.Consultar(c => c.HandleCombo > 0).ToList().Select(s => new
            {
                HandleCombo = s.HandleCombo,
                HandleItemCombo = s.HandleItemCombo,
                Quantidade = s.Quantidade,
                Ordem = s.Ordem
            }).OrderBy(o => o.HandleCombo).ThenBy(t => t.Ordem).ToList();

            // Returns only the product-related tables; clients load the groups through the other
            // actions.
            return new RetornoApi(true, string.Empty, new
            {
                tabProduto = produtos,
                tabExcecao = excecoes,
                tabExcecaoAutomatica = excecoesAutomaticas,
                tabProdutoCombo = produtosCombo
            });
        }

        /// <summary>
        /// Returns the visible second-level groups, each with a distinct list of its exception
        /// groups and the full list of its active exceptions.
        /// </summary>
        [HttpGet, Route("GetGrupos2")]
        public RetornoApi GetGrupos2()
        {
            var grupos2 = _repositoryGrupo2.Consultar(w => w.VisivelTelaLancamento.HasValue && w.VisivelTelaLancamento == true).ToList()
                .Select(s =>
                {
                    var handleImpressao = s.Handle;
                    var codigo = s.Codigo.Trim();
                    var descricaoItem = s.Nome.Trim();
                    var nomeReduzido = !string.IsNullOrEmpty(s.NomeReduzido) ? s.NomeReduzido.Trim() : string.Empty;
                    var urlFoto = s.UrlFoto.GetNomeArquivo();
                    var ehComposicao = s.EhComposicao;
                    // Distinct compares anonymous objects by the values of all their properties.
                    // Three active exceptions in the same group therefore collapse to one entry,
                    // and all ungrouped exceptions collapse to a single entry with handle 0.
                    var exercoes = s.Excecoes?.Where(w => w.Ativa)
                                                .Select(x => new
                                                {
                                                    Handle = x.GrupoExcecao?.Handle == null ? 0 : x.GrupoExcecao?.Handle,
                                                    Ordem = x.GrupoExcecao?.Ordem ?? "",
                                                    Descricao = x.GrupoExcecao == null ? "SEM GRUPO EXCECAO" : x.GrupoExcecao.Descricao
                                                }).Distinct().ToList().OrderBy(o => o.Ordem);

                    // Each exception carries its own group, with placeholders when it has none.
                    // Exceptions are ordered by their own Ordem, not by group.
                    var excecoes = s.Excecoes?.Where(w => w.Ativa)
                                               .Select(x => new
                                               {
                                                   Handle = x.Handle,
                                                   Nome = x.Nome.Trim(),
                                                   Valor = x.Valor,
                                                   Ordem = x.Ordem,
                                                   Quantidade = 0,
                                                   Marcado = false,
                                                   GrupoExcecao = new
                                                   {
                                                       Handle = x.GrupoExcecao?.Handle == null ? 0 : x.GrupoExcecao?.Handle,
                                                       Ordem = x.GrupoExcecao?.Ordem ?? "",
                                                       Descricao = x.GrupoExcecao == null ? "SEM GRUPO EXCECAO" : x.GrupoExcecao.Descricao
                                                   },
                                                   HabilitaQuantidade = x.HabilitaQuantidade
                                               }).OrderBy(o => o.Ordem);

                    return new
                    {
                        Handle = handleImpressao,
                        Codigo = codigo,
                        Descricao = descricaoItem,
                        NomeReduzido = nomeReduzido,
                        Foto = urlFoto,
                        EhComposicao = ehComposicao,
                        ExercoesAgrupador = exercoes,
                        ExercoesEditaveis = excecoes
                    };
                }).ToList();
            return new RetornoApi(true, string.Empty, new { tabGrupo2 = grupos2 });
        }

        /// <summary>
        /// Lists the distinct third-level groups that are used by any item in the given
        /// second-level group. The query applies no inactive filter to items or groups.
        /// </summary>
        [HttpGet, Route("GetGrupos3")]
        public RetornoApi GetGrupos3(int handleGrupo2)
        {
            // The column aliases match Grupo3 property names so that SqlQuery can map each row
            // onto the entity type.
            var query = $@"select distinct gr3.handle, gr3.codigo, gr3.nome, gr3.reduzido as NomeReduzido, gr3.inativo, gr3.tipo, gr3.quantidade_itens_composicao as QuantidadeItensComposicao, gr3.nome_dif as NomeDif
                            from itens ite
                           inner join grupos3 gr3 on gr3.handle = ite.gr3_handle
                           where ite.gr2_handle = @Grupo2";

            // The handle is bound as a parameter, never concatenated into the SQL text.
            var prms = new object[] { new SqlParameter("Grupo2", handleGrupo2) };

            // Entities returned by Database.SqlQuery are not tracked by the context.
            var grupos3 = _repositoryReadOnlyGarcom.GetContext().Database.SqlQuery<Grupo3>(query, prms).ToList();

            return new RetornoApi(true, string.Empty, new { tabGrupo3 = grupos3 });
        }

        /// <summary>
        /// Returns one visible second-level group. tabGrupo2 is null when the handle does not exist
        /// or the group is not visible.
        /// </summary>
        [HttpGet, Route("GetGrupos2ByHandle")]
        public RetornoApi GetGrupos2ByHandle(int handleGrupo2)
        {
            var grupos2 = _repositoryGrupo2.Consultar(w => w.VisivelTelaLancamento.HasValue && w.VisivelTelaLancamento == true && w.Handle == handleGrupo2).ToList()
                .Select(s =>
                {
                    var handleImpressao = s.Handle;
                    var codigo = s.Codigo.Trim();
                    var descricaoItem = s.Nome.Trim();
                    var nomeReduzido = !string.IsNullOrEmpty(s.NomeReduzido) ? s.NomeReduzido.Trim() : string.Empty;
                    var urlFoto = s.UrlFoto.GetNomeArquivo();
                    var ehComposicao = s.EhComposicao;
                    // Always an empty string in this action; the exception groups are returned in
                    // GruposExcecao instead.
                    var agrupadorExcecao = "";
                    // Unlike GetGrupos2, an exception without a group yields a null Descricao
                    // rather than the "SEM GRUPO EXCECAO" label.
                    var exercoes = s.Excecoes?.Where(w => w.Ativa)
                                                .Select(x => new
                                                {
                                                    Handle = x.GrupoExcecao?.Handle == null ? 0 : x.GrupoExcecao?.Handle,
                                                    Ordem = x.GrupoExcecao?.Ordem ?? "",
                                                    Descricao = x.GrupoExcecao?.Descricao
                                                }).Distinct().ToList().OrderBy(o => o.Ordem);

                    // Sorted by group Ordem, then by Valor, then by exception Ordem. Both Ordem
                    // values are strings, so "10" sorts before "2".
                    var excecoes = s.Excecoes?.Where(w => w.Ativa)
                                               .Select(x => new
                                               {
                                                   Handle = x.Handle,
                                                   Nome = x.Nome.Trim(),
                                                   Valor = x.Valor,
                                                   Ordem = string.IsNullOrEmpty(x.Ordem) ? "" : x.Ordem,
                                                   Quantidade = 0,
                                                   Marcado = false,
                                                   GrupoExcecao = new
                                                   {
                                                       Handle = x.GrupoExcecao?.Handle == null ? 0 : x.GrupoExcecao?.Handle,
                                                       Ordem = x.GrupoExcecao?.Ordem ?? "",
                                                       Descricao = x.GrupoExcecao?.Descricao
                                                   }
                                               }).OrderBy(o => o.GrupoExcecao.Ordem).ThenBy(t => t.Valor).ThenBy(o => o.Ordem).ToList();

                    return new
                    {
                        Handle = handleImpressao,
                        Codigo = codigo,
                        Descricao = descricaoItem,
                        NomeReduzido = nomeReduzido,
                        Foto = urlFoto,
                        EhComposicao = ehComposicao,
                        ExercoesAgrupador = agrupadorExcecao,
                        GruposExcecao = exercoes,
                        ExercoesEditaveis = excecoes
                    };
                }).ToList();

            return new RetornoApi(true, string.Empty, new { tabGrupo2 = grupos2.FirstOrDefault() });
        }

        /// <summary>
        /// Returns the automatic-exception entities of one product as stored, or an empty list when
        /// the product has none.
        /// </summary>
        [HttpGet, Route("GetExcAutomaticaProduto")]
        public RetornoApi GetExcAutomaticaProduto(int handleProduto)
        {
            var excecoesAutomaticas = _repositoryReadOnlyItemExcecaoAutomatica.Consultar(c => c.HandleItem == handleProduto).ToList();

            return new RetornoApi(true, string.Empty, new { tabExcecaoAutomatica = excecoesAutomaticas });
        }

        #endregion
    }
}
