/*
 * Lists electronic document kinds with explicit integer values, leaving 2 unassigned.
 */
namespace Zalneren.Componente.eDoc.Enum
{
    public enum DocumentoEletronicoEnum: int
    {
        NFe         = 0,
        NFCe        = 1,
        CTe        = 3,
    }
}
