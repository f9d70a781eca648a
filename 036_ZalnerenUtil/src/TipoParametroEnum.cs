namespace Zalneren.Util
{
    /// <summary>
    /// Names of the "WEB" parameters that hold the addresses of the vendor's web APIs; the name is
    /// the parameter's key (ToString()).
    /// </summary>
    public enum TipoParametroEnum
    {
        API,
        API_BOLETO
    }
}
