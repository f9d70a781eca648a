using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Zalneren.Component.Ofx.Dto;

namespace Zalneren.Component.Ofx
{
    /// <summary>
    /// Reads the transactions of a bank statement file (OFX 1.x SGML, whose tags need no closing
    /// tag, or OFX 2.x XML) for the bank reconciliation.
    /// </summary>
    public class ManagerOfx
    {
        /// <summary>
        /// One Extrato per &lt;STMTTRN&gt;: FITID, DTPOSTED (its date part), TRNAMT (signed, "." or
        /// "," as decimal mark) and MEMO. The file is read as UTF-8 when its header says so, else as
        /// Windows-1252, the banks' usual charset.
        /// </summary>
        public List<Extrato> LerArquivo(string caminhoArquivo)
        {
            var bytes = File.ReadAllBytes(caminhoArquivo);
            var texto = Encoding.ASCII.GetString(bytes);
            if (!Regex.IsMatch(texto, @"ENCODING:\s*UTF-8|encoding=""utf-8""", RegexOptions.IgnoreCase))
                texto = Encoding.GetEncoding(1252).GetString(bytes);
            else
                texto = Encoding.UTF8.GetString(bytes);

            var lista = new List<Extrato>();
            foreach (Match transacao in Regex.Matches(texto, @"<STMTTRN>(.*?)</STMTTRN>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                var bloco = transacao.Groups[1].Value;
                lista.Add(new Extrato
                {
                    IdTransacao = Valor(bloco, "FITID"),
                    Data = DateTime.ParseExact(Valor(bloco, "DTPOSTED").Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture),
                    Valor = decimal.Parse(Valor(bloco, "TRNAMT").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture),
                    Historico = Valor(bloco, "MEMO")
                });
            }
            return lista;
        }

        /// <summary>The text after &lt;tag&gt; up to the next tag or line end, trimmed; "" when absent.</summary>
        private static string Valor(string bloco, string tag)
        {
            var m = Regex.Match(bloco, "<" + tag + @">([^<\r\n]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : string.Empty;
        }
    }
}
