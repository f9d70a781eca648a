using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Whats = Zalneren.Entity.DTO.WhatsApp;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using Zalneren.Trade.Setup;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalneren.Sync.Tests
{
    /// <summary>
    /// The tray sync programs on the stand-in database (schema from the mappings, the company with
    /// its branch), logged in as their start leaves them: the user's branch and the licence row.
    /// </summary>
    public class SyncTests
    {
        private static SigFiliais filial;

        public SyncTests()
        {
            Zalneren.Bi.Tests.Tela.Garantir();
            if (filial != null) return;
            string configuracao = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != Zalneren.Util.AppConfig.getArquivoConfigSistema())
                System.IO.File.Copy(configuracao, Zalneren.Util.AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_SYNC") ?? "zalneren_sync", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa Teste");
            filial = new EntityManagerNHibernate().List<SigFiliais>().First();
            filial.CgcCpf = "12.345.678/0001-90";
            Salvar(filial);
            GlobalUsuario.FilialPadraoUsuario = filial;
            GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-90" };
        }

        /// <summary>Saves in a session of its own: the program's session may still be busy with a tray form's sync of the test before.</summary>
        private static void Salvar(params object[] registros)
        {
            using (var sessao = NHibernateSessionManager.Instance.NewSession())
            using (var transacao = sessao.BeginTransaction())
            {
                foreach (var registro in registros)
                    sessao.SaveOrUpdate(registro);
                transacao.Commit();
            }
        }

        /// <summary>Shows the tray form and pumps its messages until the API is called.</summary>
        private static Tuple<string, string> PrimeiraChamada(System.Windows.Forms.Form form, Escuta escuta, string caminho)
        {
            using (form)
            {
                form.Show();
                var limite = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < limite)
                {
                    Application.DoEvents();
                    if (escuta.Chamadas.TryTake(out var chamada, 100) && chamada.Item1 == caminho)
                        return chamada;
                }
                return null;
            }
        }

        [Fact]
        public void TeltevoDash_envia_as_formas_de_pagamento_ao_endereco_da_sua_integracao()
        {
            using (var escuta = new Escuta("{\"IsValid\":true}"))
            {
                Salvar(new Integracoes { TipoIntegracao = "Zalneren", Url = escuta.Url, UserNameRestaurante = "dash", PasswordRestaurante = "dash", HandleFiliais = filial },
                       new Parametros { Modulo = "WEB", Descricao = "TEMPO_SYNC_PUBLIDASH", Valor = "5" },
                       new FormaPagto { Descricao = "Dinheiro" });

                var chamada = PrimeiraChamada(new TeltevoDash.TeltevoDashSync.FormTeltevoDashSync(), escuta, "/api/formapagamento/insert");

                Assert.NotNull(chamada);
                Assert.Contains("\"Descricao\":\"Dinheiro\"", chamada.Item2);
                Assert.Contains("\"Ufoperador\":\"12345678000190\"", chamada.Item2);
            }
        }

        [Fact]
        public void RalriDex_pede_os_pedidos_pendentes_da_empresa_da_sua_integracao()
        {
            using (var escuta = new Escuta("{\"IsValid\":true,\"Data\":[]}"))
            {
                Salvar(new Integracoes { TipoIntegracao = "MercadoLivre", Url = escuta.Url, Empresa = "loja-7", Chave = "k", TempoSync = 60, HandleFiliais = filial });

                var chamada = PrimeiraChamada(new RalriDex.Sync.FormMainSync(), escuta, "/api/Consultar/ObterPedidosPendentes");

                Assert.NotNull(chamada);
                Assert.Contains("\"empresa\":\"loja-7\"", chamada.Item2);
            }
        }

        /// <summary>A new customer's street without a known type prefix takes the first one listed, and the street stays whole.</summary>
        [Fact]
        public void RalriDex_endereco_sem_sigla_conhecida_fica_com_a_primeira_sigla()
        {
            var rua = new SiglaLogradouro { Sigla = "R", Descricao = "Rua" };
            var pessoa = new Pessoas { Nome = "Ana" };
            Salvar(rua, pessoa);
            var pedido = new RalriDexApi.Dto.PedidoDto { Cliente = new RalriDexApi.Dto.ClienteDto { Endereco = "Sete de Setembro", Numero = "10", Cep = "01001-000" } };

            using (var form = new RalriDex.Sync.FormMainSync { managerBll = new Zalneren.BLL.EntityManagerBLL() })
            {
                var endereco = (PessoasComplemento)typeof(RalriDex.Sync.FormMainSync).GetMethod("incluirEndereco", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { pedido, filial, pessoa });

                Assert.Equal(rua.Handle, endereco.SigHandle.Handle);
                Assert.Equal("Sete de Setembro", endereco.Endereco);
            }
        }

        [Fact]
        public void PedidoWhatsApp_pede_os_pedidos_novos_do_site_da_sua_integracao()
        {
            using (var escuta = new Escuta("{\"IsValid\":true,\"Data\":[]}"))
            {
                filial.SiteName = "loja-whats";
                Salvar(filial, new Integracoes { TipoIntegracao = "Pedido Whatsapp", Url = escuta.Url, Empresa = "e", Chave = "k", TempoSync = 60, HandleFiliais = filial });

                var chamada = PrimeiraChamada(new PedidoWhats.Sync.FormPedidoWhatsSync(), escuta, "/pbl/pedido/GetAll");

                Assert.NotNull(chamada);
                Assert.Contains("\"site\":\"loja-whats\"", chamada.Item2);
            }
        }

        [Fact]
        public void PedidoWhatsApp_item_composto_soma_o_total_de_cada_adicional()
        {
            using (var escuta = new Escuta("{}"))
            {
                var vendedor = new Vendedores();
                var tipoPedido = new Tipopedido();
                var grupo = new Grupos2 { PossuiComposicao = true };
                var pizza = new Itens { Codigo = "10", Descricao = "Pizza", Gr2Handle = grupo };
                var borda = new Grupos2Excecoes { Excecao = "Borda", Gr2Handle = grupo };
                var forma = new FormaPagto { Descricao = "Dinheiro" };
                var condicao = new Condicoes { FpgtoHandle = forma };
                Salvar(vendedor, tipoPedido, grupo, pizza, borda, forma, condicao,
                       new Integracoes { TipoIntegracao = "Pedido Whatsapp", Url = escuta.Url, HandleFiliais = filial, TipoPedido = tipoPedido },
                       new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = escuta.Url });
                GlobalUsuario.Usuario = new Usuario { Login = "caixa", VenHandle = vendedor };
                var item = new Whats.PedidoItem { Sequencia = 1, HandleItem = pizza.Handle, ItemQuant = 1, ItemSubtotal = 30, ItemTotal = 30, ItemValor = 30,
                    Excecoes = new List<Whats.PedidoItemExcecoes> { new Whats.PedidoItemExcecoes { HandleGrupo2Excecao = borda.Handle, Quantidade = 2, Valor = 3, Total = 6 } } };

                // An order as the tray sync hands each new one to the manager: the pizza and two edges of 3.00.
                var retorno = new Zalneren.Forms.Util.PedidosWhatsApp.Manager().GerarPedido(new Whats.Pedido { Handle = 7, HandleCondicao = condicao.Handle,
                    Data = DateTime.Now, CliNome = "Ana", CliCep = "01001-000", TipoEntrega = "Retirada", Total = 36, Itens = new List<Whats.PedidoItem> { item } });

                Assert.True(retorno.IsValid, retorno.Message);
                Assert.Equal(36m, new EntityManagerNHibernate().List<WebPedidoItem>().Single().Total);
            }
        }
    }
}
