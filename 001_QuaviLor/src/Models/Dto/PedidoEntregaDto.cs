/*
 * Chart data per courier: a single count in one shape, an array of counts in the other.
 */
namespace QuaviLor.Models.Dto
{
    public class GraficoEntregaDto
    {
        public string Entregador { get; set; }
        public int Quantidade { get; set; }
        
    }

    public class GraficoEntregaArrayDto
    {
        public string Entregador { get; set; }
        public int[] Quantidade { get; set; }
    }
}
