using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.FrenteLoja;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The storefront sale screen, opened as the seller screen opens it for a sale, lists the
    /// active payment forms and the conditions of the one it stands on.
    /// </summary>
    public class FrenteLojaTests : IClassFixture<BancoPesquisaFixture>
    {
        [Fact]
        public void VendaAbreComAsFormasDePagamento()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            // The user's branch, handed over loaded (a branch proxy fails once the screen clears the session: README).
            var filial = new SigFiliais { Nome = "Loja", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            GlobalUsuario.FilialPadraoUsuario = filial;
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (65, 'NFC-e'), (165, 'Pedido Cupom')");
            var tipoNota = new Tiponota { Descricao = "VENDA CUPOM", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(65) };
            em.InsertAutoTransaction(tipoNota);
            var tipoPedido = new Tipopedido { Descricao = "Cupom", TnoHandle = tipoNota, Preco = "1", Modelo = em.Load<Modelos>(165) };
            em.InsertAutoTransaction(tipoPedido);
            var consumidor = new Pessoas { FilHandle = filial, Codigo = 90, Nome = "CONSUMIDOR", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(consumidor);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = consumidor, Cobranca = 1 });
            var vendedor = new Vendedores { Apelido = "Balcão", Nome = "Balcão" };
            em.InsertAutoTransaction(vendedor);
            var config = new PdvConfigFilial { HandleFiliais = filial, HandleTipoPedidoCupom = tipoPedido, HandleTipoNotaCupom = tipoNota, HandleConsumidor = consumidor, HandleVendedor = vendedor };
            em.InsertAutoTransaction(config);
            em.InsertAutoTransaction(new PdvConfig { Descricao = "PDV", HandleConsumidor = consumidor });
            // The NF-e presence indicators the screen lists, as the setup step makes them.
            Zalneren.Trade.Setup.TradeBanco.CriarIndicadoresPresenca();
            foreach (var nome in new[] { "DINHEIRO", "CARTAO" })
            {
                var forma = new FormaPagto { Descricao = nome };
                em.InsertAutoTransaction(forma);
                em.InsertAutoTransaction(new Condicoes { Descricao = nome + " A VISTA", FpgtoHandle = forma, Classificacao = "Ambas", ParcCentavo = 1 });
            }

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormFrenteLojaLancamento { _modeloPedido = "Venda", _filial = filial, _pdvConfigFilial = config, _vendedor = vendedor })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                Assert.True(tela.Visible);
                var formas = Tela.Campo<BindingSource>(tela, "bsFormaPagto");
                var condicoes = Tela.Campo<BindingSource>(tela, "bsCondicoesPagto");
                Assert.Equal(new[] { "CARTAO", "DINHEIRO" }, formas.List.Cast<FormaPagto>().Select(f => f.Descricao).OrderBy(d => d));
                Assert.Equal(new[] { ((FormaPagto)formas.Current).Descricao + " A VISTA" }, condicoes.List.Cast<Condicoes>().Select(c => c.Descricao));
                formas.Position = 1 - formas.Position;
                Assert.Equal(new[] { ((FormaPagto)formas.Current).Descricao + " A VISTA" }, condicoes.List.Cast<Condicoes>().Select(c => c.Descricao));
                tela.Close();
            }
            Assert.Empty(mensagens);
        }
    }
}
