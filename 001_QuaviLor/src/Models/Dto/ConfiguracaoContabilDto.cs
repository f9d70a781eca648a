/*
 * Two integer account numbers, one for clients and one for suppliers.
 */
namespace QuaviLor.Models.Dto
{
    public class ConfiguracaoContabilDto
    {
        public int contaCliente { get; set; }

        public int contaFornecedor { get; set; }
    }
}
