/*
 * Newtonsoft.Json shapes for one order of the DeliveryDireto integration. RootPedido reads a
 * "wspdv-response" envelope whose "response-body" holds a PedidoDto with the customer, address,
 * totals, phones, payments and items. The JsonProperty attributes map the camelCase wire keys to
 * these properties, so renaming a property keeps the mapping, while editing an attribute string
 * changes which key is read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto
{
    public class TelefoneDto
    {
        [JsonProperty("ddd")]
        public string Ddd { get; set; }
        [JsonProperty("numero")]
        public string Numero { get; set; }
    }

    public class PagamentoDto
    {
        [JsonProperty("codFormaPagto")]
        public string CodFormaPagto { get; set; }
        [JsonProperty("descricaoFormaPagto")]
        public string DescricaoFormaPagto { get; set; }
        /// <summary>
        /// Amounts here and in PedidoDto are double, so sums can carry binary rounding: 0.1 + 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        [JsonProperty("valor")]
        public double Valor { get; set; }
    }

    public class PedidoDto
    {
        /// <summary>
        /// Only Itens starts out non-null. Telefones and Pagamentos stay null when their keys are
        /// missing, and an explicit JSON null for itens also leaves Itens null.
        /// </summary>
        public PedidoDto()
        {
            Itens = new List<ItemDto>();
        }
        [JsonProperty("@class")]
        public string Class { get; set; }
        [JsonProperty("codPedido")]
        public string CodPedido { get; set; }
        [JsonProperty("idPedidoCurto")]
        public string IdPedidoCurto { get; set; }
        [JsonProperty("idFrn")]
        public int IdFrn { get; set; }
        [JsonProperty("dataEntrega")]
        public DateTime? DataEntrega { get; set; }
        /// <summary>
        /// DataPedido is not nullable, so a missing key leaves DateTime.MinValue and a JSON null
        /// throws during deserialization. The nullable dates beside it accept null.
        /// </summary>
        [JsonProperty("dataPedido")]
        public DateTime DataPedido { get; set; }
        [JsonProperty("dataAgendamento")]
        public DateTime? DataAgendamento { get; set; }
        [JsonProperty("togo")]
        public bool Togo { get; set; }
        [JsonProperty("vlrTaxa")]
        public double VlrTaxa { get; set; }
        [JsonProperty("vlrPratos")]
        public double VlrPratos { get; set; }
        [JsonProperty("vlrTroco")]
        public double VlrTroco { get; set; }
        [JsonProperty("vlrDesconto")]
        public double VlrDesconto { get; set; }
        [JsonProperty("vlrTotal")]
        public double VlrTotal { get; set; }
        [JsonProperty("obsPedido")]
        public string ObsPedido { get; set; }
        [JsonProperty("condicaoPgto")]
        public string CondicaoPgto { get; set; }
        [JsonProperty("formaPgto")]
        public string FormaPgto { get; set; }
        [JsonProperty("codCupom")]
        public string CodCupom { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("dddTelefone")]
        public string DddTelefone { get; set; }
        [JsonProperty("numTelefone")]
        public string NumTelefone { get; set; }
        [JsonProperty("telefones")]
        public List<TelefoneDto> Telefones { get; set; }
        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }
        /// <summary>
        /// The street number is an int, so a value that is not an integer, such as "12A", makes
        /// deserialization of the whole order throw.
        /// </summary>
        [JsonProperty("logradouroNum")]
        public int LogradouroNum { get; set; }
        [JsonProperty("cidade")]
        public string Cidade { get; set; }
        [JsonProperty("estado")]
        public string Estado { get; set; }
        [JsonProperty("bairro")]
        public string Bairro { get; set; }
        [JsonProperty("complemento")]
        public string Complemento { get; set; }
        [JsonProperty("cep")]
        public string Cep { get; set; }
        [JsonProperty("lat")]
        public double Lat { get; set; }
        [JsonProperty("lng")]
        public double Lng { get; set; }
        [JsonProperty("minEspera")]
        public int MinEspera { get; set; }
        [JsonProperty("maxEspera")]
        public int MaxEspera { get; set; }
        [JsonProperty("clienteNovo")]
        public bool ClienteNovo { get; set; }
        [JsonProperty("cpfCliente")]
        public string CpfCliente { get; set; }
        [JsonProperty("cpfNota")]
        public string CpfNota { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("pagamentos")]
        public List<PagamentoDto> Pagamentos { get; set; }
        /// <summary>
        /// Itens and EnderecoForaPadrao have no JsonProperty, so Newtonsoft matches them by
        /// property name without regard to case, and a key "itens" fills Itens.
        /// </summary>
        public List<ItemDto> Itens { get; set; }
        public bool EnderecoForaPadrao { get; set; }
    }

    public class ResponsePedido
    {
        [JsonProperty("response-status")]
        public string ResponseStatus { get; set; }
        [JsonProperty("response-message")]
        public string ResponseMessage { get; set; }
        [JsonProperty("response-date")]
        public string ResponseDate { get; set; }
        /// <summary>
        /// The order itself sits under "response-body". The other three fields carry the envelope's
        /// status, message and date as strings.
        /// </summary>
        [JsonProperty("response-body")]
        public PedidoDto PedidoDto { get; set; }
    }

    public class RootPedido
    {
        [JsonProperty("wspdv-response")]
        public ResponsePedido ResponsePedido { get; set; }
    }
}
