using System;
using System.IO;
using System.Text;
using Xunit;
using Zalneren.Component.Ofx;

namespace Zalneren.Component.Tests
{
    public class OfxTests
    {
        // A bank statement as the banks send it: OFX 1.x SGML (no closing tags on values), Windows-1252.
        private const string Extrato = "OFXHEADER:100\r\nDATA:OFXSGML\r\nCHARSET:1252\r\n\r\n<OFX><BANKMSGSRSV1><STMTTRNRS><STMTRS><BANKTRANLIST>\r\n" +
            "<STMTTRN>\r\n<TRNTYPE>DEBIT\r\n<DTPOSTED>20260210120000[-3:BRT]\r\n<TRNAMT>-150,25\r\n<FITID>OFX-77\r\n<MEMO>Pagamento título nº 12\r\n</STMTTRN>\r\n" +
            "<STMTTRN>\r\n<TRNTYPE>CREDIT\r\n<DTPOSTED>20260211\r\n<TRNAMT>80.00\r\n<FITID>OFX-78\r\n<MEMO>Depósito\r\n</STMTTRN>\r\n" +
            "</BANKTRANLIST></STMTRS></STMTTRNRS></BANKMSGSRSV1></OFX>\r\n";

        [Fact]
        public void LerArquivo_le_cada_transacao_do_extrato_com_sinal_data_e_historico()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "extrato-" + Guid.NewGuid().ToString("N") + ".ofx");
            File.WriteAllBytes(arquivo, Encoding.GetEncoding(1252).GetBytes(Extrato));
            try
            {
                var lista = new ManagerOfx().LerArquivo(arquivo);

                Assert.Equal(2, lista.Count);
                Assert.Equal("OFX-77", lista[0].IdTransacao);
                Assert.Equal(new DateTime(2026, 2, 10), lista[0].Data);
                Assert.Equal(-150.25m, lista[0].Valor);
                Assert.Equal("Pagamento título nº 12", lista[0].Historico);
                Assert.Equal(80m, lista[1].Valor);
                Assert.Equal("Depósito", lista[1].Historico);
            }
            finally { File.Delete(arquivo); }
        }
    }
}
