namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// envelope for stored procedure [pFinanceiro_SubstituicaoDoctos_Desfazer]
    /// </summary>
    public class pFinanceiro_SubstituicaoDoctos_Desfazer
    {
        /// <summary>
        /// No fields; the type only names its procedure.
        /// </summary>
        public pFinanceiro_SubstituicaoDoctos_Desfazer()
        {
        }
    }
}
