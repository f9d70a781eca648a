using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using Zalneren.Util.Api.ServiceTEF;
using Zalneren.Util.Api.ServiceTEF.Enum;

namespace Zalneren.DAL.Tests
{
    /// <summary>The card terminal service's replies read through GerenciadorTef, served by a local listener.</summary>
    public class TefTests
    {
        [Fact]
        public void Configuracao_Do_Estabelecimento_Traz_Suas_Permissoes_E_Bandeiras()
        {
            using (var servico = new HttpListener())
            {
                servico.Prefixes.Add("http://127.0.0.1:18123/");
                servico.Start();
                var atendimento = Task.Run(() =>
                {
                    var ctx = servico.GetContext();
                    var bytes = Encoding.UTF8.GetBytes(ctx.Request.Url.AbsolutePath == "/merchant/settings"
                        ? "{\"success\":true,\"merchant\":{\"fantasyName\":\"Loja\",\"allowPartialCancel\":true,\"paymentScheme\":[{\"name\":\"VISA\",\"paymentType\":\"Credit\"}]}}" : "{}");
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                });

                var retorno = new GerenciadorTef(TypeIntegracaoTefEnum.Aditum, null, "http://127.0.0.1:18123/", "tok").GetMerchantSettingsAsync().Result;
                atendimento.Wait();

                Assert.True(retorno.merchant.allowPartialCancel);
                Assert.Equal("VISA", retorno.merchant.paymentScheme[0].name);
            }
        }
    }
}
