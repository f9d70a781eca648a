using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using Zalneren.Bi.Tabelas.Dto;
using Zalneren.Bi.Util;

namespace Zalneren.Bi.Tests
{
    public class ApiBiTests
    {
        [Fact]
        public void Versao_Do_Banco_E_Lida_Apos_Buscar_O_Token_Quando_A_Api_Recusa()
        {
            var pedidos = new List<string>();
            using (var api = new HttpListener())
            {
                api.Prefixes.Add("http://127.0.0.1:18099/");
                api.Start();
                var atendimento = Task.Run(() =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var ctx = api.GetContext();
                        var corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        pedidos.Add(ctx.Request.Url.AbsolutePath + " " + ctx.Request.Headers["Authorization"] + " " + corpo);
                        string resposta;
                        if (ctx.Request.Url.AbsolutePath == "/token")
                            resposta = "{\"access_token\":\"abc\"}";
                        else if (ctx.Request.Headers["Authorization"] != "bearer abc")
                        {
                            ctx.Response.StatusCode = 401;
                            resposta = "";
                        }
                        else
                            resposta = "{\"Data\":{\"Handle\":7,\"HandleBI\":70}}";
                        var bytes = Encoding.UTF8.GetBytes(resposta);
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                });

                // As Program.Main asks for the version of the BI database.
                var webApi = new CalbeVoWebApi("http://127.0.0.1:18099/");
                RetornoApiCalbeVo retorno = webApi.Obter("api/bi/getbyversao", new { cnpjCpf = "12345678000199" });
                atendimento.Wait(5000);

                Assert.True(retorno.IsValid);
                var versao = JsonConvert.DeserializeObject<VersaoDto>(System.Convert.ToString(retorno.Data));
                Assert.Equal(7, versao.Handle);
                Assert.Equal(70, versao.HandleBI);
                // The first call goes with an empty token and is refused.
                Assert.StartsWith("/api/bi/getbyversao bearer", pedidos[0]);
                Assert.EndsWith("{\"cnpjCpf\":\"12345678000199\"}", pedidos[0]);
                Assert.StartsWith("/token", pedidos[1]);
                Assert.Contains("grant_type=password", pedidos[1]);
                Assert.StartsWith("/api/bi/getbyversao bearer abc", pedidos[2]);
            }
        }
    }
}
