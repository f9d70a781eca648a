// Setup step (not product code) for tries and tests of Trade.exe against the PostgreSQL stand-in
// started by tests/setup-db.sh.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Trade.Setup
{
    public static class TradeBanco
    {
        /// <summary>
        /// Stores the connection in the Trade.exe.config beside this code the way FormRotConfBanco
        /// does (AppConfig, encrypted).
        /// </summary>
        public static void GravarConexao(string servidor, string banco, string usuario, string senha)
        {
            string modo = AppConfig.getExisteChave("/configuration/appSettings", "Conexao_1") ? "Update" : "Insert";
            AppConfig.atualizarConexaoBanco(modo, "1", banco, servidor, banco, usuario, senha, "");
        }

        /// <summary>
        /// Makes the schema from the mappings of Zalneren.Entity with the NHibernate settings of
        /// Trade.exe.config, as NHibernateSessionManager reads them. Existing tables are dropped.
        /// </summary>
        public static void CriarEsquema()
        {
            // The program's session is one for the whole process (the test fixtures share it): it
            // starts afresh on the new schema, with nothing of the old one in it.
            var sessaoDoPrograma = NHibernateSessionManager.Instance.GetSession();
            sessaoDoPrograma.Clear();
            sessaoDoPrograma.Close();
            var config = new Configuration();
            config.Configure(AppDomain.CurrentDomain.BaseDirectory + "Trade.exe.config");
            config.AddAssembly("Zalneren.Entity");
            // The workshop system's view that the AP import reads, a stand-in of stubs/OficinaAP.
            config.AddFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vAPListaOS.hbm.xml"));
            config.SetProperty("connection.connection_string", AppConfig.getStringConexaoNativa());
            new SchemaExport(config).Create(false, true);
        }

        /// <summary>
        /// The company row that the login reads (ConfigBLL.getConfig) with its default branch, and its
        /// accounting settings row (ConfigBLL.getConfigCtb), blank.
        /// </summary>
        public static void CriarEmpresa(string empresa)
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            var filial = new SigFiliais { Nome = empresa };
            em.Save(filial);
            em.Save(new Config { Empresa = empresa, FilHandle = filial });
            em.Save(new ConfigCtb());
            em.CommitTransaction();
        }

        /// <summary>
        /// The product origins of the ICMS (the list the item screen requires one of, read as
        /// SpedBLL.getEfdLista("ORIGEM_ICMS")), in their plainest form: the code and its name.
        /// </summary>
        public static void CriarOrigensIcms()
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            string[] origens = { "Nacional", "Estrangeira - importação direta", "Estrangeira - adquirida no mercado interno",
                "Nacional, conteúdo de importação acima de 40% e até 70%", "Nacional, processos produtivos básicos",
                "Nacional, conteúdo de importação até 40%", "Estrangeira - importação direta, sem similar nacional",
                "Estrangeira - adquirida no mercado interno, sem similar nacional", "Nacional, conteúdo de importação acima de 70%" };
            for (int i = 0; i < origens.Length; i++)
                em.Save(new EfdLista { Tipo = "ORIGEM_ICMS", Valor = i.ToString(), Descricao = i + " - " + origens[i] });
            em.CommitTransaction();
        }

        /// <summary>
        /// The NF-e presence indicators (TradeListas "NFE_indPres", the list the storefront, order,
        /// note and note-type screens show, read as FuncoesBLL.getTradeListasOrderByDescricao): the
        /// code of each and its name.
        /// </summary>
        public static void CriarIndicadoresPresenca()
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            var indicadores = new Dictionary<int, string> { [0] = "Não se aplica", [1] = "Operação presencial", [2] = "Operação não presencial, pela Internet",
                [3] = "Operação não presencial, Teleatendimento", [4] = "NFC-e em operação com entrega a domicílio",
                [5] = "Operação presencial, fora do estabelecimento", [9] = "Operação não presencial, outros" };
            foreach (var i in indicadores)
                em.Save(new TradeListas { Tipo = "NFE_indPres", Valor = i.Key.ToString(), Descricao = i.Key + " - " + i.Value, Ativo = true });
            em.CommitTransaction();
        }

        /// <summary>
        /// The integration types (TradeListas "tipoIntegracao", the Tipo list of FormManIntegracoes, read as
        /// FuncoesBLL.getTradeListasOrderByHandle): each value the code compares Integracoes.TipoIntegracao
        /// with (the Integrações screen's tabs, the Foods managers' platforms, the sync programs), as its name.
        /// </summary>
        public static void CriarTiposIntegracao()
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            foreach (string tipo in new[] { "Reinventt", "iFood", "Zalneren", "JDyC", "ElnoNo", "Pedido Whatsapp", "Delivery Direto", "Ifood Merchant", "Accon Delivery", "anotaAI", "MercadoLivre" })
                em.Save(new TradeListas { Tipo = "tipoIntegracao", Valor = tipo, Descricao = tipo, Ativo = true });
            em.CommitTransaction();
        }

        /// <summary>
        /// The service orders' statuses that the code names by key (FormPesOS, FaturamentoBLL, OsBLL and
        /// the invoicing objects): 1 the initial one, 3 concluded (the one "faturar somente concluído" invoices),
        /// 4 cancelled, 6 invoiced; and by name (FormManOS): "Orçamento" (the initial one), "Executando" (an
        /// approved order) and "Concluido" (3); a cancelled or invoiced order is closed to changes.
        /// </summary>
        public static void CriarStatusOs()
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            foreach (var (handle, descricao, manutencao) in new[] { (1, "Orçamento", true), (2, "Executando", true), (3, "Concluido", true), (4, "Cancelada", false), (6, "Faturada", false) })
                em.Save(new OsStatus { Handle = handle, Descricao = descricao, PermiteManutencao = manutencao });
            em.CommitTransaction();
        }

        /// <summary>
        /// The update batch the database is at (FuncoesBLL.getUltimoLoteAtualizado, shown and
        /// checked against the program's version by FormMain): the version of the Trade.exe given.
        /// </summary>
        public static void CriarAtualizacao(string lote)
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            em.Save(new Atualizacoes { Lote = lote, SqlData = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            em.CommitTransaction();
        }

        /// <summary>
        /// The search definitions shipped beside Trade.exe (Pesquisas.xml): one Pesquisa row per
        /// Chave with its SQL, and its filter fields (Pesquisafiltro, data type 3 a date range).
        /// </summary>
        public static void CriarPesquisas(string arquivo)
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            foreach (int tipo in new[] { 1, 3 })
                NHibernateSessionManager.Instance.GetSession()
                    .CreateSQLQuery("insert into Tipodado (HANDLE) values (:handle)").SetInt32("handle", tipo).ExecuteUpdate();
            foreach (XElement p in XDocument.Load(arquivo).Root.Elements("pesquisa"))
            {
                var pesquisa = new Pesquisa
                {
                    Chave = (string)p.Attribute("chave"),
                    Descricao = (string)p.Attribute("tela"),
                    Instrucaosql = (string)p.Element("sql"),
                    AbrirTelaFiltro = (bool)p.Attribute("abrirTelaFiltro"),
                    CarregarRegistrosAuto = true
                };
                em.Save(pesquisa);
                int ordem = 0;
                foreach (XElement f in p.Elements("filtro"))
                    em.Save(new Pesquisafiltro
                    {
                        Hpesquisa = pesquisa,
                        Parametro = (string)f.Attribute("parametro"),
                        Descricao = (string)f.Attribute("descricao"),
                        Htipodado = new Tipodado { Handle = (int)f.Attribute("tipo") },
                        Ordem = ++ordem
                    });
            }
            em.CommitTransaction();
        }

        /// <summary>
        /// A user saved through the program's own user maintenance (UsuarioBLL.Save, which stores
        /// the password hashed). An administrator sees every seller's movements and those without a
        /// seller in the orders and notes searches (no screen of these parts sets the two flags).
        /// </summary>
        public static void CriarUsuario(string login, string senha, bool administrador)
        {
            var usuario = new Usuario { Login = login, Nome = login, Senha = senha, Administrador = administrador,
                VisualizarTodosVendedores = administrador, VisualizarMovimentosSemVendedor = administrador };
            new UsuarioBLL().Save(usuario, new List<Usuarioperfil>(), new List<Direito>(), null, new List<UsuarioVendedores>(), "SETUP");
        }
    }
}
