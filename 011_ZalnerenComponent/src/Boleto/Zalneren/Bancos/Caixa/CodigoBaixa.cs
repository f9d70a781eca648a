using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// Write-off (baixa/devolução) instruction of the bank: the code is the value of EnumCodigoBaixa, the
    /// description its member name in words.
    /// </summary>
    internal class CodigoBaixa : AbstractCodigoBaixa, ICodigoBaixa
    {
        public CodigoBaixa(string codigo)
        {
            Codigo = codigo;
            Descricao = EnumExtension.Descricao<EnumCodigoBaixa>(codigo);
        }

        public static List<ICodigoBaixa> CarregaTodas()
        {
            return EnumExtension.Codigos<EnumCodigoBaixa>().Select(codigo => (ICodigoBaixa)new CodigoBaixa(codigo)).ToList();
        }
    }
}
