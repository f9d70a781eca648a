using System;

namespace Zalneren.Forms
{
    /// <summary>
    /// Checks a period typed on a filter screen before it is used; the callers catch the exception
    /// and show its message.
    /// </summary>
    public static class ValidarPeriodoData
    {
        /// <summary>
        /// An obrigatorio period needs both dates; an optional one may be left empty but not half
        /// filled. The start may not come after the end. nomePeriodo names the period in the message,
        /// e.g. "vencimento".
        /// </summary>
        public static void Executar(string nomePeriodo, DateTime? dataInicial, DateTime? dataFinal, bool obrigatorio)
        {
            if (!dataInicial.HasValue && !dataFinal.HasValue)
            {
                if (obrigatorio)
                    throw new Exception(string.Format("Informe o período de {0}.", nomePeriodo));
                return;
            }

            if (!dataInicial.HasValue)
                throw new Exception(string.Format("Informe a data inicial do período de {0}.", nomePeriodo));
            if (!dataFinal.HasValue)
                throw new Exception(string.Format("Informe a data final do período de {0}.", nomePeriodo));

            if (dataInicial.Value.Date > dataFinal.Value.Date)
                throw new Exception(string.Format("A data inicial do período de {0} não pode ser maior que a data final.", nomePeriodo));
        }
    }
}
