using System;
using System.Collections.Generic;

namespace RalriDexApi.Dto
{
    /// <summary>
    /// The marketplace order of the RalriDex API, with the members the sync reads.
    /// </summary>
    public class PedidoDto
    {
        public long Id { get; set; }
        public DateTime Inclusao { get; set; }
        public decimal TotalPedido { get; set; }
        public decimal? ValorFrete { get; set; }
        public ClienteDto Cliente { get; set; }
        public List<PedidoItemDto> Itens { get; set; }
        public List<PagamentoDto> Pagamentos { get; set; }
    }

    public class ClienteDto
    {
        public string Id { get; set; }
        public string Nome { get; set; }
        public string CnpjCpf { get; set; }
        public string Email { get; set; }
        public string NomeEndereco { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Cep { get; set; }
    }

    public class PedidoItemDto
    {
        public string Id { get; set; }
        public string Sku { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }

    public class PagamentoDto
    {
        public string Status { get; set; }
        public string TipoPagamento { get; set; }
        public DateTime DataHoraAprovacao { get; set; }
        public decimal ValorPedido { get; set; }
        public decimal TaxaMarketPlace { get; set; }
    }
}
