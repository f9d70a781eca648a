// Setup step (not product code): prepares the PostgreSQL stand-in for a try of Trade.exe.
using System;
using System.Diagnostics;
using System.IO;

namespace Zalneren.Trade.Setup
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 7)
            {
                Console.Error.WriteLine("uso: Zalneren.Trade.Setup.exe <servidor> <banco> <usuario do banco> <senha do banco> <login> <senha> <pasta do Trade.exe>");
                return 2;
            }
            // The connection is stored in the exe's own settings (with the binding redirects the
            // build merged in), as FormRotConfBanco stores it.
            File.Copy(Path.Combine(args[6], "Trade.exe.config"), AppConfig(), true);
            TradeBanco.GravarConexao(args[0], args[1], args[2], args[3]);
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa " + args[1]);
            TradeBanco.CriarUsuario(args[4], args[5], true);
            TradeBanco.CriarPesquisas(Path.Combine(args[6], "Pesquisas.xml"));
            TradeBanco.CriarOrigensIcms();
            TradeBanco.CriarIndicadoresPresenca();
            TradeBanco.CriarTiposIntegracao();
            TradeBanco.CriarStatusOs();
            TradeBanco.CriarAtualizacao(FileVersionInfo.GetVersionInfo(Path.Combine(args[6], "Trade.exe")).ProductVersion);
            File.Copy(AppConfig(), Path.Combine(args[6], "Trade.exe.config"), true);
            Console.WriteLine("Banco " + args[1] + " pronto, usuario " + args[4] + "; conexao gravada em " + Path.Combine(args[6], "Trade.exe.config"));
            return 0;
        }

        private static string AppConfig() => Zalneren.Util.AppConfig.getArquivoConfigSistema();
    }
}
