/*
 * Lists the supported integration providers; Tecnospeed is the only one, with value 0.
 */
namespace Zalneren.Componente.eDoc.Enum
{
    public enum TypeIntegracaoEnum
    {
        Tecnospeed
    }
}
