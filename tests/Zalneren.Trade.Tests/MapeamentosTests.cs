using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Jobs that rest on the entity mappings and the search definitions: a record saved before a
    /// session clear (ImpLote's batch), links read after one (the notes print list's person),
    /// members the screens bind (Integrações) and the Foods searches' definitions.
    /// </summary>
    public class MapeamentosTests : IClassFixture<BancoPesquisaFixture>
    {
        public MapeamentosTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// A spreadsheet batch of three order lines (ImpLoteBLL.importarLoteExcel, as
        /// FormRotImpLote_ImportarPlanilhaExcel passes it): the batch saved, then the session
        /// cleared before each line, keeps its row, so the lines name it.
        /// </summary>
        [Fact]
        public void LoteDaPlanilhaGravadoComAsSuasLinhas()
        {
            var planilha = new DataTable();
            foreach (var coluna in new[] { "Endereco", "Numero", "NumeroPedido", "DataPedido", "DataEnvio", "Transportador", "CodigoRastreamento",
                "TotalPedido", "StatusPedido", "OrigemPedido", "NomePessoa", "CnpjCpf", "Complemento", "Bairro", "CEP", "TelefoneResidencial",
                "TelefoneComercial", "TelefoneCelular", "Cidade", "UF", "CodigoProduto", "EAN", "NomeProduto", "QuantidadeProduto", "ValorProduto",
                "ValorFreteProduto", "TotalProduto" })
                planilha.Columns.Add(coluna);
            foreach (var (pedido, produto) in new[] { ("P-1", "A1"), ("P-1", "B2"), ("P-2", "A1") })
                planilha.Rows.Add("Rua A, 120", "", pedido, "10/03/2026", "", "Correios", "", "30", "Pago", "Loja", "Ana Lima", "52998224725", "",
                    "Centro", "87000000", "", "", "", "Maringá", "PR", produto, "", "Produto " + produto, "1", "15", "0", "15");
            var conjunto = new DataSet();
            conjunto.Tables.Add(planilha);

            Assert.True(new ImpLoteBLL().importarLoteExcel(conjunto, "/tmp/lote.xlsx", "maria"));

            var em = new EntityManagerBLL();
            em.Clear();
            var lote = em.Consultar<ImpLote>(l => l.OrigemPath == "/tmp/lote.xlsx").Single();
            Assert.Equal(new[] { "A1", "A1", "B2" }, em.Consultar<ImpLoteNotas>(n => n.Implote.Handle == lote.Handle).Select(n => n.ItemCodigo).OrderBy(c => c).ToArray());
        }

        /// <summary>
        /// The notes print list (FormRotImpressaoNotas) over the stored notes: each row shows its
        /// customer's code ("Código Cliente", PesHandle.Codigo), read with the note.
        /// </summary>
        [Fact]
        public void ListaDeImpressaoMostraOCodigoDoCliente()
        {
            var em = new EntityManagerBLL();
            var cliente = new Pessoas { Nome = "CLIENTE DA NOTA", Codigo = 4321, Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new Notas { Numero = "77", Data = DateTime.Today, PesHandle = cliente, PessoaNome = cliente.Nome });
            File.Delete(GlobalUsuario.PathConfig + "FormFiltroImpressaoNotas.xml");
            em.Clear();

            using (var tela = new FormRotImpressaoNotas())
            {
                tela.Show();
                Application.DoEvents();
                typeof(FormRotImpressaoNotas).GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, null);
                new EntityManagerBLL().Clear();
                var grade = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gridViewNotas");
                var linha = Enumerable.Range(0, grade.RowCount).Single(i => Convert.ToString(grade.GetRowCellValue(i, "Numero")) == "77");
                Assert.Equal("4321", Convert.ToString(grade.GetRowCellValue(linha, "PesHandle.Codigo")));
            }
        }

        /// <summary>
        /// Integrações' Incluir as the search opens it: the intermediary's CNPJ typed, the record
        /// saved and stored with it.
        /// </summary>
        [Fact]
        public void IntegracaoIncluidaComOCnpjDoIntermediador()
        {
            var mensagens = new System.Collections.Generic.List<string>();
            var filial = new SigFiliais { Nome = "Loja Centro" };
            new EntityManagerBLL().InsertAutoTransaction(filial);
            using (var tela = new FormManIntegracoes { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                var tela2 = Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "lkpFilial");
                tela2.Text = filial.Handle.ToString();
                typeof(FormManIntegracoes).GetMethod("lkpFilial_Validated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela2, EventArgs.Empty });
                // Typed and left, as the user does: each field writes its value to the record.
                foreach (var (campo, valor) in new[] { ("lkpTipoIntegracao", "Pedido Whatsapp"), ("edtCnpjIntermediador", "11.222.333/0001-81") })
                {
                    var editor = Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, campo);
                    editor.EditValue = valor;
                    editor.DataBindings["EditValue"].WriteValue();
                }
                using (var timer = new Timer { Interval = 200 })
                {
                    // A message box the save shows (a refusal) is read and closed.
                    timer.Tick += (o, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela).ToList().ForEach(f => { mensagens.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f) as string)) + f.Text); f.Close(); });
                    timer.Start();
                    typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                }
            }
            Assert.Equal(new string[0], mensagens);
            var em = new EntityManagerBLL();
            em.Clear();
            var integracao = em.Consultar<Integracoes>(i => i.HandleFiliais.Handle == filial.Handle).Single();
            Assert.Equal("Pedido Whatsapp", integracao.TipoIntegracao);
            Assert.Equal("11.222.333/0001-81", integracao.CnpjIntermediador);
        }

        /// <summary>
        /// The Foods tables' search (FormPesFoodsMesas, as the table/card screen opens it) lists
        /// the tables, and the chosen row gives its handle to the caller.
        /// </summary>
        [Fact]
        public void PesquisaDeMesasDoFoodsListaAsMesas()
        {
            var mesa = new FoodsMesas { Codigo = "12", Status = "LIVRE", Ativo = true };
            new EntityManagerBLL().InsertAutoTransaction(mesa);
            using (var pesquisa = new FormPesFoodsMesas())
            using (var timer = new Timer { Interval = 200 })
            {
                // A message box (a search with no definition) is closed, so the search shows no rows.
                timer.Tick += (o, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != pesquisa).ToList().ForEach(f => f.Close());
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                typeof(Zalneren.Forms.Pesquisa.FormPes).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                var linha = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToString(pesquisa.gridViewPes.GetRowCellValue(i, "codigo")) == "12");
                pesquisa.gridViewPes.FocusedRowHandle = linha;
                Assert.Equal(mesa.Handle, Convert.ToInt32(pesquisa.GetValueSelectedByFieldName("handle")));
            }
        }

        /// <summary>
        /// The commission payment (FormRotPagamentoComissao's Gerar Pagamento) of a seller as its
        /// lookup loads her: two commissions (12,50 + 7,30) paid in one entry of 19,80 with its
        /// receivable, after the payment clears the session and reads the seller's history and
        /// accounts.
        /// </summary>
        [Fact]
        public void PagamentoDeComissaoGravado()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Matriz" };
            em.InsertAutoTransaction(filial);
            var pessoa = new Pessoas { Nome = "VENDEDORA", Codigo = 9001, Tipo = "F", Ativo = true };
            em.InsertAutoTransaction(pessoa);
            var historico = new Historicos { NcdHistorico = 7, CdescHistorico = "Comissao de vendedor", Lativo = true };
            em.InsertAutoTransaction(historico);
            var contaContabil = new LgPlanoctas { NReduzido = 301, CDsConta = "Comissoes" };
            em.InsertAutoTransaction(contaContabil);
            var contaFinanceira = new LgPlanoctas { NReduzido = 302, CDsConta = "Caixa" };
            em.InsertAutoTransaction(contaFinanceira);
            var vendedora = new Vendedores { Nome = "Vendedora", PesHandle = pessoa, HisHandle = historico, CtaCtb = contaContabil, CtaFin = contaFinanceira };
            em.InsertAutoTransaction(vendedora);
            em.InsertAutoTransaction(new Operacoes { Codigo = 1 });
            var tipoDocumento = new TipoDocumento { Descricao = "Comissao" };
            em.InsertAutoTransaction(tipoDocumento);
            var condicao = new Condicoes { Descricao = "A vista" };
            em.InsertAutoTransaction(condicao);
            var banco = new Bancos { Nome = "Caixa geral" };
            em.InsertAutoTransaction(banco);
            var portador = new Portadores { Nome = "Carteira" };
            em.InsertAutoTransaction(portador);
            foreach (var valor in new[] { 12.50m, 7.30m })
                em.InsertAutoTransaction(new CcVendedor { VenHandle = vendedora, FilHandle = filial, Data = new DateTime(2026, 3, 10), DataLanc = new DateTime(2026, 3, 10),
                    EntradaSaida = "E", Origem = "Nota", Sequencia = 1, Paga = 0, Valor = valor });

            var bll = new Zalneren.BLL.PagamentoComissao.PagamentoComissaoBll();
            var comissoes = bll.GetLista(vendedora.Handle, filial.Handle, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            comissoes.ForEach(c => c.Selecionado = "SIM");
            // The seller as the screen's lookup loads her.
            var vendedor = new EntityManagerBLL().Load<Vendedores>(vendedora.Handle);
            Assert.True(bll.GerarPagamento(2, comissoes, filial, vendedor, tipoDocumento, condicao, banco, portador, new DateTime(2026, 3, 31), new DateTime(2026, 4, 10), 19.80m, "maria"));
            // The same commissions, already paid, are refused a second payment.
            Assert.ThrowsAny<Exception>(() => bll.GerarPagamento(2, comissoes, filial, vendedor, tipoDocumento, condicao, banco, portador, new DateTime(2026, 3, 31), new DateTime(2026, 4, 10), 19.80m, "maria"));

            em.Clear();
            var pagamento = em.Consultar<CcVendedor>(c => c.VenHandle.Handle == vendedora.Handle && c.EntradaSaida == "S").Single();
            Assert.Equal(19.80m, pagamento.Valor);
            Assert.NotNull(pagamento.RPHandle);
            Assert.All(em.Consultar<CcVendedor>(c => c.VenHandle.Handle == vendedora.Handle && c.EntradaSaida == "E").ToList(), c => Assert.Equal(1, c.Paga));
        }
    }
}
