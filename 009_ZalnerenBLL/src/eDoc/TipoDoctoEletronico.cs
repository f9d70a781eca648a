namespace Zalneren.BLL.eDoc
{
    /// <summary>Electronic fiscal document model, as DocEletronicoBll takes it (NF-e is model 55).</summary>
    public enum TipoDoctoEletronico
    {
        NFe = 55,
    }
}
