using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    /// <summary>
    /// Builds the printable HTML page of a batch of slips already filled by the bank (barcode,
    /// digitable line, nosso número): one slip per page, the payer's receipt above the cut line
    /// and the bank slip with its Interleaved 2 of 5 barcode below it.
    /// </summary>
    public class GerarHtml
    {
        private static readonly CultureInfo PtBr = new CultureInfo("pt-BR");

        // Narrow (n) and wide (w) bars of each digit in Interleaved 2 of 5.
        private static readonly string[] Padroes =
            { "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };

        private readonly Cedente _cedente;
        private readonly bool _ocultarInstrucoes;
        private readonly bool _mostraContraApresentacao;
        private readonly bool _mostraComprovanteEntrega;
        private readonly bool _mostraReciboSacado;
        private readonly LayoutBoletoEnum _layoutBoleto;
        private readonly string _pathDownloadBoleto;
        private readonly string _siteBoleto;

        public GerarHtml(Cedente cedente, bool ocultarInstrucoes, bool mostraContraApresentacao, bool mostraComprovanteEntrega, bool mostraReciboSacado, LayoutBoletoEnum layoutBoleto, string pathDownloadBoleto, string siteBoleto)
        {
            _cedente = cedente;
            _ocultarInstrucoes = ocultarInstrucoes;
            _mostraContraApresentacao = mostraContraApresentacao;
            _mostraComprovanteEntrega = mostraComprovanteEntrega;
            _mostraReciboSacado = mostraReciboSacado;
            _layoutBoleto = layoutBoleto;
            _pathDownloadBoleto = pathDownloadBoleto;
            _siteBoleto = siteBoleto;
        }

        public string Executar(IList<BoletosDTO> listaBoleto)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Boleto</title><style>")
                .Append("body{font-family:Arial,sans-serif;font-size:9pt}table.b{border-collapse:collapse;width:180mm}")
                .Append("table.b td{border:1px solid #000;padding:1px 3px;vertical-align:top}.r{font-size:7pt;display:block}")
                .Append(".lb{font-size:12pt;font-weight:bold;text-align:right}.corte{border-top:1px dashed #000;width:180mm;margin:4mm 0}")
                .Append(".barra{height:13mm;white-space:nowrap}.barra span{display:inline-block;height:13mm}.pg{page-break-after:always}")
                .Append("</style></head><body>");

            foreach (var boleto in listaBoleto)
            {
                html.Append(_layoutBoleto == LayoutBoletoEnum.Carne ? "<div>" : "<div class=\"pg\">");
                if (_mostraComprovanteEntrega)
                    html.Append(ComprovanteEntrega(boleto)).Append("<div class=\"corte\"></div>");
                if (_mostraReciboSacado)
                    html.Append(Ficha(boleto, "Recibo do Pagador", false)).Append("<div class=\"corte\"></div>");
                html.Append(Ficha(boleto, "Ficha de Compensação", true));
                if (!string.IsNullOrEmpty(_siteBoleto))
                    html.AppendFormat("<p>Segunda via em: {0}</p>", Texto(_siteBoleto));
                if (!string.IsNullOrEmpty(_pathDownloadBoleto))
                    html.AppendFormat("<p>Download: {0}</p>", Texto(_pathDownloadBoleto));
                html.Append("</div>");
            }

            return html.Append("</body></html>").ToString();
        }

        private string Ficha(BoletosDTO boleto, string titulo, bool compensacao)
        {
            var conta = _cedente.InformacaoConta;
            var vencimento = _mostraContraApresentacao ? "Contra Apresentação" : boleto.DataVencimento.ToString("dd/MM/yyyy");
            var sb = new StringBuilder();

            sb.Append("<table class=\"b\"><tr>")
                .AppendFormat("<td style=\"width:35mm;font-weight:bold\">{0}</td>", Texto(_cedente.Banco.Nome))
                .AppendFormat("<td style=\"width:20mm;font-size:12pt;font-weight:bold\">{0}-{1}</td>", _cedente.Banco.Codigo.ToString("000"), Texto(_cedente.Banco.Digito))
                .AppendFormat("<td class=\"lb\">{0}</td></tr></table>", compensacao ? Texto(boleto.LinhaDigitavel) : Texto(titulo));

            sb.Append("<table class=\"b\">")
                .AppendFormat("<tr><td colspan=\"5\">{0}</td><td>{1}</td></tr>", Campo("Local de Pagamento", boleto.LocalPagamento), Campo("Vencimento", vencimento))
                .AppendFormat("<tr><td colspan=\"5\">{0}</td><td>{1}</td></tr>", Campo("Beneficiário", _cedente.NomeCnpjCpf), Campo("Agência/Código Beneficiário", string.Format("{0}{1} / {2}{3}", conta.Agencia, Digito(conta.DigitoAgencia), conta.Conta, Digito(conta.DigitoConta))))
                .AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>",
                    Campo("Data do Documento", boleto.DataDocumento.ToString("dd/MM/yyyy")), Campo("Nº do Documento", boleto.NumeroDocumento),
                    Campo("Espécie Doc.", boleto.EspecieDocumento.Sigla), Campo("Aceite", boleto.Aceite),
                    Campo("Data Processamento", boleto.DataProcessamento.ToString("dd/MM/yyyy")), Campo("Nosso Número", boleto.NossoNumero))
                .AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>",
                    Campo("Uso do Banco", boleto.UsoBanco), Campo("Carteira", boleto.Carteira), Campo("Espécie", "R$"),
                    Campo("Quantidade", ""), Campo("Valor", ""), Campo("(=) Valor do Documento", boleto.ValorBoleto.ToString("N2", PtBr)))
                .AppendFormat("<tr><td colspan=\"5\" rowspan=\"3\">{0}</td><td>{1}</td></tr>", Campo("Instruções (texto de responsabilidade do beneficiário)", Instrucoes()),
                    Campo("(-) Desconto/Abatimento", Valor(boleto.ValorDesconto + boleto.Abatimento)))
                .AppendFormat("<tr><td>{0}</td></tr>", Campo("(+) Mora/Multa", Valor(boleto.ValorMulta)))
                .AppendFormat("<tr><td>{0}</td></tr>", Campo("(=) Valor Cobrado", ""));

            var sacado = boleto.Sacado ?? new Sacado();
            var endereco = sacado.Endereco;
            sb.AppendFormat("<tr><td colspan=\"6\">{0}</td></tr></table>",
                Campo("Pagador", Texto(string.Format("{0} - CPF/CNPJ: {1}", sacado.Nome, sacado.Cpfcnpj)) + "<br/>" +
                    Texto(string.Format("{0} {1} - {2}/{3} - CEP {4}", endereco?.Logradouro, endereco?.Bairro, endereco?.Cidade, endereco?.Uf, endereco?.Cep)), false));

            if (compensacao)
                sb.AppendFormat("<div class=\"barra\">{0}</div>", CodigoBarras(boleto.CodigoBarra));
            return sb.ToString();
        }

        private string ComprovanteEntrega(BoletosDTO boleto)
        {
            return new StringBuilder("<table class=\"b\">")
                .AppendFormat("<tr><td colspan=\"3\">{0}</td><td>{1}</td></tr>", Campo("Beneficiário", _cedente.NomeCnpjCpf), Campo("Nosso Número", boleto.NossoNumero))
                .AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td></tr>", Campo("Pagador", boleto.Sacado?.Nome), Campo("Vencimento", boleto.DataVencimento.ToString("dd/MM/yyyy")),
                    Campo("Nº do Documento", boleto.NumeroDocumento), Campo("Valor do Documento", boleto.ValorBoleto.ToString("N2", PtBr)))
                .Append("<tr><td colspan=\"2\"><span class=\"r\">Recebi(emos) o bloqueto com as características acima.</span>&nbsp;</td>")
                .Append("<td><span class=\"r\">Data</span>&nbsp;</td><td><span class=\"r\">Assinatura</span>&nbsp;</td></tr></table>")
                .ToString();
        }

        private string Instrucoes()
        {
            if (_ocultarInstrucoes || _cedente.Instrucao == null)
                return string.Empty;
            return string.Join("<br/>", _cedente.Instrucao.Select(i => Texto(i.Descricao)));
        }

        /// <summary>
        /// Draws the 44 barcode digits as Interleaved 2 of 5: start pattern, one bar/space pair of
        /// digits at a time, stop pattern. Narrow elements are 1px wide and wide ones 3px.
        /// </summary>
        public static string CodigoBarras(string codigo)
        {
            if (string.IsNullOrEmpty(codigo))
                return string.Empty;
            if (codigo.Length % 2 != 0)
                codigo = "0" + codigo;

            var sb = new StringBuilder();
            var elementos = new StringBuilder("nnnn");
            for (var i = 0; i < codigo.Length; i += 2)
            {
                var barras = Padroes[codigo[i] - '0'];
                var espacos = Padroes[codigo[i + 1] - '0'];
                for (var j = 0; j < 5; j++)
                    elementos.Append(barras[j]).Append(espacos[j]);
            }
            elementos.Append("wnn");

            for (var i = 0; i < elementos.Length; i++)
                sb.AppendFormat("<span style=\"width:{0}px;background:{1}\"></span>", elementos[i] == 'w' ? 3 : 1, i % 2 == 0 ? "#000" : "#fff");
            return sb.ToString();
        }

        private static string Campo(string rotulo, string valor, bool codificar = true)
        {
            return string.Format("<span class=\"r\">{0}</span>{1}&nbsp;", Texto(rotulo), codificar ? Texto(valor) : valor);
        }

        private static string Valor(decimal valor)
        {
            return valor == 0 ? string.Empty : valor.ToString("N2", PtBr);
        }

        private static string Digito(string digito)
        {
            return string.IsNullOrEmpty(digito) ? string.Empty : "-" + digito;
        }

        private static string Texto(string texto)
        {
            return WebUtility.HtmlEncode(texto ?? string.Empty);
        }
    }
}
