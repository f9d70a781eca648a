using System;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
    [Serializable]
    public class RotaCadastroHelper
    {
        public RotaCadastroHelper()
        {
        }

        /// <summary>
        /// Retorna string com todos os nomes das rotadas salvas no enum
        /// </summary>
        /// <returns></returns>
        public static string MatchString()
        {
            // Joins every RotaCadastroEnum member name with "|", e.g. members A and B give "A|B",
            // usable as a regex alternation in a route constraint.
            return string.Join("|", typeof(RotaCadastroEnum).GetEnumNames());
        }
    }
}
