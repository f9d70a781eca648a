using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.Trade.Setup;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalneren.Programas.Tests
{
    /// <summary>
    /// The desktop programs read the database from the Trade.exe.config beside them: the shipped
    /// settings with the test database (ZALNEREN_TEST_PG_DB_PROGRAMAS), its schema, the company
    /// and a user, as the README's setup step makes them.
    /// </summary>
    public class BancoFixture
    {
        public static readonly string Banco = Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_PROGRAMAS") ?? "zalneren_programas";

        public BancoFixture()
        {
            // The test host's base directory has no trailing slash, so the programs' paths to
            // their settings name files beside the folder: they get the shipped settings.
            Copiar("Trade.exe.config", Zalneren.Util.AppConfig.getArquivoConfigSistema());
            Copiar("GalbeDor.exe.config", Zalneren.Atualizador.Classes.AppConfig.getArquivoConfigSistema());
            TradeBanco.GravarConexao("127.0.0.1", Banco, "zalneren", "zalneren");
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa Teste");
            TradeBanco.CriarAtualizacao("0.0.0.0");
            TradeBanco.CriarUsuario("caixa", "s3nha!", false);
            Zalneren.Forms.GlobalUsuario.Usuario = new Zalneren.BLL.UsuarioBLL().LoginAcesso("caixa", "s3nha!");
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = new Zalneren.BLL.ConfigBLL().getConfig().FilHandle;
        }

        private static void Copiar(string arquivo, string destino)
        {
            string origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo);
            if (origem != destino)
                File.Copy(origem, destino, true);
        }

        /// <summary>Runs the action while the message boxes it opens are noted and closed; their texts.</summary>
        public static string[] Mensagens(System.Windows.Forms.Form tela, Action acao)
        {
            var textos = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela && f.Modal).ToList())
                    {
                        // Mono's message box draws its text (msgbox_text) rather than holding it in a control.
                        var texto = caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        textos.Add(texto != null ? (string)texto.GetValue(caixa) : string.Join(" ", caixa.Controls.Cast<Control>().Select(c => c.Text)));
                        caixa.Close();
                    }
                };
                timer.Start();
                acao();
            }
            return textos.ToArray();
        }
    }
}
