namespace Zalneren.Entity
{
    /// <summary>
    /// Document model handles (Modelos) that bound the note-type lists: product note types are the
    /// models from 51 to 99 except the service note, 70.
    /// </summary>
    public enum TipoDocumentos
    {
        PedidoNacional = 51,
        NotaServico = 70,
        NotaTomadoServico = 99,
    }
}
