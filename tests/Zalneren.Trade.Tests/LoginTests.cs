using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using Zalneren.Trade.Setup;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The stand-in database of tests/setup-db.sh with the schema made from the mappings, the
    /// company row and one user, as the README's setup step makes them.
    /// </summary>
    public class BancoLoginFixture
    {
        public const string Login = "caixa";
        public const string Senha = "s3nha!";

        public BancoLoginFixture()
        {
            GravarConexaoDoTeste();
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa Teste");
            TradeBanco.CriarUsuario(Login, Senha, false);
        }

        /// <summary>
        /// The shipped settings where the program looks for them, with the connection to the test
        /// database stored in them.
        /// </summary>
        public static void GravarConexaoDoTeste()
        {
            // The test host's base directory has no trailing slash, so the program's path to its
            // settings (AppConfig.getArquivoConfigSistema) names a file beside the folder: it gets
            // the shipped settings.
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != Zalneren.Util.AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, Zalneren.Util.AppConfig.getArquivoConfigSistema(), true);
            string banco = Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB") ?? "zalneren_trade";
            TradeBanco.GravarConexao("127.0.0.1", banco, "zalneren", "zalneren");
        }
    }

    /// <summary>
    /// The login window of Trade.exe (on a private Xvfb when there is no display), confirmed the way its
    /// Confirmar button does.
    /// </summary>
    public class LoginTests : IClassFixture<BancoLoginFixture>
    {
        public LoginTests() { Tela.Garantir(); }

        private static bool Confirmar(string usuario, string senha, out bool avisou)
        {
            using (var login = new FormUtilLogin(false))
            {
                Tela.Campo<Control>(login, "edtUsuario").Text = usuario;
                Tela.Campo<Control>(login, "edtSenha").Text = senha;

                // A refused login shows a message box; the timer notes and closes it (and any other
                // window shown over the login, such as one another test left open).
                bool aviso = false;
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != login && f.Visible).ToList())
                        {
                            aviso = true;
                            caixa.Close();
                        }
                    };
                    timer.Start();
                    typeof(FormUtilLogin).GetMethod("btnConfirmar_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(login, new object[] { login, EventArgs.Empty });
                }
                avisou = aviso;
                return login.Logado;
            }
        }

        [Fact]
        public void SenhaCertaEntraESenhaErradaERecusada()
        {
            Assert.True(Confirmar(BancoLoginFixture.Login, BancoLoginFixture.Senha, out _));
            Assert.Equal(BancoLoginFixture.Login, GlobalUsuario.Usuario.Login);
            Assert.NotNull(GlobalUsuario.FilialPadraoUsuario);

            Assert.False(Confirmar(BancoLoginFixture.Login, "outra", out bool avisou));
            Assert.Null(GlobalUsuario.Usuario);
            Assert.True(avisou);
        }
    }
}
