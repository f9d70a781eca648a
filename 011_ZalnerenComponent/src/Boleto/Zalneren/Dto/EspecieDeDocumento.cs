using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Document kind of a slip when the caller sets none: Duplicata Mercantil, code "02".
    /// </summary>
    public class EspecieDeDocumento : AbstractEspecieDeDocumento, IEspecieDeDocumento
    {
        public EspecieDeDocumento()
        {
            Codigo = "02";
            Sigla = "DM";
            Especie = "Duplicata Mercantil";
        }
    }
}
