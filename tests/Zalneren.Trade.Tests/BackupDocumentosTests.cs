using System;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The electronic documents' backup as FormRotExecutarBackupDoctosEletronicos runs it: the XML
    /// kept in the database for the branch's NF-e of the period and situation, and their sheet.
    /// </summary>
    public class BackupDocumentosTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        /// <summary>
        /// The stand-in database with the schema from the mappings. The program's session is
        /// shared with the login fixture, so it is emptied before and after.
        /// </summary>
        public class Banco : IDisposable
        {
            public Banco()
            {
                BancoLoginFixture.GravarConexaoDoTeste();
                TradeBanco.CriarEsquema();
                new EntityManagerBLL().Clear();
            }

            public void Dispose()
            {
                new EntityManagerBLL().Clear();
            }
        }

        private static string Chave(string numero)
        {
            return "4126121234567800019555001" + numero.PadLeft(19, '0');
        }

        private static Notas Nota(EntityManagerBLL em, SigFiliais filial, string numero, string status, DateTime emissao, byte[] xml, byte[] cancelamento = null)
        {
            var nota = new Notas { ModeloDocto = 55, FilHandle = filial, NfeStatus = status, DataEmissao = emissao, Numero = numero, Serie = "1", PessoaNome = "Cliente " + numero, Total = 10m };
            em.InsertAutoTransaction(nota);
            em.InsertAutoTransaction(new NotaNfe { NtaHandle = nota, Chave = Chave(numero), Arquivo = xml, ArquivoCancelamento = cancelamento });
            return nota;
        }

        [Fact]
        public void BackupNFeLevaOsXmlDoPeriodoPelaSituacao()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Backup", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            Nota(em, filial, "101", "AUTORIZADA", new DateTime(2026, 12, 10), Encoding.UTF8.GetBytes("<nfeProc>101</nfeProc>"));
            Nota(em, filial, "102", "CANCELADA", new DateTime(2026, 12, 31, 18, 0, 0), Encoding.UTF8.GetBytes("<nfeProc>102</nfeProc>"), Encoding.UTF8.GetBytes("<procEvento/>"));
            Nota(em, filial, "90", "AUTORIZADA", new DateTime(2026, 11, 30), Encoding.UTF8.GetBytes("<nfeProc>90</nfeProc>"));
            string pasta = Path.Combine(Path.GetTempPath(), "backup-nfe-" + Guid.NewGuid().ToString("N"));
            DateTime inicio = new DateTime(2026, 12, 1), fim = new DateTime(2026, 12, 31);

            using (var controller = new NFeController())
            {
                var zip = controller.gerarBackupArquivos("XML", filial.Handle, inicio, fim, "", 0, "AMBAS", pasta, "nfe.zip").Single();
                using (var arquivo = ZipFile.Read(zip))
                    Assert.Equal(new[] { Chave("101") + ".xml", Chave("102") + "-can.xml", Chave("102") + ".xml" }.OrderBy(n => n),
                        arquivo.Entries.Select(e => e.FileName).OrderBy(n => n));

                var soltos = controller.gerarBackupArquivos("XML", filial.Handle, inicio, fim, "", 0, "AUTORIZADAS", pasta, "");
                Assert.Equal("<nfeProc>101</nfeProc>", File.ReadAllText(soltos.Single()));

                var planilha = File.ReadAllLines(controller.gerarPlanilhaNFe(filial.Handle, inicio, fim, "CANCELADAS", Path.Combine(pasta, "PlanilhaNFe.xls")));
                Assert.Single(planilha, l => l.StartsWith("102\t1\t"));
                Assert.DoesNotContain(planilha, l => l.StartsWith("101\t"));
                Assert.Equal("", controller.gerarPlanilhaNFe(filial.Handle, new DateTime(2025, 1, 1), new DateTime(2025, 1, 31), "AMBAS", Path.Combine(pasta, "vazia.xls")));
            }
        }
    }
}
