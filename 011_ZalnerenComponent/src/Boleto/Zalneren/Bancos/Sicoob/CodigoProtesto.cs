using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    /// <summary>
    /// Protest instruction of the bank: the code is the value of EnumCodigoProtesto, the
    /// description its member name in words.
    /// </summary>
    internal class CodigoProtesto : AbstractCodigoProtesto, ICodigoProtesto
    {
        public CodigoProtesto(string codigo)
        {
            Codigo = codigo;
            Descricao = EnumExtension.Descricao<EnumCodigoProtesto>(codigo);
        }

        public static List<ICodigoProtesto> CarregaTodas()
        {
            return EnumExtension.Codigos<EnumCodigoProtesto>().Select(codigo => (ICodigoProtesto)new CodigoProtesto(codigo)).ToList();
        }
    }
}
