/*
 * Describes a document kind by a string code, a Sigla and an Especie.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface IEspecieDeDocumento
    {
        string Codigo { get; set; }
        
        string Sigla { get; set; }

        string Especie { get; set; }
    }
}
