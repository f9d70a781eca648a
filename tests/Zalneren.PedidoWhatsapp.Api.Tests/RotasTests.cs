using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using Newtonsoft.Json.Linq;
using Xunit;
using Zalneren.PedidoWhatsapp.Api.App_Start;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    public class RotasTests
    {
        private static HttpResponseMessage Postar(HttpClient client, string rota, string json, string token = null)
        {
            var requisicao = new HttpRequestMessage(HttpMethod.Post, "http://localhost/" + rota) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
            if (token != null) requisicao.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
            return client.SendAsync(requisicao).Result;
        }

        /// <summary>The API served in memory from the application's own start pieces: its routes, settings and sign-in, and its kernel bindings.</summary>
        private static HttpClient Cliente()
        {
            var kernel = new StandardKernel();
            NinjectWebCommon.RegisterServices(kernel);
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            return new HttpClient(new HttpServer(config));
        }

        private static HttpResponseMessage PedirToken(HttpClient client, string login, string senha) =>
            client.PostAsync("http://localhost/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = login, ["password"] = senha })).Result;

        /// <summary>The orders' database on the PostgreSQL stand-in, with the tables of the context's model and its functions (the setup step's), emptied.</summary>
        internal static void BancoVazio()
        {
            using (var contexto = new ApiDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                Zalneren.EntityFramework.Setup.Program.Funcoes(contexto);
                contexto.Database.ExecuteSqlCommand("DELETE FROM Cobranca; DELETE FROM CupomDesconto; DELETE FROM Bairro; DELETE FROM HorarioFuncionamento; DELETE FROM Filial; "
                    + "DELETE FROM Usuario; DELETE FROM Condicao; DELETE FROM Item; DELETE FROM PedidoItem; DELETE FROM Pedido; DELETE FROM Grupo2; DELETE FROM IteTabFor");
            }
        }

        [Fact]
        public void Rotas_Leem_A_Loja_E_O_Cupom_Gravados_No_Banco()
        {
            BancoVazio();
            using (var contexto = new ApiDataContext())
            {
                var filial = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria", CnpjCpf = "11222333000181" };
                contexto.Filial.Add(filial);
                contexto.SaveChanges();
                contexto.CupomDesconto.Add(new CupomDesconto { HandleFilial = filial.Handle, Codigo = "DEZ", Plataforma = "WhatsApp", TipoCupom = "1", Valor = 10m, Ativo = 1, ValidadeInicial = DateTime.Today.AddDays(-1), ValidadeFinal = DateTime.Today.AddDays(1) });
                contexto.CupomDesconto.Add(new CupomDesconto { HandleFilial = filial.Handle, Codigo = "VELHO", Plataforma = "WhatsApp", TipoCupom = "1", Valor = 5m, Ativo = 1, ValidadeInicial = DateTime.Today.AddDays(-9), ValidadeFinal = DateTime.Today.AddDays(-2) });
                contexto.Bairro.Add(new Bairro { HandleFilial = filial.Handle, Nome = "Centro", Valor = 5m, Plataforma = "WhatsApp" });
                contexto.HorarioFuncionamento.Add(new HorarioFuncionamento { HandleFilial = filial.Handle, DiaSemana = (int)DateTime.Now.DayOfWeek, Abre = new DateTime(1900, 1, 1, 18, 0, 0), Fecha = new DateTime(1900, 1, 1, 23, 30, 0), Ativo = true });
                contexto.Filial.Add(new Filial { Nome = "Lanches", NomeSite = "lanches" });
                contexto.SaveChanges();
            }

            using (var client = Cliente())
            {
                // The shop by its site name, with today's opening hours and its neighbourhoods; a shop with no hours for today is refused.
                string loja = Postar(client, "api/Whats/GetBySiteNameHome", "{\"SiteName\":\"pizzaria\"}").Content.ReadAsStringAsync().Result;
                Assert.True(loja.Contains("\"Nome\":\"Pizzaria\"") && loja.Contains("\"Abre\":\"18:00\"") && loja.Contains("\"Nome\":\"Centro\""), loja);
                Assert.Contains("Não existe Horário de funcionamento", Postar(client, "api/Whats/GetBySiteNameHome", "{\"SiteName\":\"lanches\"}").Content.ReadAsStringAsync().Result);

                string cupom = Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"Pizzaria\",\"Cupom\":\"DEZ\"}").Content.ReadAsStringAsync().Result;
                Assert.Contains("\"Codigo\":\"DEZ\"", cupom);
                Assert.Contains("Cupom Expirado!", Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"pizzaria\",\"Cupom\":\"VELHO\"}").Content.ReadAsStringAsync().Result);
                Assert.Contains("Empresa não foi encontrada", Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"outra\",\"Cupom\":\"DEZ\"}").Content.ReadAsStringAsync().Result);

                // Actions are POST only.
                Assert.Equal(HttpStatusCode.MethodNotAllowed, client.GetAsync("http://localhost/api/Whats/GetBySiteName").Result.StatusCode);
            }
        }

        [Fact]
        public void Cardapio_Lista_Os_Itens_Com_O_Preco_Da_Tabela_Da_Loja()
        {
            BancoVazio();
            long xBurger;
            using (var contexto = new ApiDataContext())
            {
                var tabela = new Tabela { Descricao = "Balcão" };
                contexto.Tabela.Add(tabela);
                contexto.SaveChanges();
                var filial = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria", HandleTabela = tabela.Handle, Preco = 1 };
                contexto.Filial.Add(filial);
                contexto.SaveChanges();
                var lanches = new Grupo2 { HandleFilial = filial.Handle, Nome = "Lanches", Codigo = "1", Plataforma = "WhatsApp,Cardápio", PossuiComposicao = false, PossuiCaracteristicaItem = false };
                var pizzas = new Grupo2 { HandleFilial = filial.Handle, Nome = "Pizzas", Codigo = "2", Plataforma = "WhatsApp,Cardápio", PossuiComposicao = false, PossuiCaracteristicaItem = true };
                contexto.Grupo2.Add(lanches);
                contexto.Grupo2.Add(pizzas);
                contexto.SaveChanges();
                var lanche = new Item { HandleFilial = filial.Handle, HandleGrupo2 = lanches.Handle, Codigo = "10", Descricao = "X-Burger", Plataforma = "WhatsApp,Cardápio", PrecoValor = 20m };
                var pequena = new Item { HandleFilial = filial.Handle, HandleGrupo2 = pizzas.Handle, Codigo = "20", Descricao = "Pizza pequena", Plataforma = "WhatsApp,Cardápio", PrecoValor = 30m };
                contexto.Item.Add(lanche);
                contexto.Item.Add(pequena);
                contexto.Item.Add(new Item { HandleFilial = filial.Handle, HandleGrupo2 = pizzas.Handle, Codigo = "21", Descricao = "Pizza grande", Plataforma = "WhatsApp,Cardápio", PrecoValor = 45m });
                contexto.SaveChanges();
                contexto.IteTabFor.Add(new IteTabFor { HandleFilial = filial.Handle, HandleItem = lanche.Handle, HandleTabela = tabela.Handle, Valor11 = 18m });
                contexto.IteTabFor.Add(new IteTabFor { HandleFilial = filial.Handle, HandleItem = pequena.Handle, HandleTabela = tabela.Handle, Valor11 = 28m });
                contexto.Usuario.Add(new Usuario { Login = "gerente", Senha = "202CB962AC59075B964B07152D234B70", Role = "Administrador", Ativo = true });
                contexto.SaveChanges();
                xBurger = lanche.Handle;
            }

            using (var client = Cliente())
            {
                // The WhatsApp menu: an item at its stored price, a group of options at its lowest item price in the shop's table.
                var whats = JObject.Parse(Postar(client, "api/Whats/GetBySiteName", "{\"SiteName\":\"pizzaria\"}").Content.ReadAsStringAsync().Result);
                Assert.Equal(new[] { "Pizzas 28.00", "X-Burger 20.00" }, whats["Data"]["itens"].Select(i => i["descricao"] + " " + ((decimal)i["precoValor"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).OrderBy(d => d));
                // Each group at the lowest price of its own items.
                Assert.Equal(new[] { "Lanches 20.00", "Pizzas 28.00" }, whats["Data"]["lista"].Where(g => (long)g["handle"] > 0).Select(g => g["nome"] + " " + ((decimal)g["price"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));

                // A promotion of the WhatsApp menu only.
                using (var contexto = new ApiDataContext())
                {
                    contexto.PromocaoItem.Add(new PromocaoItem
                    {
                        HandleItem = xBurger, Plataforma = "WhatsApp", ValorPromocional = 15m, DataInicio = DateTime.Today.AddDays(-1), DataFim = DateTime.Today.AddDays(1),
                        HoraInicio = new DateTime(1900, 1, 1, 0, 0, 0), HoraFim = new DateTime(1900, 1, 1, 23, 59, 59),
                        Domingo = true, Segunda = true, Terca = true, Quarta = true, Quinta = true, Sexta = true, Sabado = true
                    });
                    contexto.SaveChanges();
                }

                // The menu site's: each item at its price in the shop's table, a group of options at its lowest item price.
                var token = (string)JObject.Parse(PedirToken(client, "gerente", "123").Content.ReadAsStringAsync().Result)["access_token"];
                var cardapio = JObject.Parse(Postar(client, "api/Filial/GetBySiteName", "{\"SiteName\":\"pizzaria\",\"Plataforma\":\"Cardápio\"}", token).Content.ReadAsStringAsync().Result);
                Assert.Equal(18m, (decimal)cardapio["Data"]["Item"].Single(i => (string)i["Descricao"] == "X-Burger")["PrecoValor"]);
                Assert.Equal(28m, (decimal)cardapio["Data"]["Item"].Single(i => (string)i["Descricao"] == "Pizzas")["PrecoValor"]);
            }
        }

        /// <summary>The shop, its payment condition and two items, and users with the password stored as the portal stores it (upper-case MD5).</summary>
        private static void LojaComUsuarios()
        {
            BancoVazio();
            using (var contexto = new ApiDataContext())
            {
                var filial = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria" };
                contexto.Filial.Add(filial);
                contexto.SaveChanges();
                contexto.Condicao.Add(new Condicao { HandleFilial = filial.Handle, Descricao = "Dinheiro", HandleTrade = 3 });
                contexto.Item.Add(new Item { HandleFilial = filial.Handle, Descricao = "Pizza calabresa", HandleTrade = 101 });
                contexto.Item.Add(new Item { HandleFilial = filial.Handle, Descricao = "Refrigerante", HandleTrade = 102 });
                contexto.Usuario.Add(new Usuario { Login = "gerente", Senha = "202CB962AC59075B964B07152D234B70", Role = "Administrador", Ativo = true });
                contexto.Usuario.Add(new Usuario { Login = "caixa", Senha = "250CF8B51C773F3F8DC8B4BE867A9A02", Role = "Operador", Ativo = true });
                contexto.Usuario.Add(new Usuario { Login = "antigo", Senha = "68053AF2923E00204C3CA7C6A3150CF7", Role = "Administrador", Ativo = false });
                contexto.SaveChanges();
            }
        }

        [Fact]
        public void Administrador_Com_Token_Grava_O_Pedido_Da_Loja_E_O_Le_De_Volta()
        {
            LojaComUsuarios();
            using (var client = Cliente())
            {
                var token = (string)JObject.Parse(PedirToken(client, "gerente", "123").Content.ReadAsStringAsync().Result)["access_token"];
                long condicao, calabresa, refrigerante;
                using (var contexto = new ApiDataContext())
                {
                    condicao = contexto.Condicao.Single().Handle;
                    calabresa = contexto.Item.Single(i => i.HandleTrade == 101).Handle;
                    refrigerante = contexto.Item.Single(i => i.HandleTrade == 102).Handle;
                }
                var pedido = new JObject
                {
                    ["HandleCondicao"] = condicao, ["Data"] = "2025-06-01T19:30:00", ["CliNome"] = "Joana", ["CliFone"] = "44999990000", ["Total"] = 48m,
                    ["Itens"] = new JArray(
                        new JObject { ["HandleItem"] = calabresa, ["Sequencia"] = 1, ["ItemDescricao"] = "Pizza calabresa", ["ItemQuant"] = 1m, ["ItemValor"] = 40m, ["ItemTotal"] = 40m, ["Excecoes"] = new JArray() },
                        new JObject { ["HandleItem"] = refrigerante, ["Sequencia"] = 2, ["ItemDescricao"] = "Refrigerante", ["ItemQuant"] = 2m, ["ItemValor"] = 4m, ["ItemTotal"] = 8m, ["Excecoes"] = new JArray() })
                };

                var gravado = JObject.Parse(Postar(client, "api/Pedido/Insert", new JObject { ["SiteName"] = "Pizzaria", ["Entity"] = pedido }.ToString(), token).Content.ReadAsStringAsync().Result);
                Assert.True((bool)gravado["IsValid"], gravado.ToString());

                var lido = JObject.Parse(Postar(client, "api/Pedido/GetByHandle", "{\"Handle\":" + gravado["Data"] + "}", token).Content.ReadAsStringAsync().Result)["Data"];
                Assert.Equal("Joana", (string)lido["CliNome"]);
                Assert.Equal(3, (int)lido["HandleCondicao"]);
                Assert.Equal(new[] { "101 x 1.00", "102 x 2.00" }, lido["Itens"].Select(i => i["HandleItem"] + " x " + ((decimal)i["ItemQuant"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));

                // The customer's orders by name and phone, from the given SQL (COALESCE over the groups' bit columns).
                var historico = JObject.Parse(Postar(client, "api/Whats/GetPedidosByNomeTelefone", "{\"SiteName\":\"pizzaria\",\"CliNome\":\"Joana\",\"CliFone\":\"44999990000\"}").Content.ReadAsStringAsync().Result);
                Assert.Equal(new[] { "Pizza calabresa", "Refrigerante" }, historico["Data"].Single()["Produtos"].Select(p => (string)p["Produto"]));
            }
        }

        [Fact]
        public void Token_Recusado_A_Senha_Errada_E_Ao_Usuario_Inativo_Rotas_Recusadas_Sem_Token_Ou_Fora_Do_Papel()
        {
            LojaComUsuarios();
            using (var client = Cliente())
            {
                foreach (var (login, senha) in new[] { ("gerente", "errada"), ("antigo", "789") })
                {
                    var recusado = PedirToken(client, login, senha);
                    Assert.Equal(HttpStatusCode.BadRequest, recusado.StatusCode);
                    Assert.Equal("invalid_grant", (string)JObject.Parse(recusado.Content.ReadAsStringAsync().Result)["error"]);
                }

                Assert.Equal(HttpStatusCode.Unauthorized, Postar(client, "api/Bairro/GetAll", "{\"SiteName\":\"pizzaria\"}").StatusCode);
                var operador = (string)JObject.Parse(PedirToken(client, "caixa", "456").Content.ReadAsStringAsync().Result)["access_token"];
                Assert.Equal(HttpStatusCode.OK, Postar(client, "api/Bairro/GetAll", "{\"SiteName\":\"pizzaria\"}", operador).StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, Postar(client, "api/Pedido/Insert", "{\"SiteName\":\"pizzaria\"}", operador).StatusCode);
            }
        }

        [Fact]
        public void Cobranca_Lida_So_Com_Token_E_O_Retorno_Do_Pagamento_Recebido_Sem_Ele()
        {
            LojaComUsuarios();
            using (var contexto = new ApiDataContext())
            {
                var pedido = new Pedido { HandleFilial = contexto.Filial.Single().Handle, CliNome = "Joana" };
                contexto.Pedido.Add(pedido);
                contexto.SaveChanges();
                contexto.Cobranca.Add(new Cobranca { HandlePedido = pedido.Handle, Id = "ch_1", Situacao = "pending" });
                contexto.SaveChanges();
            }

            using (var client = Cliente())
            {
                // The charge is refused without a token and read with a user's.
                Assert.Equal(HttpStatusCode.Unauthorized, Postar(client, "api/PagamentoOnLine/GetBySituacaoCobranca", "{\"CobrancaId\":\"ch_1\"}").StatusCode);
                var operador = (string)JObject.Parse(PedirToken(client, "caixa", "456").Content.ReadAsStringAsync().Result)["access_token"];
                var lida = JObject.Parse(Postar(client, "api/PagamentoOnLine/GetBySituacaoCobranca", "{\"CobrancaId\":\"ch_1\"}", operador).Content.ReadAsStringAsync().Result);
                Assert.Equal("pending", (string)lida["Data"]["Situacao"]);

                // The gateway's postback comes without a token.
                var retorno = JObject.Parse(Postar(client, "api/PagamentoOnLine/PaymentReturnPagarMe", "{\"data\":{\"id\":\"ch_1\",\"status\":\"paid\"}}").Content.ReadAsStringAsync().Result);
                Assert.True((bool)retorno["IsValid"], retorno.ToString());
            }
        }
    }
}
