namespace QuaviLor.Negocio.Enumeradores
{
    /// <summary>
    /// Screens of the ERP whose access rights (DIREITOS.HTELA) the API checks. The value is the
    /// screen's handle in the ERP's TELAS table.
    /// </summary>
    public enum TelaEnum
    {
        tlaMonitorAplicativo = 1
    }
}
