/*
 * Explicit codes 1, 3 and 9. The default 0 names no member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    public enum EnumCodigoProtesto
    {
        Protestar=1,
        NaoProtestar = 3,
        CancelamentoProtestoAutomatico =9 
    }
}
