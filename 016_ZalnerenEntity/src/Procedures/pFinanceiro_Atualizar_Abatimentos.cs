namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// envelope for stored procedure [pFinanceiro_Atualizar_Abatimentos]
    /// </summary>
    public class pFinanceiro_Atualizar_Abatimentos
    {
        /// <summary>
        /// No fields; the type only names its procedure.
        /// </summary>
        public pFinanceiro_Atualizar_Abatimentos()
        {
        }
    }
}
