using System;
using System.IO;
using System.Linq;
using Xunit;
using Zalneren.Util;

namespace Zalneren.DAL.Tests
{
    public class AppConfigTests
    {
        [Fact]
        public void ConexaoGravadaFicaCifradaEVoltaDecifradaNaListaDeConexoes()
        {
            TradeConfig.Reiniciar();

            Assert.True(AppConfig.atualizarConexaoBanco("Insert", "3", "Loja Centro", "srv01", "ZALNEREN", "sa", "s3nha", ""));

            string gravado = File.ReadAllText(TradeConfig.Arquivo);
            Assert.DoesNotContain("s3nha", gravado);
            Assert.Equal("Data Source=srv01;Initial Catalog=ZALNEREN;User Id=sa;Password=s3nha;Connect Timeout=60", AppConfig.getStringConexaoNativa());
            Assert.Equal("srv01", AppConfig.getBdServidor());
            Assert.True(AppConfig.getBdIsZalneren());

            // The list is read through ConfigurationManager, i.e. from the running program's own
            // settings file: a domain whose settings file is Trade.exe.config stands for Trade.exe.
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = TradeConfig.Arquivo
            };
            AppDomain programa = AppDomain.CreateDomain("Trade", null, setup);
            try
            {
                programa.DoCallBack(LerConexoes);
                Assert.Equal("3|Loja Centro|srv01|ZALNEREN|sa|s3nha|60", programa.GetData("conexoes"));
            }
            finally
            {
                AppDomain.Unload(programa);
            }
        }

        /// <summary>A LocalDB server written in lower case, as it usually is, is stored with its database file attached.</summary>
        [Fact]
        public void ServidorLocalDbEmMinusculasGravaOArquivoDoBanco()
        {
            TradeConfig.Reiniciar();

            Assert.True(AppConfig.atualizarConexaoBanco("Insert", "4", "Local", @"(localdb)\MSSQLLocalDB", "ZALNEREN", @"C:\Dados\Zalneren.mdf", "", ""));

            Assert.Equal(@"Data Source=(localdb)\MSSQLLocalDB;Initial Catalog=ZALNEREN;AttachDbFilename=C:\Dados\Zalneren.mdf;Integrated Security=True", AppConfig.getStringConexaoNativa());
        }

        private static void LerConexoes()
        {
            var lista = AppConfig.getListConexoesBD();
            AppDomain.CurrentDomain.SetData("conexoes", string.Join(";", lista.Select(c =>
                string.Join("|", c.IdConexao, c.NomeConexao, c.Servidor, c.Banco, c.Usuario_Caminho, c.Senha, c.Timeout))));
        }
    }
}
