/*
 * Holds a handle, a quantity, a decimal value and a flag, with no logic of its own.
 */
namespace QuaviLor.Models
{
    public class ApkExcecao
    {
        public int HandleExcecao { get; set; }
        public int Quantidade { get; set; }
        public decimal Valor { get; set; }
        public bool EhExcComposicao { get; set; }
    }
}
