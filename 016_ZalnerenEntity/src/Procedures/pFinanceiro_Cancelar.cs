namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// envelope for stored procedure [pFinanceiro_Cancelar]
    /// </summary>
    public class pFinanceiro_Cancelar
    {
        /// <summary>
        /// No fields; the type only names its procedure.
        /// </summary>
        public pFinanceiro_Cancelar()
        {
        }
    }
}
