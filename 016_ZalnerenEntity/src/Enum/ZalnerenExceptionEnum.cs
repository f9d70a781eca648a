namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Geral is zero, so an unset code reads as the general case.
    /// </summary>
    public enum ZalnerenExceptionEnum
    {
        Geral = 0,
        PessoaSemCalculoDistanciaEnd = 1
    }
}
