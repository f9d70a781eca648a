namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// envelope for stored procedure [pFinanceiro_SubstituicaoDoctos_Gerar]
    /// </summary>
    public class pFinanceiro_SubstituicaoDoctos_Gerar
    {
        /// <summary>
        /// No fields; the type only names its procedure.
        /// </summary>
        public pFinanceiro_SubstituicaoDoctos_Gerar()
        {
        }
    }
}
