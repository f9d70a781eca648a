using System;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Util.Foods;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Moving a delivery order onto a table (Util/Foods, as the pending-orders list runs it) over
    /// the stand-in database: the free table is taken and the order loses its delivery charge; an
    /// occupied table is refused and nothing changes.
    /// </summary>
    public class FoodsTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        private static GPedidos PedidoDelivery(EntityManagerBLL em, SigFiliais filial, Tipopedido tipoMesa)
        {
            var vendedor = new Vendedores { Apelido = "Garçom" };
            em.InsertAutoTransaction(vendedor);
            var pedido = new GPedidos { FilHandle = filial, VenHandle = vendedor, CliNome = "Cliente Delivery", FoodsDelivery = true, Total = 50m, ValorFrete = 8m };
            em.InsertAutoTransaction(pedido);
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IHora = new DateTime(2026, 12, 14, 20, 15, 0), RatFrete = 8m });
            em.InsertAutoTransaction(new GPedidosParc { GpeHandle = pedido, Valor = 50m, ValorTroco = 10m });
            return pedido;
        }

        [Fact]
        public void PedidoDeliveryVaiParaMesaLivreSemFreteEAMesaOcupadaERecusada()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Foods", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            var tipoNota = new Tiponota();
            em.InsertAutoTransaction(tipoNota);
            var tipoMesa = new Tipopedido { Descricao = "Mesa", TnoHandle = tipoNota, IndicadorPresenca = 1 };
            em.InsertAutoTransaction(tipoMesa);
            em.InsertAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleTipoPedidoMesa = tipoMesa });
            var livre = new FoodsMesas { Codigo = "7", Status = "LIVRE", Ativo = true };
            var ocupada = new FoodsMesas { Codigo = "8", Status = "OCUPADA", Ativo = true };
            em.InsertAutoTransaction(livre);
            em.InsertAutoTransaction(ocupada);
            var pedido = PedidoDelivery(em, filial, tipoMesa);

            var erro = Assert.Throws<Exception>(() => new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Mesa, em).Executar(8, pedido.Handle));
            Assert.Contains("a mesa deve estar liberada", erro.Message);
            em.Clear();
            Assert.Equal(8m, em.Load<GPedidos>(pedido.Handle).ValorFrete);

            Assert.True(new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Mesa, em).Executar(7, pedido.Handle));
            em.Clear();
            var mesa = em.Load<FoodsMesas>(livre.Handle);
            var migrado = em.Load<GPedidos>(pedido.Handle);
            Assert.Equal("OCUPADA", mesa.Status);
            Assert.Equal(pedido.Handle, mesa.GpeHandle);
            Assert.Equal("Cliente Delivery", mesa.NomePessoa);
            Assert.Equal(42m, migrado.Total);
            Assert.Equal(0m, migrado.ValorFrete);
            Assert.False(migrado.FoodsDelivery);
            Assert.Equal(livre.Handle, migrado.FoodsMesaHandle);
            Assert.Equal(tipoMesa.Handle, migrado.TpedHandle.Handle);
            Assert.Equal((short)1, migrado.IndicadorPresenca);
            Assert.All(em.Consultar<GPedidosParc>(p => p.GpeHandle.Handle == pedido.Handle), p => Assert.Equal(0m, p.Valor));
        }
    }
}
namespace Zalneren.Trade.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Zalneren.Forms.Forms.Foods;
    using Tela = Zalneren.Bi.Tests.Tela;

    /// <summary>
    /// The Foods payment screen as the counter order opens it: the order's total comes from its
    /// items still to pay; saving with no amount on any payment line is refused; an amount split
    /// between two conditions becomes each condition's instalments (p_Gera_Parcelas), the change on
    /// the cash one.
    /// </summary>
    public class FoodsPagamentoTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        private readonly List<string> mensagens = new List<string>();

        private static Condicoes Condicao(EntityManagerBLL em, string descricao, string tipo, params short[] dias)
        {
            var forma = new FormaPagto { Descricao = descricao, NfceYa02TPag = tipo };
            em.InsertAutoTransaction(forma);
            var condicao = new Condicoes { Descricao = descricao, VisivelModuloFoods = true, FpgtoHandle = forma, ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            foreach (var dia in dias)
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dia });
            return condicao;
        }

        /// <summary>A counter order of two X-BURGER at 10.00 for a customer, on the payment screen with its note type chosen.</summary>
        private FormFoodsPedidoPagamento Tela(EntityManagerBLL em, out TempPedidos pedido)
        {
            Zalneren.Bi.Tests.Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m });
            var filial = new SigFiliais { Nome = "Foods", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            // The note types of the Foods screens are those of model 51 (enumTipoNotaModelo).
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (51, 'Foods') on conflict do nothing");
            var tipoNota = new Tiponota { Descricao = "VENDA FOODS", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(51) };
            em.InsertAutoTransaction(tipoNota);
            var tipoPedido = new Tipopedido { Descricao = "Balcão", TnoHandle = tipoNota };
            em.InsertAutoTransaction(tipoPedido);
            var cliente = new Pessoas { Nome = "Cliente Balcão" };
            em.InsertAutoTransaction(cliente);
            pedido = new TempPedidos { FilHandle = filial, TPedHandle = tipoPedido, PesHandle = cliente };
            em.InsertAutoTransaction(pedido);
            var lanche = new Itens { Descricao = "X-BURGER" };
            em.InsertAutoTransaction(lanche);
            em.InsertAutoTransaction(new TempPedidosItem { GpeHandle = pedido, IteHandle = lanche, ItemDescricao = "X-BURGER", ItemQuant = 2, ItemValor = 10m, ItemTotal = 20m });
            var tela = new FormFoodsPedidoPagamento { _modeloLancamento = "Balcão", _handleTempPedido = pedido.Handle };
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                    caixa.Close();
                }
            };
            tela.Disposed += (s, e) => timer.Dispose();
            timer.Start();
            tela.Show();
            Application.DoEvents();
            Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpTipoNota").Text = tipoNota.Handle.ToString();
            Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpTipoNota_Leave", tela, EventArgs.Empty);
            return tela;
        }

        [Fact]
        public void PagamentoSemValorERecusadoComOTotalDoPedidoNaTela()
        {
            var em = new EntityManagerBLL();
            Condicao(em, "DINHEIRO", "01", 0);
            using (var tela = Tela(em, out _))
            {
                Assert.Equal(20m, Convert.ToDecimal(Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotalPedido").EditValue));

                Zalneren.Bi.Tests.Tela.Chamar(tela, "btnSalvarPagamento_Click", tela, EventArgs.Empty);
                Application.DoEvents();
                Assert.Contains(mensagens, m => m.Contains("Pedido não possui parcela."));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
        }

        /// <summary>
        /// A blocked customer typed in the customer box and left: the screen says so, clears the box and keeps the
        /// order's customer instead of taking the blocked one's data.
        /// </summary>
        [Fact]
        public void ClienteBloqueadoAvisadoENaoEntraNoPagamento()
        {
            var em = new EntityManagerBLL();
            Condicao(em, "DINHEIRO", "01", 0);
            em.ExecuteNonQuery("insert into Pais (HANDLE, NOME, IBGE) select 9301, 'Brasil', '1058' where not exists (select 1 from Pais where HANDLE = 9301);" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) select 9301, 'SP', 'São Paulo', '35', 9301 where not exists (select 1 from UF where Handle = 9301);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) select 9301, 'São Paulo', 9301, '3550308' where not exists (select 1 from CIDADES where HANDLE = 9301)");
            var bloqueado = new Pessoas { Nome = "CLIENTE BLOQUEADO", Ativo = true, Bloqueado = true };
            em.InsertAutoTransaction(bloqueado);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = bloqueado, Cobranca = 1, Endereco = "Rua B", Numero = 20, Bairro = "Vila", CidHandle = em.Load<Cidades>(9301) });
            using (var tela = Tela(em, out _))
            {
                tela._infoPessoa = new Zalneren.EDoc.Entity.InformacoesPessoa { Nome = "Cliente Balcão" };
                var lkpCliente = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpCliente");
                lkpCliente.Text = "CLIENTE BLOQUEADO";
                Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpCliente_Leave", tela, EventArgs.Empty);
                Application.DoEvents();
                Assert.Contains(mensagens, m => m.Contains("Pessoa bloqueada."));
                Assert.Equal(("", "Cliente Balcão"), (lkpCliente.Text, tela._infoPessoa.Nome));
            }
        }

        [Fact]
        public void PagamentoDivididoGeraAsParcelasDeCadaCondicaoEOTrocoFicaNoDinheiro()
        {
            var em = new EntityManagerBLL();
            var dinheiro = Condicao(em, "DINHEIRO", "01", 0);
            var cartao = Condicao(em, "CARTAO 30/60", "03", 30, 60);
            TempPedidos pedido;
            using (var tela = Tela(em, out pedido))
            {
                var linhas = Zalneren.Bi.Tests.Tela.Campo<IList<InformacoesPagamento>>(tela, "_listPagamentos");
                var pagamentos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(tela, "bsPagamentos");
                // 7.01 typed on the card line and 15.00 on the cash line: 2.01 of change.
                foreach (var (condicao, valor) in new[] { (cartao, 7.01m), (dinheiro, 15m) })
                {
                    pagamentos.Position = linhas.IndexOf(linhas.Single(l => l.HandleCondicaoPagamento == condicao.Handle));
                    linhas[pagamentos.Position].ValorPagamento = valor;
                    Zalneren.Bi.Tests.Tela.Chamar(tela, "repositoryFormaPgtoValor_Leave", tela, EventArgs.Empty);
                }
                Assert.Equal(2.01m, Convert.ToDecimal(Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtValorTroco").EditValue));

                Zalneren.Bi.Tests.Tela.Chamar(tela, "btnSalvarPagamento_Click", tela, EventArgs.Empty);
                Application.DoEvents();
                Assert.Empty(mensagens);
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            em.Clear();
            var parcelas = em.Consultar<TempPedidosParc>(p => p.GpeHandle.Handle == pedido.Handle).OrderBy(p => p.Parcela).ToList();
            Func<int, DateTime> dia = d => DateTime.Today.AddDays(d).DayOfWeek == DayOfWeek.Sunday ? DateTime.Today.AddDays(d + 1) : DateTime.Today.AddDays(d);
            // The card's 7.01 in two: the cent left over on its first instalment (ParcCentavo 1).
            Assert.Equal(new[] { (1, 3.50m, dia(30), 0m), (2, 3.51m, dia(60), 0m), (3, 15m, dia(0), 2.01m) }, parcelas.Select(p => ((int)p.Parcela, p.Valor, p.Vencimento, p.ValorTroco)));
            Assert.Equal(new[] { cartao.Handle, cartao.Handle, dinheiro.Handle }, parcelas.Select(p => p.CndHandle.Handle));
        }
    }
}
