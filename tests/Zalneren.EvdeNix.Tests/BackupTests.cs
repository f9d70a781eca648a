using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Ionic.Zip;
using Xunit;
using Zalneren.EvdeNix;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Dto;

namespace Zalneren.EvdeNix.Tests
{
    /// <summary>
    /// The backup program's jobs, run behind its licence check: the archive of the database
    /// backup file, the backup log and the FTP upload. Backslash paths of the program need
    /// MONO_IOMAP=all on Mono (set by .ci/run).
    /// </summary>
    public class BackupTests : IDisposable
    {
        private readonly string pasta;

        public BackupTests()
        {
            pasta = Path.Combine(Path.GetTempPath(), "evdenix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);

            // The program reads the database from Trade.exe.config one folder above its own: the tests' one.
            var configTrade = Zalneren.Infra.AppConfig.getArquivoConfigTrade();
            File.WriteAllText(configTrade,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"connection_string_native\" value=\"Data Source=127.0.0.1;Initial Catalog=zalneren_evdenix;User ID=zalneren;Password=zalneren\" />" +
                "</appSettings></configuration>");
        }

        public void Dispose()
        {
            Directory.Delete(pasta, true);
        }

        private static int PortaLivre()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var porta = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return porta;
        }

        [Fact]
        public void UpLoadApi_CompactaOBackupETestaOArquivo()
        {
            var licenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-90", BackupAutomatico = "Ambos" };
            // Nothing listens on the API port, so every upload fails and no status or e-mail is sent.
            var backup = new TaskBackup(licenca, pasta, "ftp://127.0.0.1/", "http://127.0.0.1:" + PortaLivre() + "/");
            var conteudo = Enumerable.Range(0, 50000).Select(i => (byte)(i % 251)).ToArray();
            File.WriteAllBytes(backup.GetNomeArquivoBackupBak, conteudo);

            backup.UpLoadApi("pbl-backup", new FilialDto { Nome = "Filial Teste" }, pasta);

            var arquivoZip = Path.ChangeExtension(backup.GetNomeArquivoBackupBak, ".zip");
            Assert.True(File.Exists(arquivoZip));
            using (var zip = ZipFile.Read(arquivoZip))
            {
                var entrada = Assert.Single(zip.Entries);
                Assert.Equal(Path.GetFileName(backup.GetNomeArquivoBackupBak.Replace('\\', '/')), entrada.FileName);
                using (var lido = new MemoryStream())
                {
                    entrada.Extract(lido);
                    Assert.Equal(conteudo, lido.ToArray());
                }
            }
            Assert.Empty(Directory.GetFiles(Path.Combine(pasta, "TesteBackup")));
        }

        /// <summary>
        /// The run's backup: the database's p_Executar_Backup_Banco (shipped with the context, as the
        /// setup step makes it) writes the named database's dump to the program's .bak, which the
        /// upload zips and posts to the API, here a local listener that refuses it (no status call
        /// or e-mail follows).
        /// </summary>
        [Fact]
        public void Executar_GeraODumpDoBancoQueOUploadEnviaCompactado()
        {
            using (var banco = new Zalneren.Persistencia.EFUnitOfWork())
                Zalneren.EntityFramework.Setup.Program.Funcoes(banco.Context);
            // The database server writes the file as its own system user.
            Process.Start("chmod", "777 " + pasta).WaitForExit();
            int porta = PortaLivre();
            var corpos = new System.Collections.Generic.List<string>();
            using (var api = new System.Net.HttpListener())
            {
                api.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                api.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        var contexto = api.GetContext();
                        using (var leitor = new StreamReader(contexto.Request.InputStream)) corpos.Add(contexto.Request.Url.AbsolutePath + " " + leitor.ReadToEnd());
                        byte[] resposta = System.Text.Encoding.UTF8.GetBytes("{\"IsValid\":false,\"Message\":\"recusado\"}");
                        contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                        contexto.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                var backup = new TaskBackup(new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-90", BackupAutomatico = "Ambos" }, pasta, "ftp://127.0.0.1/", "http://127.0.0.1:" + porta + "/");

                backup.Executar("pbl-backup");
                Assert.Contains("PostgreSQL database dump", File.ReadAllText(backup.GetNomeArquivoBackupBak));
                backup.UpLoadApi("pbl-backup", new FilialDto { Nome = "Filial Teste" }, pasta);
            }

            Assert.Equal(3, corpos.Count);
            Assert.StartsWith("/api/document/upload {", corpos[0]);
            var arquivo = Newtonsoft.Json.Linq.JObject.Parse(corpos[0].Substring(corpos[0].IndexOf(' ') + 1))["Arquivos"][0];
            using (var zip = ZipFile.Read(new MemoryStream(Convert.FromBase64String((string)arquivo["Conteudo"]))))
            using (var lido = new MemoryStream())
            {
                Assert.Single(zip.Entries).Extract(lido);
                Assert.Contains("PostgreSQL database dump", System.Text.Encoding.UTF8.GetString(lido.ToArray()));
            }
        }

        [Fact]
        public void Gravar_AcrescentaORegistroNoLogDoMes()
        {
            var mensagem = "Backup do banco " + Guid.NewGuid().ToString("N");

            LogBackup.Gravar("backup", mensagem);

            var log = Path.Combine(Arquivo.GetAssemblyDirectory(), "LOG-EvdeNix", string.Format("{0:yyyy-MM}-log-zalneren-backup.txt", DateTime.Today));
            var texto = File.ReadAllText(log);
            Assert.Contains("Acao: backup" + Environment.NewLine + "Mensagem: " + mensagem, texto);
        }

        [Fact]
        public void Upload_EnviaOArquivoAoServidorFtp()
        {
            var raiz = Path.Combine(pasta, "ftp");
            int porta;
            using (var servidor = IniciarServidorFtp(raiz, out porta))
            {
                var local = Path.Combine(pasta, "backup.zip");
                File.WriteAllBytes(local, Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray());

                new FtpUtil("ftp://127.0.0.1:" + porta, "evdenix", "senha").Upload("backup.zip", local);

                var remoto = Path.Combine(raiz, "backup.zip");
                for (int i = 0; i < 50 && (!File.Exists(remoto) || new FileInfo(remoto).Length < 10000); i++)
                    Thread.Sleep(100);
                Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(remoto));
            }
        }

        [Fact]
        public void Upload_SenhaRecusadaViraErroDeUpload()
        {
            var raiz = Path.Combine(pasta, "ftp");
            int porta;
            using (var servidor = IniciarServidorFtp(raiz, out porta))
            {
                var local = Path.Combine(pasta, "backup.zip");
                File.WriteAllBytes(local, new byte[100]);

                var erro = Assert.Throws<Exception>(() => new FtpUtil("ftp://127.0.0.1:" + porta, "evdenix", "errada").Upload("backup.zip", local));

                Assert.StartsWith("Ocorreu um erro ao efetuar Upload no FTP.", erro.Message);
                Assert.False(File.Exists(Path.Combine(raiz, "backup.zip")));
            }
        }

        [Fact]
        public void Upload_SemOArquivoLocalFalhaEMantemOArquivoDoServidor()
        {
            var raiz = Path.Combine(pasta, "ftp");
            int porta;
            using (var servidor = IniciarServidorFtp(raiz, out porta))
            {
                var remoto = Path.Combine(raiz, "backup.zip");
                File.WriteAllBytes(remoto, new byte[100]);
                var local = Path.Combine(pasta, "backup.zip");

                var erro = Assert.Throws<Exception>(() => new FtpUtil("ftp://127.0.0.1:" + porta, "evdenix", "senha").Upload("backup.zip", local));

                Assert.StartsWith("Ocorreu um erro ao efetuar Upload no FTP.", erro.Message);
                Thread.Sleep(1000);
                Assert.Equal(100, new FileInfo(remoto).Length);
                Assert.False(File.Exists(local));
            }
        }

        /// <summary>
        /// Debian's python3-pyftpdlib on 127.0.0.1, user "evdenix", password "senha"; disposing
        /// the result stops it.
        /// </summary>
        private static ServidorFtp IniciarServidorFtp(string raiz, out int porta)
        {
            Directory.CreateDirectory(raiz);
            porta = PortaLivre();
            var processo = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d \"{1}\" -u evdenix -P senha", porta, raiz))
            { UseShellExecute = false, RedirectStandardError = true });
            processo.ErrorDataReceived += (s, e) => { };
            processo.BeginErrorReadLine();
            var servidor = new ServidorFtp(processo);
            try
            {
                EsperarPorta(porta);
            }
            catch
            {
                servidor.Dispose();
                throw;
            }
            return servidor;
        }

        private sealed class ServidorFtp : IDisposable
        {
            private readonly Process processo;
            public ServidorFtp(Process processo) { this.processo = processo; }
            public void Dispose()
            {
                processo.Kill();
                processo.WaitForExit();
            }
        }

        private static void EsperarPorta(int porta)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", porta))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("Servidor FTP não respondeu na porta " + porta);
        }
    }
}
