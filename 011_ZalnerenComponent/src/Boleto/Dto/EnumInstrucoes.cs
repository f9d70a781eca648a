/*
 * Gives boleto instructions explicit codes 1 through 12, with Outras set apart at 99, so 13 to 98
 * stay unnamed; 0 has no member, so default(EnumInstrucoes) is unnamed.
 */
namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Intruções permitidas no boleto - Arquivo CNAB 400
    /// </summary>
    public enum EnumInstrucoes
    {
        Protestar = 1,
        NaoProtestar = 2,
        ImportanciaporDiaDesconto = 3,
        ProtestoFinsFalimentares = 4,

        ProtestarAposNDiasCorridos = 5,

        ProtestarAposNDiasUteis = 6,

        NaoReceberAposNDias = 7,

        DevolverAposNDias = 8,
        JurosdeMora = 9,
        DescontoporDia = 10,
        Multa = 11,
        JurosEMulta = 12,
        Outras = 99,
    }
}
