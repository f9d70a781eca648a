/*
 * One Excecoes entry of a PedidoItem: a group handle, a nullable quantity, value and total, and an
 * ExcecaoNome.
 */
namespace Zalneren.Entity.DTO.SowZalneren
{
    public class PedidoItemExcecoes
    {
        public int HandleGrupo2Excecao { get; set; }
        public decimal? Quantidade { get; set; }
        public decimal? Valor { get; set; }
        public decimal? Total { get; set; }
        public string ExcecaoNome { get; set; }
    }
}
