using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The nearest branch of a delivery address (FilialMaisProximaBll, as Central Delivery asks it),
    /// measured through the maps client that TIPO_API_FRETE_KM "google" names, on the distance-matrix
    /// stand-in (stubs/GoogleDistanceMatrix) that the test starts on the port of urlApiGoogle in App.config.
    /// </summary>
    public class FilialMaisProximaTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        [Fact]
        public void EnderecoMaisPertoDaSegundaFilialFicaComElaEGuardaAsDuasDistancias()
        {
            Tela.Garantir();
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Parametros { Modulo = "FRENTE_LOJA / FOODS", Descricao = "TIPO_API_FRETE_KM", Valor = "google" });
            em.InsertAutoTransaction(new Parametros { Modulo = "FRENTE_LOJA / FOODS", Descricao = "API_KEY_GOOGLE", Valor = "chave" });
            var norte = new SigFiliais { Nome = "Norte", Endereco = "Rua XV de Novembro", Numero = 100, Bairro = "Centro", Cep = "80020-310" };
            var sul = new SigFiliais { Nome = "Sul", Endereco = "Rua Francisco Derosso", Numero = 500, Bairro = "Xaxim", Cep = "81710-000" };
            em.InsertAutoTransaction(norte);
            em.InsertAutoTransaction(sul);
            var pessoa = new Pessoas { Nome = "Cliente Delivery" };
            em.InsertAutoTransaction(pessoa);
            var endereco = new PessoasComplemento { PesHandle = pessoa, Endereco = "Rua Omar Raymundo Picheth", Numero = 20, Bairro = "Xaxim", Cep = "81810-000" };
            em.InsertAutoTransaction(endereco);

            string ceps = Path.Combine(Path.GetTempPath(), "ceps-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(ceps, new[] { "80020310;-25.4284;-49.2733", "81710000;-25.5163;-49.2917", "81810000;-25.4950;-49.2890" });
            string servico = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/GoogleDistanceMatrix/bin/GoogleDistanceMatrixStandIn.exe"));
            using (var standIn = Process.Start(new ProcessStartInfo("mono", $"\"{servico}\" --address 127.0.0.1 --port 18097 --file \"{ceps}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.StartsWith("Distance-matrix stand-in on", standIn.StandardOutput.ReadLine());

                    var filial = new FilialMaisProximaBll(em).Encontrar(endereco);

                    Assert.Equal(sul.Handle, filial.Handle);
                    em.Clear();
                    var distancias = em.Consultar<DistanciaEndPessoaFilial>(d => d.PessoasComplemento.Handle == endereco.Handle).ToList()
                        .ToDictionary(d => d.Filial.Handle, d => d.Distancia);
                    Assert.Equal(2, distancias.Count);
                    Assert.Equal(7.57m, distancias[norte.Handle]);
                    Assert.Equal(2.38m, distancias[sul.Handle]);
                }
                finally
                {
                    standIn.Kill();
                    File.Delete(ceps);
                }
            }
        }
    }
}
