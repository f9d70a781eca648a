using Zalneren.Entity.Enum;

namespace Zalneren.Entity.Helper
{
    /// <summary>
    /// The FRENTE_LOJA / FOODS parameter IMPRIMIR_EXTRATO_CONTA ("NÃO", "SIM" or "PEDIR CONFIRMAÇÃO")
    /// and the index of the settings combo that shows it in that order. Any other text prints nothing.
    /// </summary>
    public static class ImprimirExtratoHelper
    {
        private static readonly string[] Valores = { "NÃO", "SIM", "PEDIR CONFIRMAÇÃO" };

        public static ImprimirExtratoEnum GetByString(string valor)
        {
            if (valor == "SIM")
                return ImprimirExtratoEnum.Imprimir;
            if (valor != null && valor.StartsWith("PEDIR"))
                return ImprimirExtratoEnum.PedirConfirmacao;
            return ImprimirExtratoEnum.NaoImprimir;
        }

        public static int GetIndexByEnum(ImprimirExtratoEnum valor) => (int)valor;

        public static string GetByInt(int indice) => indice >= 0 && indice < Valores.Length ? Valores[indice] : Valores[0];
    }
}
