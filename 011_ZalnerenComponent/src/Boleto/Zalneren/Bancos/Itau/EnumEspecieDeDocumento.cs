namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Document types with sequential values; the two-letter abbreviation in each comment is what
    /// identifies the type, not the number.
    /// </summary>
    public enum EnumEspecieDeDocumento
    {
        //'DM'
        DuplicataMercantil = 1,

        //'NP'
        NotaPromissoria = 2,

        //'NS'
        NotaSeguro = 3,

        //'ME'
        MensalidadeEscolar = 4,

        //'RC'
        Recibo = 5,

        //'CT'
        Contrato = 6,

        //'CS'
        Cosseguros = 7,

        //'DS'
        DuplicataServico = 8,

        //'LC'
        LetraCambio = 9,

        //'ND'
        NotaDebito = 13,

        //'DD'
        DocumentoDivida = 15,

        //'EC'
        EncargosCondominais = 16,

        //'OD'
        Diversos = 99,
    }
}
