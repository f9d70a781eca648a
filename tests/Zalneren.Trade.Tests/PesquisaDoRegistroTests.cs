using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Tela = Zalneren.Bi.Tests.Tela;
using Timer = System.Windows.Forms.Timer;
using static Zalneren.Trade.Tests.PesquisasAcrescentadasTests;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Searches their callers open for one record (a city, a person, an item, a document, an order's
    /// customer and address): the fixed filter names a column of the search, and only that record's
    /// rows are listed, of the rows of two records.
    /// </summary>
    public class PesquisaDoRegistroTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaDoRegistroTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>The handles a search opened as its caller sets it lists.</summary>
        private static int[] HandlesListados(FormPes pesquisa)
        {
            using (pesquisa)
            {
                RotinasTests.Abrir(pesquisa);
                Filtrar(pesquisa);
                return Handles(pesquisa).OrderBy(h => h).ToArray();
            }
        }

        /// <summary>
        /// What ler reads from the search of type T that abrir opens as a dialog (filtered, read and
        /// closed); the default when none opened.
        /// </summary>
        internal static R DaPesquisaAberta<T, R>(Action abrir, Func<T, R> ler) where T : FormPes
        {
            R lido = default(R);
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var pesquisa in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                    {
                        Filtrar(pesquisa);
                        lido = ler(pesquisa);
                        pesquisa.Close();
                    }
                };
                timer.Start();
                abrir();
            }
            return lido;
        }

        /// <summary>What ler reads from the search of type T that a caller's editor button opens.</summary>
        internal static R DaPesquisaDoBotao<T, R>(ButtonEdit editor, int botao, Func<T, R> ler) where T : FormPes =>
            DaPesquisaAberta(() => editor.PerformClick(editor.Properties.Buttons[botao]), ler);

        /// <summary>The cities search's Bairros on a city lists that city's neighbourhoods only.</summary>
        [Fact]
        public void BairrosDaCidadeListaSoOsDela()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "SC", Nome = "Santa Catarina" };
            em.InsertAutoTransaction(uf);
            var joinville = new Cidades { Nome = "Joinville", UfHandle = uf };
            var blumenau = new Cidades { Nome = "Blumenau", UfHandle = uf };
            em.InsertAutoTransaction(joinville);
            em.InsertAutoTransaction(blumenau);
            var bairrosDeJoinville = new[] { "America", "Saguacu" }.Select(nome => new Bairros { Nome = nome, CidHandle = joinville }).ToList();
            foreach (var bairro in bairrosDeJoinville)
                em.InsertAutoTransaction(bairro);
            em.InsertAutoTransaction(new Bairros { Nome = "Velha", CidHandle = blumenau });
            em.Clear();

            int[] listadas;
            using (var cidades = new FormPesCidades())
            {
                RotinasTests.Abrir(cidades);
                cidades.gridViewPes.FocusedRowHandle = cidades.gridViewPes.LocateByValue("handle", joinville.Handle);
                listadas = DaPesquisaAberta(() => Tela.Chamar(cidades, "btnBairros_Click", cidades, EventArgs.Empty), (FormPesBairros pesquisa) => Handles(pesquisa));
            }
            Assert.Equal(bairrosDeJoinville.Select(b => b.Handle), listadas);
        }

        /// <summary>
        /// The addresses search opened for a person, as a CT-e's or an order's address button sets it
        /// (the person's handle as text), lists that person's addresses only.
        /// </summary>
        [Fact]
        public void EnderecosDaPessoaListaSoOsDela()
        {
            var em = new EntityManagerBLL();
            var ana = new Pessoas { Codigo = 31, Nome = "Ana Ribeiro", Tipo = "F", Ativo = true, Indcli = true };
            var bruno = new Pessoas { Codigo = 32, Nome = "Bruno Matos", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(ana);
            em.InsertAutoTransaction(bruno);
            var enderecosDeAna = new[] { "Cobranca", "Entrega" }.Select(descricao => new PessoasComplemento { PesHandle = ana, Descricao = descricao, Endereco = "Rua " + descricao }).ToList();
            foreach (var endereco in enderecosDeAna)
                em.InsertAutoTransaction(endereco);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = bruno, Descricao = "Cobranca", Endereco = "Rua Bruno" });
            em.Clear();

            int[] listadas;
            using (var pesquisa = new FormPesPessoaComplemento())
            {
                pesquisa.handlePessoa = ana.Handle.ToString();
                listadas = DaPesquisaAberta(() => pesquisa.ShowDialog(), (FormPesPessoaComplemento aberta) => Handles(aberta));
            }
            Assert.Equal(enderecosDeAna.Select(b => b.Handle), listadas);
        }

        /// <summary>
        /// An order item's lot search lists the item's lots with their balance at the user's branch;
        /// the Foods item change's "only with balance" keeps those whose balance is above zero.
        /// </summary>
        [Fact]
        public void LotesDoItemComSaldo()
        {
            var em = new EntityManagerBLL();
            var arroz = new Itens { Codigo = "881", Descricao = "ARROZ LOTE" };
            var feijao = new Itens { Codigo = "882", Descricao = "FEIJAO LOTE" };
            em.InsertAutoTransaction(arroz);
            em.InsertAutoTransaction(feijao);
            var outraFilial = new SigFiliais { Nome = "FILIAL DOS LOTES" };
            em.InsertAutoTransaction(outraFilial);
            LoteEstoque Lote(Itens item, string lote)
            {
                var novo = new LoteEstoque { IteHandle = item.Handle, Lote = lote, Data = DateTime.Today };
                em.InsertAutoTransaction(novo);
                return novo;
            }
            var comSaldo = Lote(arroz, "A1");
            var vendido = Lote(arroz, "A2");
            var naOutraFilial = Lote(arroz, "A3");
            var doFeijao = Lote(feijao, "F1");
            int seq = 0;
            void Movimento(SigFiliais filial, LoteEstoque lote, Itens item, string entSai, decimal quantidade)
            {
                var nota = new Notas { FilHandle = filial, ModeloDocto = 55, Numero = "88" + (++seq), DataEmissao = DateTime.Today };
                em.InsertAutoTransaction(nota);
                em.InsertAutoTransaction(new ItensNota { NtaHandle = nota, IteHandle = item, LteHandle = lote, Seq = 1, Quantidade = quantidade, Estoque = 1, EntSai = entSai });
            }
            Movimento(GlobalUsuario.FilialPadraoUsuario, comSaldo, arroz, "E", 10m);
            Movimento(GlobalUsuario.FilialPadraoUsuario, comSaldo, arroz, "S", 4m);
            Movimento(GlobalUsuario.FilialPadraoUsuario, vendido, arroz, "E", 5m);
            Movimento(GlobalUsuario.FilialPadraoUsuario, vendido, arroz, "S", 5m);
            Movimento(outraFilial, naOutraFilial, arroz, "E", 7m);
            Movimento(GlobalUsuario.FilialPadraoUsuario, doFeijao, feijao, "E", 3m);
            em.Clear();

            // The order item's Lote button (its "..."), on the rice, a lot item: its lots and their balances.
            using (var pedidoItem = new FormManPedidoItem())
            {
                typeof(FormManPedidoItem).GetField("_Item", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pedidoItem, arroz);
                Tela.Chamar(pedidoItem, "HabilitarCampoLote", true);
                var saldos = DaPesquisaDoBotao(Tela.Campo<ComboBoxEdit>(pedidoItem, "lkpLote"), 1, (FormPesLoteEstoque pesquisa) => Enumerable.Range(0, pesquisa.gridViewPes.RowCount)
                    .Select(i => (Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")), Convert.ToDecimal(pesquisa.gridViewPes.GetRowCellValue(i, "saldo")))).OrderBy(l => l.Item1).ToArray());
                Assert.Equal(new[] { (comSaldo.Handle, 6m), (vendido.Handle, 0m), (naOutraFilial.Handle, 0m) }, saldos);
            }
            var alteracaoFoods = new FormPesLoteEstoque { _item = arroz };
            alteracaoFoods.chkComSaldo.Checked = true;
            Assert.Equal(new[] { comSaldo.Handle }, HandlesListados(alteracaoFoods));
        }

        /// <summary>
        /// The finance search's Emissões Boleto on a document lists the boleto issues of that
        /// document: its rows in the remittance lots.
        /// </summary>
        [Fact]
        public void EmissoesDeBoletoDoDocumento()
        {
            var em = new EntityManagerBLL();
            var emitidas = new[] { "881", "882" }.Select(documento =>
            {
                var recpag = new Recpag { Conta = "Receber", Documento = documento, Docparc = "1", Valor = 50m, Saldo = 50m };
                em.InsertAutoTransaction(recpag);
                var lote = new Lotes { Quantidade = 1, Valor = 50m, Situacao = "P", SituacaoData = DateTime.Today };
                em.InsertAutoTransaction(lote);
                var emissao = new LoteRp { LotHandle = lote, RPHandle = recpag, Situacao = "P", SituacaoData = DateTime.Today };
                em.InsertAutoTransaction(emissao);
                return (recpag, emissao);
            }).ToList();
            em.Clear();

            Assert.Equal(new[] { emitidas[0].emissao.Handle }, HandlesListados(new FormPesRecPagEmissao { _handleRecPag = emitidas[0].recpag.Handle }));
        }

        /// <summary>
        /// The order's Contato search, opened with the order's customer and address, lists the
        /// contacts of that address.
        /// </summary>
        [Fact]
        public void ContatosDoClienteDoPedido()
        {
            var em = new EntityManagerBLL();
            var contatos = new[] { "CLIENTE CONTATO UM", "CLIENTE CONTATO DOIS" }.Select(nome =>
            {
                var pessoa = new Pessoas { Nome = nome, Tipo = "J", Ativo = true, Indcli = true };
                em.InsertAutoTransaction(pessoa);
                var endereco = new PessoasComplemento { PesHandle = pessoa, Descricao = nome, Endereco = "Rua Contato" };
                em.InsertAutoTransaction(endereco);
                var contato = new PessoasContato { PesHandle = pessoa, PecHandle = endereco, Contato = "Contato de " + nome };
                em.InsertAutoTransaction(contato);
                return contato;
            }).ToList();
            em.Clear();

            // The order's Contato button (its "..."), on an order of the first customer and address.
            using (var pedido = new FormManPedido())
            {
                Tela.Campo<BindingSource>(pedido, "bsPedido").DataSource = new GPedidos { PesHandle = contatos[0].PesHandle, PecHandle = contatos[0].PecHandle };
                Assert.Equal(new[] { contatos[0].Handle }, DaPesquisaDoBotao(Tela.Campo<ComboBoxEdit>(pedido, "lkpPessoaContato"), 1, (FormPesPessoasContato pesquisa) => Handles(pesquisa)));
            }
        }
    }
}
