/*
 * Carries the header, item, payment and customer data for one printed statement. Nearly all
 * amounts and quantities are strings, so any number formatting must be done before they are
 * assigned. Only the item region keeps the quantity and total as decimal and the item handle as
 * long. Both DateTime fields default to DateTime.MinValue when they are never set.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
    using System;
    using System.Collections.Generic;

    public class ExtratoDto
    {
        public int Handle { get; set; }
        public string Operacao { get; set; }
        public string Mesa { get; set; }
        public string MesaCartao { get; set; }
        public string Senha { get; set; }
        public string NomeGarcom { get; set; }
        public DateTime DataHora { get; set; }

        public string DescricaoItem { get; set; }
        public string Qtd { get; set; }
        public string Valor { get; set; }
        public string Total { get; set; }
        public string ValorTotal { get; set; }
        public string ValorPessoa { get; set; }
        public string Excecao { get; set; }
        public string DestinoImpressao1 { get; set; }
        public string DestinoImpressao2 { get; set; }
        public bool EhComposicao { get; set; }
        public string Composicao { get; set; }
        public string ValorDesconto { get; set; }
        public string ValorAcrescimo { get; set; }
        public string ValorFrete { get; set; }
        public string ValorOutros { get; set; }
        public string ValorTroco { get; set; }
        public string ValorPagto { get; set; }
        public string QtdPessoas { get; set; }
        public string ValorTotalProdutos { get; set; }
        public string TipoEntrega { get; set; }
        
        public string NomeCliente { get; set; }
        public string TelefoneCliente { get; set; }
        public string EnderecoCliente { get; set; }
        public string BairroCliente { get; set; }
        public DateTime DataHoraEntrada { get; set; }

        /// <summary>
        /// Null until it is assigned, because no default list is created.
        /// </summary>
        public IList<FormaPagtoDto> FormaPagto { get; set; }

        #region Propriedades de item

		/// <summary>
		/// IteHandle is a long here, while the other handles in these DTOs are int.
		/// </summary>
		public long IteHandle { get; set; }
		public decimal QtdDecimal { get; set; }
		public decimal TotalDecimal { get; set; }
		public string Observacao { get; set; }
		public string DescricaoComposicao { get; set; }
		#endregion

	}
}
