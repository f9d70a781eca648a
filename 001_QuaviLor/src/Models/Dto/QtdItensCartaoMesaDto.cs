/*
 * Totals for one table or card order: item and people counts, credit limit used and available, a
 * byte flag for checking it, note, customer name and total consumed.
 */
namespace QuaviLor.Models.Dto
{
    public class QtdItensCartaoMesaDto
    {
        public int HandlePedido { get; set; }

        public int QtdItens { get; set; }

        public int QuantidadePessoas { get; set; }

        public decimal LimiteCreditoUtilizado { get; set; }

        public decimal LimiteCredito { get; set; }

        public byte VerificaLimiteCredito { get; set; }

        public string Observacao { get; set; }

        public string PessoaNome { get; set; }

        public int NumeroMesaCartao { get; set; }

        public decimal TotalConsumido { get; set; }

        /// <summary>
        /// Only the two strings change anything, starting empty instead of null; the numbers
        /// already default to zero.
        /// </summary>
        public QtdItensCartaoMesaDto()
        {
            HandlePedido = 0;
            QtdItens = 0;
            QuantidadePessoas = 0;
            LimiteCreditoUtilizado = 0;
            LimiteCredito = 0;
            VerificaLimiteCredito = 0;
            Observacao = "";
            PessoaNome = "";
            TotalConsumido = 0;
        }

    }
}
