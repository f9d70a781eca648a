namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Slip layout; the value matches the two-digit code in each comment.
    /// </summary>
    public enum LayoutBoletoEnum
    {
        //'01 - Normal (Padrão)
        Normal = 1,
        //'02 - Meia Folha Superior
        MeiaFolhaSuperior = 2,
        //'03 - Meia Folha Inferior
        MeiaFolhaInferior = 3,
        //'04 - Carnê
        Carne = 4
    }
}
