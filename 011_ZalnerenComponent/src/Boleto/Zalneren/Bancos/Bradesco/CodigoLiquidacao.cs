using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    /// <summary>
    /// Payment origin of the CNAB 400 return, kept as the code the file brings.
    /// </summary>
    public class CodigoLiquidacao : AbstractCodigoLiquidacao, ICodigoLiquidacao
    {
        public CodigoLiquidacao(string codigo)
        {
            Codigo = (codigo ?? string.Empty).Trim();
            Descricao = string.Empty;
            Recurso = string.Empty;
        }
    }
}
