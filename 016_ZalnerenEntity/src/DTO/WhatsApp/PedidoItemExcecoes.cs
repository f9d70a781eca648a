/*
 * Holds a group handle and nullable Quantidade, Valor and Total, with no name field.
 */
namespace Zalneren.Entity.DTO.WhatsApp
{
    public class PedidoItemExcecoes
    {
        public int HandleGrupo2Excecao { get; set; }
        public decimal? Quantidade { get; set; }
        public decimal? Valor { get; set; }
        public decimal? Total { get; set; }
    }
}
