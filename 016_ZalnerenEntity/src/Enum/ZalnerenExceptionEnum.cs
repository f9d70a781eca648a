namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Geral is zero, so an unset code reads as the general case.
    /// </summary>
    public enum ZalnerenExceptionEnum
    {
        Geral = 0,
        PessoaSemCalculoDistanciaEnd = 1,
        // Other names the callers use for the same values.
        Padrao = Geral,
        FreteNaoCadastrado = PessoaSemCalculoDistanciaEnd
    }
}
