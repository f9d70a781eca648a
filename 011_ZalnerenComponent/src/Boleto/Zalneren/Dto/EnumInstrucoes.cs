/*
 * Names generic instructions with values 1 to 12, then 15, and 99 for Outras; 0, 13 and 14 have no
 * member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Dto
{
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

        NegativarAposNDiasCorridos = 15,

        Outras = 99,
    }
}
