using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;
using Zalneren.Pagamento.OnLine;
using Zalneren.Pagamento.OnLine.Infra;
using Zalneren.Pagamento.OnLine.PagarMe.Models;

namespace Zalneren.PagamentoOnLine.Tests
{
    public class CobrancaPagarMeTests
    {
        [Fact]
        public void Envia_Pedido_Pix_Ao_Gateway_E_Le_A_Cobranca_Nao_Paga()
        {
            string corpo = null, autorizacao = null, rota = null;
            using (var gateway = new HttpListener())
            {
                gateway.Prefixes.Add("http://127.0.0.1:18093/core/v5/");
                gateway.Start();
                var atendimento = Task.Run(() =>
                {
                    var contexto = gateway.GetContext();
                    rota = contexto.Request.Url.AbsolutePath;
                    autorizacao = contexto.Request.Headers["Authorization"];
                    using (var leitor = new StreamReader(contexto.Request.InputStream))
                        corpo = leitor.ReadToEnd();
                    var resposta = Encoding.UTF8.GetBytes("{\"id\":\"or_1\",\"status\":\"pending\",\"charges\":[{\"id\":\"ch_1\",\"code\":\"C1\",\"gateway_id\":\"g1\"," +
                        "\"status\":\"pending\",\"payment_method\":\"pix\",\"last_transaction\":{\"id\":\"tran_1\",\"transaction_type\":\"pix\",\"gateway_id\":\"g2\"," +
                        "\"status\":\"waiting_payment\",\"qr_code\":\"000201pix\",\"qr_code_url\":\"http://qr\",\"expires_at\":\"2030-01-01T10:00:00Z\"}}]}");
                    contexto.Response.ContentType = "application/json";
                    contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    contexto.Response.Close();
                });

                var cobranca = new FabricaCobranca(GatewayPagamentoEnum.PagarMe).Obter(new CredencialChaves { ChavePrivada = "sk_test_123", ChavePublica = "pk" });
                var retorno = cobranca.Enviar(new CobrancaInfo
                {
                    Cliente = new CobrancaInfoCliente { Documento = "123.456.789-01", Email = "c@x.example", Nome = "Cliente", Telefone = "(11) 98765-4321" },
                    Itens = new List<CobrancaInfoItem> { new CobrancaInfoItem { Valor = 29.90M, Descricao = "Pizza", Quantidade = 2 } },
                    Pagamentos = new List<CobrancaInfoPagamento>
                    {
                        new CobrancaInfoPagamento { TipoPagamento = "pix", ExpiraEm = "600", InfoAdicionais = new Dictionary<string, string> { { "Pedido", "#7" } } }
                    }
                });
                Assert.True(atendimento.Wait(10000));

                Assert.Equal("/core/v5/orders", rota);
                Assert.Equal("Basic c2tfdGVzdF8xMjM6", autorizacao);
                var pedido = JObject.Parse(corpo);
                Assert.Equal("12345678901", (string)pedido["customer"]["document"]);
                Assert.Equal("individual", (string)pedido["customer"]["type"]);
                Assert.Equal("11", (string)pedido["customer"]["phones"]["mobile_phone"]["area_code"]);
                Assert.Equal("987654321", (string)pedido["customer"]["phones"]["mobile_phone"]["number"]);
                Assert.Equal(2990, (long)pedido["items"][0]["amount"]);
                Assert.Equal(2, (int)pedido["items"][0]["quantity"]);
                Assert.Equal("pix", (string)pedido["payments"][0]["payment_method"]);
                Assert.Equal("600", (string)pedido["payments"][0]["pix"]["expires_in"]);
                Assert.Equal("#7", (string)pedido["payments"][0]["pix"]["additional_information"][0]["value"]);

                Assert.True(retorno.Sucesso, retorno.Mensagem);
                Assert.Equal("ch_1", retorno.Cobranca.Id);
                Assert.Equal("pending", retorno.Cobranca.Situacao);
                Assert.Equal("waiting_payment", retorno.Cobranca.UltimaTransacao.Situacao);
                Assert.Equal("000201pix", retorno.Cobranca.UltimaTransacao.QrCodeCopiaCola);
            }
        }
    }
}
