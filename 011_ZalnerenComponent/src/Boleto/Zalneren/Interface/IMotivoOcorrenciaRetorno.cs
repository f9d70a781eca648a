/*
 * Describes a return-occurrence reason by a string code, a Campo and a description.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface IMotivoOcorrenciaRetorno
    {
        string Codigo { get; set; }

        string Campo { get; set; }

        string Descricao { get; set; }
    }
}
