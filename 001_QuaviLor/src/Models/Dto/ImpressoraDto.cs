/*
 * A printer handle and description; ConfiguracaoDto joins the handles with commas.
 */
namespace QuaviLor.Models.Dto
{
    public class ImpressoraDto
    {
        public int Handle { get; set; }

        public string Descricao { get; set; }
    }
}
