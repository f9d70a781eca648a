/*
 * Reports one reading: three float weights, a RealizouLeitura flag and a MensagemErro. The weights
 * stay 0 unless they are set.
 */
namespace Zalneren.Entity.DTO
{
    public class RetornoBalancaToledoDTO
    {
        public string MensagemErro { get; set; }
        public float PesoBruto { get; set; }
        public float PesoLiquido { get; set; }
        public float PesoTara { get; set; }
        public bool RealizouLeitura { get; set; }
    }
}
