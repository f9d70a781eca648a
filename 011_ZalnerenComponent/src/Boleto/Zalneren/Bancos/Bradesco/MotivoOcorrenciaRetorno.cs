using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    /// <summary>
    /// Reason of a return occurrence. A settlement ("06") reports the payment origin; any other
    /// occurrence keeps the reason code of the file, "0" when the file brings none.
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo, string codigoLiquidacao)
        {
            Campo = string.Empty;
            if (codigOcorrencia == "06")
            {
                Codigo = "06";
                Descricao = string.Format("Liquidação - origem {0}", codigoLiquidacao);
                return;
            }

            Codigo = string.IsNullOrWhiteSpace(codigo) || codigo.Trim().Trim('0').Length == 0 ? "0" : codigo.Trim();
            Descricao = string.Empty;
        }
    }
}
