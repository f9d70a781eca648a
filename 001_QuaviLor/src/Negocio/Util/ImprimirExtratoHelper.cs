namespace QuaviLor.Negocio.Util
{
    /// <summary>
    /// Reads the IMPRIMIR_EXTRATO_CONTA parameter ("NÃO", "SIM" or "PEDIR CONFIRMAÇÃO", upper
    /// case): any other value prints nothing.
    /// </summary>
    public static class ImprimirExtratoHelper
    {
        public static ImprimirExtratoEnum GetByString(this string valor)
        {
            if (valor == "SIM")
                return ImprimirExtratoEnum.Imprimir;

            if (valor != null && valor.StartsWith("PEDIR"))
                return ImprimirExtratoEnum.PedirConfirmacao;

            return ImprimirExtratoEnum.NaoImprimir;
        }
    }
}
