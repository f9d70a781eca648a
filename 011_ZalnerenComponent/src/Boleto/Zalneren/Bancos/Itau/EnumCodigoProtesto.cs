/*
 * Names protest choices; the characters in the trailing comments differ from the numeric values
 * beside them.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    public enum EnumCodigoProtesto
    {
        NaoProtestar = 10, // '0'

        Protestar = 34, // '9'

        ProtestarDiasUteis = 35, // ':'

        ProtestarFinsFalimentares = 42, // 'B'
    }
}
