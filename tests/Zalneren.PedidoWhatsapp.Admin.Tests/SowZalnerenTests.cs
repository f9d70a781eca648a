using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Xunit;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    /// <summary>A SowZalneren seller signed in on the portal: her home page and the item pages' stock.</summary>
    public class SowZalnerenTests : IClassFixture<PortalHospedado>
    {
        private readonly DominioPortal portal;

        public SowZalnerenTests(PortalHospedado hospedado)
        {
            portal = hospedado.Dominio;
        }

        private string Entrar()
        {
            portal.UsarVendedorSow("joao", "123");
            var entrou = portal.Requisitar("POST", "/Usuario/LogOn", null, "Usuario=joao&Senha=123");
            Assert.True(entrou.Status == 302, entrou.Corpo);
            Assert.Equal("/SowZalneren/Home", entrou.Cabecalhos["Location"]);
            return Regex.Match(entrou.Cabecalhos["Set-Cookie"], "(\\.\\w+AUTH=[^;]+)").Groups[1].Value;
        }

        [Fact]
        public void Inicio_mostra_as_contagens_o_total_do_proximo_mes_os_avisos_e_a_filial()
        {
            var inicio = portal.Requisitar("GET", "/SowZalneren/Home", Entrar(), null);

            Assert.True(inicio.Status == 200, inicio.Corpo);
            Assert.Contains("Filial: Matriz Sow", inicio.Corpo);
            Assert.Contains("Vendas: 2", inicio.Corpo);
            Assert.Contains("Clientes: 1", inicio.Corpo);
            // The seller's two orders of next month, her budget aside.
            Assert.Matches("<td>" + DateTime.Today.AddMonths(1).ToString("MM/yy") + "</td>\\s*<td>120,75</td>", inicio.Corpo);
            Assert.Contains("Meta do mes: 50 pedidos", inicio.Corpo);
        }

        [Fact]
        public void Lista_e_pagina_do_item_mostram_o_estoque_o_pedido_em_aberto_e_o_disponivel()
        {
            var cookie = Entrar();
            var lista = portal.Requisitar("GET", "/SowZalneren/Item", cookie, null);
            var pagina = portal.Requisitar("GET", "/SowZalneren/Item/Details/" + Regex.Match(lista.Corpo, "/SowZalneren/Item/Details/(\\d+)").Groups[1].Value, cookie, null);

            // 10 in stock, 3 on the open order (the budget's 5 are no order), 7 available.
            Assert.True(lista.Status == 200, lista.Corpo);
            Assert.Matches("<td>DEPOSITO</td>\\s*<td>10,00</td>\\s*<td>3,00</td>\\s*<td>7,00</td>", lista.Corpo);
            Assert.True(pagina.Status == 200, pagina.Corpo);
            Assert.Matches("QuantidadeEstoque\">10,00<[\\s\\S]*QuantidadePedidoVenda\">3,00<[\\s\\S]*QuantidadeDisponivel\">7,00<", pagina.Corpo);
        }

        [Fact]
        public void Cliente_de_outra_filial_ou_do_Trade_nao_e_mostrado_alterado_nem_excluido_e_o_proprio_e_alterado()
        {
            var cookie = Entrar();
            var alheias = portal.UsarPessoasAlheias();
            var propria = Regex.Match(portal.Requisitar("GET", "/SowZalneren/Pessoa", cookie, null).Corpo, "/SowZalneren/Pessoa/Edit/(\\d+)").Groups[1].Value;
            // Her own customer's form gives the token that the posts carry.
            var formulario = portal.Requisitar("GET", "/SowZalneren/Pessoa/Edit/" + propria, cookie, null);
            var token = Regex.Match(formulario.Corpo, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;
            Resposta Postar(string acao, string handle) => portal.Requisitar("POST", "/SowZalneren/Pessoa/" + acao + "/" + handle, cookie + "; " + cookieToken,
                "__RequestVerificationToken=" + HttpUtility.UrlEncode(token) + "&Entidade.Handle=" + handle
                + "&Entidade.Nome=Alterado&Entidade.CnpjCpf=99999999999&Entidade.Telefone=4430001000&Entidade.Cep=87000000&Entidade.Cidade=Maringa&Entidade.Uf=PR&Entidade.Bairro=Centro");

            Assert.DoesNotContain("Outra Filial", portal.Requisitar("GET", "/SowZalneren/Pessoa/Details/" + alheias[0], cookie, null).Corpo);
            Assert.DoesNotContain("Outra Filial", portal.Requisitar("POST", "/SowZalneren/Pessoa/ValidacaoPessoaBloqueada", cookie, "handlePessoa=" + alheias[0]).Corpo);
            foreach (var handle in alheias)
            {
                Postar("Edit", handle.ToString());
                Postar("Delete", handle.ToString());
            }
            Assert.Equal(new[] { "Cliente", "Cliente da Outra Filial", "Cliente do Trade" }, portal.Pessoas());

            var salvo = Postar("Edit", propria);
            Assert.True(salvo.Status == 302, salvo.Corpo);
            Assert.Equal("/SowZalneren/Pessoa/Details/" + propria, salvo.Cabecalhos["Location"]);
            Assert.Contains("Alterado", portal.Requisitar("GET", salvo.Cabecalhos["Location"], cookie, null).Corpo);
        }

        [Fact]
        public void Pedido_enviado_por_email_leva_o_seu_total_na_mensagem()
        {
            var cookie = Entrar();
            var pasta = Path.Combine(Path.GetTempPath(), "pedido-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(pasta, "_pdf"));
            File.WriteAllText(Path.Combine(pasta, "pedido.repx"), "");
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // The branch's layout is stored with Windows separators; the PDF goes to its folder's _pdf.
            var pedido = portal.UsarEmailDoPedido(pasta + "\\pedido.repx", ((IPEndPoint)escuta.LocalEndpoint).Port);
            // An SMTP server that accepts one message and gives back its text.
            var mensagem = Task.Run(() =>
            {
                using (var cliente = escuta.AcceptTcpClient())
                {
                    var leitor = new StreamReader(cliente.GetStream());
                    var escritor = new StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var dados = new StringBuilder();
                    var corpo = false;
                    escritor.WriteLine("220 ok");
                    for (string linha; (linha = leitor.ReadLine()) != null && linha != "QUIT";)
                    {
                        if (corpo && linha != ".")
                        {
                            dados.AppendLine(linha);
                            continue;
                        }
                        corpo = linha == "DATA";
                        escritor.WriteLine(corpo ? "354 go" : "250 ok");
                    }
                    escritor.WriteLine("221 bye");
                    return dados.ToString();
                }
            });

            var resposta = portal.Requisitar("GET", "/SowZalneren/Pedido/Email/" + pedido, cookie, null);

            Assert.True(mensagem.Wait(TimeSpan.FromSeconds(30)), resposta.Corpo);
            escuta.Stop();
            Directory.Delete(pasta, true);
            Assert.Contains("Total: R$ 20,25", mensagem.Result);
        }
    }
}
