using System;

namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Colour used for the card validation message.
    /// </summary>
    public enum CorMensagemValidacaoCartaoEnum
    {
        Vermelho = 0,
        Verde = 1,
        Preto = 2,
        Amarelo = 3,
        // Other names the screens use for the same colours.
        VERMELHO = Vermelho,
        VERDE = Verde,
        Green = Verde,
        PRETO = Preto,
        Aviso = Amarelo,
        Yellow = Amarelo
    }
}
