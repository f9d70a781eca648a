using System;
using System.IO;
using Xunit;
using Zalneren.Util;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalneren.DAL.Tests
{
    /// <summary>
    /// Puts the shipped Trade.exe.config back beside the code (AppConfig edits it in place) and
    /// stores a connection to the PostgreSQL stand-in the way FormRotConfBanco does.
    /// </summary>
    public static class TradeConfig
    {
        public static string Arquivo => AppConfig.getArquivoConfigSistema();

        public static void Reiniciar()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!File.Exists(Path.Combine(dir, "Trade.exe.config.original")))
                File.Copy(Path.Combine(dir, "Trade.exe.config"), Path.Combine(dir, "Trade.exe.config.original"));
            File.Copy(Path.Combine(dir, "Trade.exe.config.original"), Arquivo, true);
        }

        public static void GravarConexaoTeste()
        {
            Reiniciar();
            string banco = Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB") ?? "zalneren_dal";
            AppConfig.atualizarConexaoBanco("Insert", "1", "Teste", "127.0.0.1", banco, "zalneren", "zalneren", "");
        }
    }
}
