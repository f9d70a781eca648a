namespace Zalneren.Bi.Infra.Auxiliares
{
    /// <summary>
    /// A button of a screen whose use can be allowed or denied per user: its caption and control name.
    /// </summary>
    public class ObjetoPermissaoTela
    {
        public string Label { get; set; }
        public string Name { get; set; }
    }
}
