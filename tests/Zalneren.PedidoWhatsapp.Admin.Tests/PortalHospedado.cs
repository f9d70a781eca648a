using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using Newtonsoft.Json;
using Ninject;
using Ninject.Web.Common;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    /// <summary>
    /// The portal folder (Web.config, Global.asax, Views, bin) started by ASP.NET in its own
    /// application domain, as the web server starts it; requests go through HttpRuntime.
    /// </summary>
    public sealed class PortalHospedado : IDisposable
    {
        public PortalHospedado()
        {
            var raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !Directory.Exists(Path.Combine(raiz, "027_ZalnerenPedidoWhatsappAdminPorta")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            raiz = Path.Combine(raiz, "027_ZalnerenPedidoWhatsappAdminPorta");
            // ASP.NET loads the host class (and the setup step that loads the database functions) from the application's bin folder.
            foreach (var assembly in new[] { typeof(PortalHospedado).Assembly, typeof(Zalneren.EntityFramework.Setup.Program).Assembly })
                File.Copy(assembly.Location, Path.Combine(raiz, "bin", Path.GetFileName(assembly.Location)), true);
            Dominio = (DominioPortal)ApplicationHost.CreateApplicationHost(typeof(DominioPortal), "/", raiz);
            // The first request starts the application (NinjectWebCommon, Application_Start).
            Dominio.Requisitar("GET", "/Usuario/LogOn", null, null);
        }

        public DominioPortal Dominio { get; }

        public void Dispose() => Dominio.Encerrar();
    }

    [Serializable]
    public class Resposta
    {
        public int Status;
        public Dictionary<string, string> Cabecalhos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Corpo;
    }

    /// <summary>Lives in the portal's application domain.</summary>
    public class DominioPortal : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public static List<Bairro> Bairros = new List<Bairro>();
        public static List<Bairro> Atualizados = new List<Bairro>();

        /// <summary>The bairros the business layer answers with, in place of the database.</summary>
        public void UsarBairros(long[] handles, string[] nomes)
        {
            Bairros = handles.Select((h, i) => new Bairro { Handle = h, Nome = nomes[i] }).ToList();
            Atualizados.Clear();
            if (!ligado)
            {
                new Bootstrapper().Kernel.Bind<BusinessLayerModel<Bairro>>().ToMethod(c => new BairrosDoTeste());
                ligado = true;
            }
        }

        private static bool ligado;

        /// <summary>The SowZalneren orders (by handle and situation) and branch 1, in place of the database.</summary>
        public void UsarPedidos(long[] handles, Zalneren.PedidoWhatsapp.Admin.Model.Enum.SituacaoEnum[] situacoes)
        {
            EmMemoria<Pedido>.Lista = handles.Select((h, i) => new Pedido { Handle = h, HandleFilial = 1, Situacao = situacoes[i] }).ToList();
            EmMemoria<Filial>.Lista = new List<Filial> { new Filial { Handle = 1 } };
            var kernel = new Bootstrapper().Kernel;
            kernel.Bind<BusinessLayerModel<Pedido>>().ToMethod(c => new EmMemoria<Pedido>());
            kernel.Bind<BusinessLayerModel<Filial>>().ToMethod(c => new EmMemoria<Filial>());
        }

        private class EmMemoria<T> : BusinessLayerModel<T> where T : BaseEntity
        {
            public static List<T> Lista = new List<T>();

            public override IQueryable<T> Consultar(System.Linq.Expressions.Expression<Func<T, bool>> filter = null)
                => filter == null ? Lista.AsQueryable() : Lista.AsQueryable().Where(filter);
        }

        /// <summary>
        /// The portal's database (its Web.config's WebApiConectionString, on the PostgreSQL stand-in)
        /// with the tables of the portal's model, a user of the panel and a city.
        /// </summary>
        public long UsarBanco(string login, string senha)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                contexto.Database.ExecuteSqlCommand(((System.Data.Entity.Infrastructure.IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("DELETE FROM Cidade; DELETE FROM RamoAtividade; DELETE FROM Item; DELETE FROM Usuario WHERE Login = @p0", login);
                var usuario = new Usuario { Login = login, Nome = "Maria", Role = "Administrador", Solucao = "Portal", Vendedor_SowZalneren = 1, HandleFilial = 1,
                    Senha = Zalneren.PedidoWhatsapp.Admin.Infra.Cripitografia.GetMd5Hash(System.Security.Cryptography.MD5.Create(), senha).ToUpper() };
                var cidade = new Cidade { Nome = "Maringa", UF = "PR", Ibge = "4115200", HandleFilial = 1 };
                contexto.Set<Usuario>().Add(usuario);
                contexto.Set<Cidade>().Add(cidade);
                contexto.SaveChanges();
                return cidade.Handle;
            }
        }

        /// <summary>
        /// The portal's database with its functions (as the setup step loads them) and a SowZalneren seller of
        /// a branch: a customer of hers, a notice, an item with 10 in stock in stock branch 10, an order type
        /// that reserves stock there, her two orders of next month (100.50 with 3 of the item, 20.25) and a
        /// budget with 5 of the item.
        /// </summary>
        public void UsarVendedorSow(string login, string senha)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                contexto.Database.ExecuteSqlCommand(((System.Data.Entity.Infrastructure.IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                Zalneren.EntityFramework.Setup.Program.Funcoes(contexto);
                contexto.Database.ExecuteSqlCommand("DELETE FROM PedidoItem; DELETE FROM Pedido; DELETE FROM Estoque; DELETE FROM TipoPedido; DELETE FROM Pessoa; "
                    + "DELETE FROM MensagemSowZalneren; DELETE FROM Filial; DELETE FROM Item; DELETE FROM Usuario WHERE Login = @p0", login);
                var filial = new Filial { Nome = "Matriz Sow", HandleTabela = 1 };
                contexto.Set<Filial>().Add(filial);
                contexto.SaveChanges();

                var sow = Zalneren.PedidoWhatsapp.Admin.Model.Enum.PlataformaEnum.SowZalneren;
                var usuario = new Usuario { Login = login, Nome = "Joao", Role = "Operador", Solucao = "SowZalneren", Vendedor_SowZalneren = 1, HandleFilial = filial.Handle,
                    HandleFilialTrade = 10, Plataforma = sow, Senha = Zalneren.PedidoWhatsapp.Admin.Infra.Cripitografia.GetMd5Hash(System.Security.Cryptography.MD5.Create(), senha).ToUpper() };
                contexto.Set<Usuario>().Add(usuario);
                contexto.SaveChanges();
                var pessoa = new Pessoa { Nome = "Cliente", HandleUsuario = usuario.Handle, HandleFilial = filial.Handle, Plataforma = sow };
                var tipo = new TipoPedido { Descricao = "VENDA", ReservaEstoque = true, HandleFilialPedido = 10, HandleFilial = filial.Handle, Plataforma = sow };
                var item = new Item { Codigo = "001", Descricao = "PARAFUSO", HandleFilial = filial.Handle, Plataforma = sow, Composicao = false, NaoPermiteDesconto = false };
                var proximoMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
                Pedido NovoPedido(decimal total, SituacaoEnum situacao, Usuario vendedor) => new Pedido { Data = proximoMes.AddDays(4), Total = total, Situacao = situacao,
                    Vendedor = vendedor, Pessoa = pessoa, TipoPedido = tipo, HandleFilial = filial.Handle, Plataforma = sow };
                contexto.Set<Estoque>().Add(new Estoque { Item = item, Filial = filial, HandleFilialEstoque = 10, NomeFilialEstoque = "DEPOSITO", QuantidadeEstoque = 10, Plataforma = sow });
                contexto.Set<PedidoItem>().Add(new PedidoItem { Pedido = NovoPedido(100.50m, SituacaoEnum.Finalizado, usuario), Item = item, ItemQuant = 3, HandleFilial = filial.Handle, Plataforma = sow });
                contexto.Set<Pedido>().Add(NovoPedido(20.25m, SituacaoEnum.EmDigitacao, usuario));
                contexto.Set<PedidoItem>().Add(new PedidoItem { Pedido = NovoPedido(12.50m, SituacaoEnum.Orcamento, null), Item = item, ItemQuant = 5, HandleFilial = filial.Handle, Plataforma = sow });
                contexto.Set<MensagemSowZalneren>().Add(new MensagemSowZalneren { Usuario = usuario, Mensagem = "Meta do mes: 50 pedidos", DataFinal = DateTime.Today.AddDays(10), Plataforma = sow });
                contexto.SaveChanges();
            }
        }

        /// <summary>A customer of another branch and a customer of the seller's branch synced with Trade; their handles.</summary>
        public long[] UsarPessoasAlheias()
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                var filial = contexto.Set<Filial>().Single(f => f.Nome == "Matriz Sow").Handle;
                var sow = Zalneren.PedidoWhatsapp.Admin.Model.Enum.PlataformaEnum.SowZalneren;
                var outra = new Pessoa { Nome = "Cliente da Outra Filial", HandleFilial = filial + 1, Plataforma = sow };
                var sincronizada = new Pessoa { Nome = "Cliente do Trade", HandleFilial = filial, HandleTrade = 5, Plataforma = sow };
                contexto.Set<Pessoa>().AddRange(new[] { outra, sincronizada });
                contexto.SaveChanges();
                return new[] { outra.Handle, sincronizada.Handle };
            }
        }

        /// <summary>
        /// The seller's order of 20.25, numbered 7, made ready to e-mail: her customer's address, a price table of her branch, and the
        /// branch's message with the total, report layout and SMTP server on a loopback port; its handle.
        /// </summary>
        public long UsarEmailDoPedido(string layout, int porta)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                var pedido = contexto.Set<Pedido>().Single(p => p.Total == 20.25m);
                var filial = contexto.Set<Filial>().Single(f => f.Handle == pedido.HandleFilial);
                pedido.Numero = 7;
                filial.MensagemPedidoEmail = "Total: *total_pedido";
                filial.PathRelPedidoSowZalneren = layout;
                filial.EmailHost = "127.0.0.1";
                filial.EmailPorta = porta;
                filial.EmailUsuario = "loja@exemplo.com";
                pedido.Pessoa.Email = "cliente@exemplo.com";
                pedido.TabelaPreco = new Tabela { Descricao = "VAREJO", Filial = filial, Plataforma = PlataformaEnum.SowZalneren };
                contexto.SaveChanges();
                return pedido.Handle;
            }
        }

        /// <summary>The names of the customers as stored.</summary>
        public string[] Pessoas()
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
                return contexto.Set<Pessoa>().OrderBy(p => p.Nome).Select(p => p.Nome).ToArray();
        }

        public string[] Cidades()
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
                return contexto.Set<Cidade>().Select(c => c.Nome).ToArray();
        }

        /// <summary>An item of branch 1 with both of its boxes false.</summary>
        public long UsarItem(string descricao)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                var item = new Item { Descricao = descricao, HandleFilial = 1, Composicao = false, NaoPermiteDesconto = false };
                contexto.Set<Item>().Add(item);
                contexto.SaveChanges();
                return item.Handle;
            }
        }

        /// <summary>A price formula of branch 1.</summary>
        public long UsarFormula(string descricao)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                var formula = new Formula { Descricao = descricao, HandleFilial = 1 };
                contexto.Set<Formula>().Add(formula);
                contexto.SaveChanges();
                return formula.Handle;
            }
        }

        /// <summary>The item's Composicao and NaoPermiteDesconto as stored ("" for NULL).</summary>
        public string MarcacoesDoItem(long handle)
        {
            string conexao = System.Configuration.ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;
            using (var contexto = new Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto.DataContext(conexao))
            {
                var item = contexto.Set<Item>().Single(i => i.Handle == handle);
                return item.Composicao + "|" + item.NaoPermiteDesconto;
            }
        }

        public string[] BairrosAtualizados() => Atualizados.Select(b => b.Handle + "|" + b.Nome + "|" + b.Valor + "|" + b.Ordem).ToArray();

        /// <summary>The sign-in cookie that UsuarioController.LogOn would give this user.</summary>
        public string CookieDeAcesso(string login, string role)
        {
            var acesso = JsonConvert.SerializeObject(new Acesso { UsuarioId = 1, UsuarioLogin = login, UsuarioNome = login, Role = role, HandleFilial = 1 });
            return FormsAuthentication.FormsCookieName + "=" + FormsAuthentication.Encrypt(new FormsAuthenticationTicket(acesso, false, 30));
        }

        public Resposta Requisitar(string metodo, string caminho, string cookies, string formulario)
        {
            var saida = new StringWriter();
            var requisicao = new Requisicao(metodo, caminho, cookies, formulario, saida);
            HttpRuntime.ProcessRequest(requisicao);
            requisicao.Concluida.WaitOne(TimeSpan.FromSeconds(60));
            requisicao.Resposta.Corpo = Encoding.UTF8.GetString(requisicao.Corpo.ToArray());
            return requisicao.Resposta;
        }

        public void Encerrar() => HttpRuntime.UnloadAppDomain();

        private class BairrosDoTeste : BusinessLayerModel<Bairro>
        {
            public override IQueryable<Bairro> Consultar(System.Linq.Expressions.Expression<Func<Bairro, bool>> filter = null)
            {
                var lista = Bairros.AsQueryable();
                return filter == null ? lista : lista.Where(filter);
            }

            public override RetornoApi Update(Bairro entity)
            {
                Atualizados.Add(entity);
                return new RetornoApi(true);
            }
        }
    }

    internal class Requisicao : SimpleWorkerRequest
    {
        private readonly string metodo, cookies;
        private readonly byte[] formulario;

        public Requisicao(string metodo, string caminho, string cookies, string formulario, TextWriter saida)
            : base(caminho.Split('?')[0].TrimStart('/'), caminho.Contains("?") ? caminho.Split('?')[1] : "", saida)
        {
            this.metodo = metodo;
            this.cookies = cookies;
            this.formulario = formulario == null ? null : Encoding.UTF8.GetBytes(formulario);
        }

        public Resposta Resposta { get; } = new Resposta();
        public MemoryStream Corpo { get; } = new MemoryStream();
        public System.Threading.ManualResetEvent Concluida { get; } = new System.Threading.ManualResetEvent(false);

        public override string GetHttpVerbName() => metodo;

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderCookie)
                return cookies;
            if (index == HeaderContentType && formulario != null)
                return "application/x-www-form-urlencoded";
            if (index == HeaderContentLength && formulario != null)
                return formulario.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override byte[] GetPreloadedEntityBody() => formulario;
        public override bool IsEntireEntityBodyIsPreloaded() => formulario != null;
        public override int GetTotalEntityBodyLength() => formulario?.Length ?? 0;
        public override int GetPreloadedEntityBodyLength() => formulario?.Length ?? 0;

        public override void SendStatus(int statusCode, string statusDescription) => Resposta.Status = statusCode;
        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        public override void SendUnknownResponseHeader(string name, string value)
        {
            Resposta.Cabecalhos[name] = Resposta.Cabecalhos.TryGetValue(name, out var antes) ? antes + "; " + value : value;
        }
        public override void SendResponseFromMemory(byte[] data, int length) => Corpo.Write(data, 0, length);
        public override void EndOfRequest() => Concluida.Set();
    }
}
