using System;
using System.Text.RegularExpressions;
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
    }
}
