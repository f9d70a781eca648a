/*
 * Plain data holder naming an integration by handle, branch name and integration type.
 */
namespace Zalneren.Integracao.Foods.Dto
{
    public class IntegracoesDto
    {
        #region Propriedades

        public int Handle { get; set; }

        public string FilNome { get; set; }

        public string TipoIntegracao { get; set; }

        #endregion
    }
}
