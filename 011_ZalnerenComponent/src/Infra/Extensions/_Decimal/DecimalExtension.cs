namespace Zalneren.Component.Infra.Extensions._Decimal
{
    public static class DecimalExtension
    {
        /// <summary>
        /// The percentage that, added to valorBase, gives valorFinal: the markup margin of a sale
        /// price over its cost, e.g. 12.30 and 15.99 give 30. A zero base gives 0.
        /// </summary>
        public static decimal CalcPorcentagemAplicada(this decimal valorBase, decimal valorFinal)
        {
            return valorBase == 0 ? 0 : (valorFinal - valorBase) * 100 / valorBase;
        }
    }
}
