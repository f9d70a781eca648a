/*
 * Names two protest choices; the default 0 means NaoProtestar.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    public enum EnumCodigoProtesto
    {
        NaoProtestar = 0,

        Protestar = 6,
    }
}
