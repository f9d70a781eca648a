/*
 * The codes are explicit but listed out of order. NaoProtestar 0 is the default.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public enum EnumCodigoProtesto
    {
        NaoProtestar = 0,
        Protestar = 6,
        Negativar = 7,
        ProtestoFalimentar = 5
    }
}
