using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Tela = Zalneren.Bi.Tests.Tela;
using Timer = System.Windows.Forms.Timer;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Searches a caller opens for one record, their fixed Filter naming the column their search
    /// definition reads: rows of two records, only the first record's listed.
    /// </summary>
    public class PesquisaDoRegistroTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaDoRegistroTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// The handles that the search of type T lists once the caller's action has opened it as a
        /// dialog and its rows are loaded; the search is then closed.
        /// </summary>
        private static int[] HandlesDaPesquisaAberta<T>(Action abrir) where T : FormPes
        {
            int[] listadas = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var pesquisa = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.gridViewPes.GridControl.DataSource != null);
                    if (pesquisa == null || listadas != null)
                        return;
                    listadas = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Select(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle"))).ToArray();
                    pesquisa.BeginInvoke(new Action(pesquisa.Close));
                };
                timer.Start();
                abrir();
            }
            return listadas;
        }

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
                listadas = HandlesDaPesquisaAberta<FormPesBairros>(() => Tela.Chamar(cidades, "btnBairros_Click", cidades, EventArgs.Empty));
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
                listadas = HandlesDaPesquisaAberta<FormPesPessoaComplemento>(() => pesquisa.ShowDialog());
            }
            Assert.Equal(enderecosDeAna.Select(b => b.Handle), listadas);
        }
    }
}
