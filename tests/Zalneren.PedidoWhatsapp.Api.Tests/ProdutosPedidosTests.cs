using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using Xunit;
using Zalneren.PedidoWhatsapp.Api.App_Start;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    /// <summary>
    /// The marketplace's product search filtered by part of a name (RalriDex/GetProdutos) and the shop's order list
    /// (Pedido/GetAll, which reads each order's condition and items while the orders are still being read), called with
    /// the administrator's token on the orders' database.
    /// </summary>
    public class ProdutosPedidosTests
    {
        private readonly HttpClient cliente;
        private readonly long filial;

        public ProdutosPedidosTests()
        {
            RotasTests.BancoVazio();
            using (var contexto = new ApiDataContext())
            {
                var loja = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria" };
                contexto.Filial.Add(loja);
                contexto.SaveChanges();
                filial = loja.Handle;
                contexto.Usuario.Add(new Usuario { Login = "gerente", Senha = "202CB962AC59075B964B07152D234B70", Role = "Administrador", Ativo = true });
                contexto.SaveChanges();
            }
            var kernel = new StandardKernel();
            NinjectWebCommon.RegisterServices(kernel);
            // One context for the calls, as NinjectWebCommon.CreateKernel binds it for a request.
            kernel.Bind<ApiDataContext>().ToSelf().InSingletonScope();
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            cliente = new HttpClient(new HttpServer(config));
            var token = cliente.PostAsync("http://localhost/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "gerente", ["password"] = "123" })).Result;
            cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", (string)JObject.Parse(token.Content.ReadAsStringAsync().Result)["access_token"]);
        }

        private JObject Postar(string rota, JObject corpo)
            => JObject.Parse(cliente.PostAsync("http://localhost/" + rota, new StringContent(corpo.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

        [Fact]
        public void Produtos_Filtrados_Por_Parte_Do_Nome()
        {
            using (var contexto = new ApiDataContext())
            {
                foreach (var descricao in new[] { "Pizza Calabresa", "Refrigerante Lata", "Mini pizza doce" })
                    contexto.Item.Add(new Item { HandleFilial = filial, Descricao = descricao, Plataforma = "WhatsApp", VendaValor = 10m });
                contexto.SaveChanges();
            }

            var produtos = Postar("api/RalriDex/GetProdutos", new JObject { ["produto"] = "PIZZA", ["skip"] = 0, ["take"] = 10, ["listaItemClassificacao"] = new JArray() });
            Assert.True((bool?)produtos["IsValid"] == true, produtos.ToString());
            Assert.Equal(new[] { "Mini pizza doce", "Pizza Calabresa" }, produtos["Data"]["Produtos"].Select(p => (string)p["Descricao"]));

            // Three products, two a page: the last page holds one.
            var pagina = Postar("api/RalriDex/GetProdutos", new JObject { ["skip"] = 0, ["take"] = 2, ["listaItemClassificacao"] = new JArray() });
            Assert.Equal(3, (int)pagina["Data"]["TotalReg"]);
            Assert.Equal(2, (int)pagina["Data"]["TotalPag"]);
        }

        [Fact]
        public void Lista_De_Pedidos_Da_Loja_Com_Sua_Condicao_E_Itens()
        {
            using (var contexto = new ApiDataContext())
            {
                var condicao = new Condicao { HandleFilial = filial, Descricao = "Dinheiro", HandleTrade = 3 };
                var pizza = new Item { HandleFilial = filial, Descricao = "Pizza calabresa", HandleTrade = 101 };
                contexto.Condicao.Add(condicao);
                contexto.Item.Add(pizza);
                contexto.SaveChanges();
                foreach (var (cliente, quantidade) in new[] { ("Joana", 1m), ("Pedro", 2m) })
                {
                    var pedido = new Pedido { HandleFilial = filial, Plataforma = "WhatsApp", HandleCondicao = condicao.Handle, Data = new DateTime(2026, 12, 1), CliNome = cliente };
                    contexto.Pedido.Add(pedido);
                    contexto.SaveChanges();
                    contexto.PedidoItem.Add(new PedidoItem { HandlePedido = pedido.Handle, HandleItem = pizza.Handle, Sequencia = 1, ItemDescricao = "Pizza calabresa", ItemQuant = quantidade, ItemValor = 40m, ItemTotal = 40m * quantidade });
                    contexto.SaveChanges();
                }
            }

            var pedidos = Postar("api/Pedido/GetAll", new JObject { ["SiteName"] = "pizzaria" });
            Assert.True((bool?)pedidos["IsValid"] == true, pedidos.ToString());
            Assert.Equal(new[] { "Joana 3 101 x 1", "Pedro 3 101 x 2" },
                pedidos["Data"].Select(p => p["CliNome"] + " " + p["HandleCondicao"] + " " + string.Join(",", p["Itens"].Select(i => i["HandleItem"] + " x " + ((decimal)i["ItemQuant"]).ToString("0", System.Globalization.CultureInfo.InvariantCulture)))).OrderBy(p => p));
        }
    }
}
