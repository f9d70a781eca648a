using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.DAL;
using Zalneren.Forms;
using Zalneren.Util;

namespace Zalneren.Trade.Tests
{
    /// <summary>Trade.exe's start (Program.Main) with no database connection stored.</summary>
    public class InicioTests
    {
        [Fact]
        public void SemConexaoAbreAConfiguracaoDoBanco()
        {
            Tela.Garantir();
            // A session factory built by another test is dropped, as after a new connection.
            BancoLoginFixture.GravarConexaoDoTeste();
            NHibernateSessionManager.Instance.CloseConection();
            string arquivo = AppConfig.getArquivoConfigSistema();
            string configuracao = File.ReadAllText(arquivo);
            var abertas = new List<string>();
            try
            {
                AppConfig.setValorChave("/configuration/appSettings", "connection_string_native", "");
                // The start runs on its own thread, as in its own process (its culture and its
                // closing stay there); each window it opens is noted and closed, as a user would.
                var inicio = new Thread(() =>
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible).ToList())
                            {
                                abertas.Add(tela.GetType().Name);
                                tela.Close();
                            }
                        };
                        timer.Start();
                        typeof(FormMain).Assembly.GetType("Zalneren.Forms.Program")
                            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    }
                });
                inicio.SetApartmentState(ApartmentState.STA);
                inicio.Start();
                inicio.Join();
            }
            finally
            {
                File.WriteAllText(arquivo, configuracao);
            }

            Assert.Equal(new[] { "FormRotConfBanco", "FormUtilLogin" }, abertas);
        }
    }
}
