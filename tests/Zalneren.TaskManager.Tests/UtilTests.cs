using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using TaskManager.Api.Infra;
using TaskManager.Api.Infra.Util;
using TaskManager.Api.Models;
using TaskManager.Api.Negocio;
using Xunit;

namespace Zalneren.TaskManager.Tests
{
    public class UtilTests
    {
        [Fact]
        public void Login_Compara_O_Hash_MD5_Da_Senha_E_Ignora_Caixa_E_Espacos_Do_Login_Gravado()
        {
            Assert.Equal("202CB962AC59075B964B07152D234B70", Crypto.Encrypt("123"));

            var usuarioBo = new UsuarioBo(new UsuarioRepositorioFalso(new Usuario { Login = " Gerente ", Senha = Crypto.Encrypt("123") }));

            Assert.Equal(" Gerente ", usuarioBo.Get("GERENTE", "123").Login);
            Assert.False(usuarioBo.Logar("gerente", "1234"));
            Assert.False(usuarioBo.Logar(null, "123"));
        }

        [Fact]
        public void Criptografia_TripleDES_Volta_Ao_Texto_E_Deixa_Texto_Simples_Como_Esta()
        {
            string cifrado = Crypto._Encrypt("Data Source=servidor");

            Assert.NotEqual("Data Source=servidor", cifrado);
            Assert.Equal("Data Source=servidor", Crypto._Decrypt(cifrado));
            Assert.Equal("sem cifra", Crypto._Decrypt("sem cifra"));
        }

        [Fact]
        public void Upload_Grava_O_Arquivo_Com_O_Nome_Enviado_Sem_Aspas_Nem_Pasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            try
            {
                var arquivo = new ByteArrayContent(new byte[] { 1, 2, 3 });
                arquivo.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"arquivo\"", FileName = "\"../tarefas/relatorio.txt\"" };
                var conteudo = new MultipartFormDataContent { arquivo, { new StringContent("42"), "handle" } };

                var provider = conteudo.ReadAsMultipartAsync(new CustomMultipartFormDataStreamProvider(pasta)).Result;

                Assert.Equal(Path.Combine(pasta, "relatorio.txt"), provider.FileData.Single().LocalFileName);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(pasta, "relatorio.txt")));
                Assert.Equal("42", provider.FormData["handle"]);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
