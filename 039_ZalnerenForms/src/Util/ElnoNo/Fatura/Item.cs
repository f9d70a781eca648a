/*
 * Describes one item of a Fatura response as XmlSerializer reads it. Dates and amounts live in
 * typed properties marked XmlIgnore and cross the XML only through string twins. Dates are written
 * as "yyyy-MM-dd HH:mm:ss" and read with DateTime.Parse, while amounts are read and written with
 * the invariant culture. Identifiers, statuses and the delivery address stay as the raw element
 * strings.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;


namespace Zalneren.Forms.Util.ElnoNo.Fatura
{
    [Serializable]
    public class Item
    {
        /// <summary>
        /// Not part of the XML, so it is false on every item read and only local code changes it.
        /// </summary>
        [XmlIgnore]
        public bool Selecionado { get; set; }

        /// <summary>
        /// Integer element, so "id" must hold numeric text for XmlSerializer.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        [XmlIgnore]
        public DateTime DataFatura { get; set; }
        /// <summary>
        /// Non-nullable, so an item built without this value still writes "0001-01-01 00:00:00"
        /// (DateTime.MinValue). Reading has no zero-date rule: "00/00/0000 00:00:00" or empty text
        /// reaches DateTime.Parse and throws FormatException.
        /// </summary>
        [XmlElement("data_fatura")]
        public string DataFaturaString { get { return DataFatura.ToString("yyyy-MM-dd HH:mm:ss"); } set { DataFatura = DateTime.Parse(value); } }

        [XmlIgnore]
        public DateTime DataVencimento { get; set; }
        [XmlElement("data_vencimento")]
        public string DataVencimentoString { get { return DataVencimento.ToString("yyyy-MM-dd HH:mm:ss"); } set { DataVencimento = DateTime.Parse(value); } }

        [XmlIgnore]
        public DateTime DataBaixa { get; set; }
        /// <summary>
        /// Same direct parse and MinValue default as DataFaturaString.
        /// </summary>
        [XmlElement("data_baixa")]
        public string DataBaixaString { get { return DataBaixa.ToString("yyyy-MM-dd HH:mm:ss"); } set { DataBaixa = DateTime.Parse(value); } }

        [XmlIgnore]
        public DateTime DataPagamento { get; set; }
        [XmlElement("data_pagamento")]
        public string DataPagamentoString { get { return DataPagamento.ToString("yyyy-MM-dd HH:mm:ss"); } set { DataPagamento = DateTime.Parse(value); } }

        [XmlElement("tipo")]
        public string Tipo { get; set; }

        [XmlElement("confirmado")]
        public string Confirmado { get; set; }

        [XmlIgnore]
        public Decimal Valor { get; set; }
        /// <summary>
        /// Read and written with the invariant culture, so the service's "1234.5" stays 1234.5
        /// whatever the machine's culture.
        /// </summary>
        [XmlElement("valor")]
        public string ValorString { get { return Valor.ToString(CultureInfo.InvariantCulture); } set { Valor = Decimal.Parse(value, CultureInfo.InvariantCulture); } }

        [XmlIgnore]
        public Decimal ValorFrete { get; set; }
        /// <summary>
        /// Same invariant round trip as ValorString; with NumberStyles.Number, "1,250.00" reads as
        /// 1250.00 and the scale is kept, so it writes back as "1250.00".
        /// </summary>
        [XmlElement("valor_frete")]
        public string ValorFreteString { get { return ValorFrete.ToString(CultureInfo.InvariantCulture); } set { ValorFrete = Decimal.Parse(value, CultureInfo.InvariantCulture); } }

        [XmlIgnore]
        public Decimal ValorDesconto { get; set; }
        [XmlElement("valor_desconto")]
        public string ValorDescontoString { get { return ValorDesconto.ToString(CultureInfo.InvariantCulture); } set { ValorDesconto = Decimal.Parse(value, CultureInfo.InvariantCulture); } }

        [XmlIgnore]
        public Decimal ValorCredito { get; set; }
        /// <summary>
        /// Bound to the plural element "valor_creditos".
        /// </summary>
        [XmlElement("valor_creditos")]
        public string ValorCreditoString { get { return ValorCredito.ToString(CultureInfo.InvariantCulture); } set { ValorCredito = Decimal.Parse(value, CultureInfo.InvariantCulture); } }

        [XmlElement("codigo")]
        public string Codigo { get; set; }

        [XmlElement("id_cdr")]
        public string IdCdr { get; set; }

        [XmlElement("origem_baixa")]
        public string OrigemBaixa { get; set; }

        [XmlIgnore]
        public DateTime? DataCancelamento { get; set; }
        /// <summary>
        /// Nullable, and only the all-zero text maps to 1900-01-01; empty text reaches
        /// DateTime.Parse and throws. An item read without this element keeps null and writes back
        /// an empty element.
        /// </summary>
        [XmlElement("data_cancelamento")]
        public string DataCancelamentoString { get { return DataCancelamento == null ? "" : (DataCancelamento.Value.ToString("yyyy-MM-dd HH:mm:ss")); } set { DataCancelamento = (value == "00/00/0000 00:00:00" ? new DateTime(1900, 1, 1, 0, 0, 0) : DateTime.Parse(value)); } }

        [XmlElement("id_cadastro_entrega")]
        public string IdCadastroEntrega { get; set; }

        [XmlElement("memo")]
        public string Memo { get; set; }

        [XmlElement("status_entrega")]
        public string StatusEntrega { get; set; }

        [XmlElement("codigo_rastreio")]
        public string CodigoRastreio { get; set; }

        [XmlElement("id_cadastro")]
        public string IdCadastro { get; set; }

        [XmlElement("id_consumidor")]
        public string IdConsumidor { get; set; }

        /// <summary>
        /// Kept as raw text, unlike the decimal amounts and Pontos.
        /// </summary>
        [XmlElement("peso_total")]
        public string PesoTotal { get; set; }

        /// <summary>
        /// Points are carried as a decimal with the same invariant round trip as the amounts.
        /// </summary>
        [XmlIgnore]
        public Decimal Pontos { get; set; }
        /// <summary>
        /// An empty "pontos" element fails Decimal.Parse with FormatException, as do the amount
        /// elements.
        /// </summary>
        [XmlElement("pontos")]
        public string PontosString { get { return Pontos.ToString(CultureInfo.InvariantCulture); } set { Pontos = Decimal.Parse(value, CultureInfo.InvariantCulture); } }

        [XmlElement("tipo_envio")]
        public string TipoEnvio { get; set; }

        [XmlElement("endereco")]
        public string Endereco { get; set; }

        [XmlElement("numero")]
        public string Numero { get; set; }

        [XmlElement("complemento")]
        public string Complemento { get; set; }

        [XmlElement("bairro")]
        public string Bairro { get; set; }

        [XmlElement("cidade")]
        public string Cidade { get; set; }

        [XmlElement("estado")]
        public string Estado { get; set; }

        [XmlElement("cep")]
        public string Cep { get; set; }

        [XmlElement("destinatario")]
        public string Destinatario { get; set; }
    }
}
