using System.Text;
using Xunit;
using Zalneren.Pagamento.OnLine.Infra;

namespace Zalneren.PagamentoOnLine.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void Base64_RoundTrip_And_Refuses_Malformed_Or_Empty()
        {
            string chave = "sk_test_123:";
            string codificado = chave.ToBase64();
            Assert.Equal("c2tfdGVzdF8xMjM6", codificado);

            Assert.True(codificado.TryParseBase64(out string decodificado));
            Assert.Equal(chave, decodificado);

            Assert.False("não é base64!".TryParseBase64(out string invalido));
            Assert.Null(invalido);

            Assert.False("".TryParseBase64(Encoding.UTF8, out string vazio));
            Assert.Equal("", vazio);
        }
    }
}
