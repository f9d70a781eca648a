using DevExpress.XtraEditors;
using Zalneren.Integracao.Foods.Util;

namespace Zalneren.Integracao.Foods.Dto
{
    /// <summary>
    /// Classes para controlar os eventos dos botões de integrações
    /// </summary>
    public class IntegracaoSimpleButton : SimpleButton
    {
        #region Propriedades

        /// <summary>
        /// Lets a button handler reach the connector it controls; the field is public and may be
        /// unset.
        /// </summary>
        public IntegracaoFactory IntegracaoFactory;

        #endregion
    }
}
