namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// envelope for stored procedure [pTesouraria_Transferencia]
    /// </summary>
    public class pTesouraria_Transferencia
    {
        /// <summary>
        /// No fields; the type only names its procedure.
        /// </summary>
        public pTesouraria_Transferencia()
        {
        }
    }
}
