namespace Zalneren.EDoc.CTe
{
    /// <summary>Tax regime flag of the CT-e issuer as the view gives it (1 = Simples Nacional).</summary>
    public enum CteSimplesNacional
    {
        Normal = 0,
        SimplesNacional = 1
    }
}
