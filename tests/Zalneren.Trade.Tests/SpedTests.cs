using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A SPED lot's file as the SPED lots search's Exportar makes it (SpedBLL.GerarArquivo, which
    /// writes the product database's records one a line).
    /// </summary>
    public class SpedTests : IClassFixture<BancoPesquisaFixture>
    {
        /// <summary>
        /// The EFD ICMS/IPI file of a March lot of a branch: the opening with the branch and the lot's
        /// accountant, the customer, unit and item of its two notes, each note with its lines and its
        /// C190 lines by CST, CFOP and rate, the closing counts; a note of April stays out.
        /// </summary>
        [Fact]
        public void ArquivoSpedFiscalDoLoteTemSuasNotas()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Curitiba", UfHandle = uf, Ibge = "4106902" };
            em.InsertAutoTransaction(cidade);
            var filial = new SigFiliais { Nome = "LOJA", Razao = "LOJA LTDA", CgcCpf = "12.345.678/0001-95", InscRg = "901.23456-78", Estado = "PR", CidHandle = cidade };
            em.InsertAutoTransaction(filial);
            var contador = new SpedContabilista { Nome = "ANA CONTADORA", Cpf = "123.456.789-09", Reg = "PR-012345/O" };
            em.InsertAutoTransaction(contador);
            var cliente = new Pessoas { Codigo = 7, Nome = "CLIENTE SPED", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            var unidade = new Unidades { Sigla = "KG", Descricao = "Quilograma" };
            em.InsertAutoTransaction(unidade);
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto", SpedTipoItem = "00" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "101", Descricao = "ARROZ", UniHandle = unidade, Gr1Handle = grupo, ClasFiscal = "1006.30.21" };
            em.InsertAutoTransaction(item);
            foreach (var (numero, dia, itensDaNota) in new[] { ("11", new DateTime(2026, 3, 5), new[] { (2m, 18m), (1m, 7m) }), ("12", new DateTime(2026, 3, 20), new[] { (3m, 18m) }),
                ("13", new DateTime(2026, 4, 1), new[] { (1m, 18m) }) })
            {
                var nota = new Notas { FilHandle = filial, PesHandle = cliente, ModeloDocto = 55, EntSai = "S", NfOrigem = "P", Serie = "1", Numero = numero, DataEmissao = dia, DataSaida = dia,
                    PessoaNome = "CLIENTE SPED", PessoaCgcCpf = "98.765.432/0001-98", PessoaCidade = "Curitiba", PessoaUf = "PR",
                    Total = itensDaNota.Sum(l => l.Item1 * 10m), ItensTotal = itensDaNota.Sum(l => l.Item1 * 10m), IcmsBase = itensDaNota.Sum(l => l.Item1 * 10m), IcmsValor = itensDaNota.Sum(l => l.Item1 * l.Item2 / 10m) };
                em.InsertAutoTransaction(nota);
                int seq = 0;
                foreach (var (quantidade, aliquota) in itensDaNota)
                    em.InsertAutoTransaction(new ItensNota { NtaHandle = nota, IteHandle = item, Seq = ++seq, IteDescricao = "ARROZ", Quantidade = quantidade, Valor = 10m, Total = quantidade * 10m,
                        IteTrib = "000", TribCfop = "5102", IcmsBase = quantidade * 10m, IcmsAliq = aliquota, IcmsValor = quantidade * aliquota / 10m, Estoque = 1 });
            }
            var lote = new SpedLote { Descricao = "MARÇO", TipoEfd = "SPED Fiscal", FilHandle = filial, ContHandle = contador, CodVer = "019", IndAtiv = "1",
                DtIni = new DateTime(2026, 3, 1), DtFin = new DateTime(2026, 3, 31), ContDtIni = new DateTime(2026, 3, 1), ContDtFin = new DateTime(2026, 3, 31) };
            em.InsertAutoTransaction(lote);
            em.Clear();

            string arquivo = SpedBLL.getPathExportacaoSped(lote);
            using (var pesquisa = new FormPesSPED_Lote())
            using (var timer = new Timer { Interval = 200 })
            {
                // "Arquivo gerado -> ..." is closed as it shows.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        caixa.Close();
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == lote.Handle);
                Tela.Chamar(pesquisa, "btnExportar_Click", pesquisa, EventArgs.Empty);
            }
            string[] linhas = File.ReadAllLines(arquivo);
            File.Delete(arquivo);
            Assert.Equal("|0000|019|0|01032026|31032026|LOJA LTDA|12345678000195||PR|9012345678|4106902||||1|", linhas[0]);
            Assert.Contains("|0100|ANA CONTADORA|12345678909|PR-012345/O|||||||||||", linhas);
            Assert.Contains("|0150|7|CLIENTE SPED||98765432000198|||4106902||||||", linhas);
            Assert.Contains("|0190|KG|Quilograma|", linhas);
            Assert.Contains("|0200|101|ARROZ|||KG|00|10063021||||||", linhas);
            Assert.Contains("|0990|8|", linhas);
            Assert.Equal(new[]
            {
                "|C001|0|",
                "|C100|1|0|7|55|00|1|11||05032026|05032026|30,00|2|0,00|0,00|30,00||0,00|0,00|0,00|30,00|4,30|0,00|0,00|0,00|0,00|0,00|0,00|0,00|",
                "|C170|1|101||2,00000|KG|20,00|0,00|0|000|5102||20,00|18,00|3,60|0,00|0,00|0,00||||0,00|0,00|0,00||0,00|0,0000|||0,00||0,00|0,0000|||0,00|||",
                "|C170|2|101||1,00000|KG|10,00|0,00|0|000|5102||10,00|7,00|0,70|0,00|0,00|0,00||||0,00|0,00|0,00||0,00|0,0000|||0,00||0,00|0,0000|||0,00|||",
                "|C190|000|5102|18,00|20,00|20,00|3,60|0,00|0,00|0,00|0,00||",
                "|C190|000|5102|7,00|10,00|10,00|0,70|0,00|0,00|0,00|0,00||",
                "|C100|1|0|7|55|00|1|12||20032026|20032026|30,00|2|0,00|0,00|30,00||0,00|0,00|0,00|30,00|5,40|0,00|0,00|0,00|0,00|0,00|0,00|0,00|",
                "|C170|1|101||3,00000|KG|30,00|0,00|0|000|5102||30,00|18,00|5,40|0,00|0,00|0,00||||0,00|0,00|0,00||0,00|0,0000|||0,00||0,00|0,0000|||0,00|||",
                "|C190|000|5102|18,00|30,00|30,00|5,40|0,00|0,00|0,00|0,00||",
                "|C990|10|"
            }, linhas.SkipWhile(l => !l.StartsWith("|C001|")).TakeWhile(l => !l.StartsWith("|D001|")));
            // The blocks without data open and close empty; block 9 counts each record and the lines.
            Assert.Equal(new[] { "|D001|1|", "|D990|2|" }, linhas.SkipWhile(l => !l.StartsWith("|D001|")).Take(2));
            Assert.Contains("|9900|C170|3|", linhas);
            Assert.Contains("|9900|9900|31|", linhas);
            Assert.Equal(new[] { "|9990|34|", "|9999|66|" }, linhas.Skip(linhas.Length - 2));
            Assert.Equal(66, linhas.Length);
        }
    }
}
