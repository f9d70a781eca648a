/*
 * Names protest choices whose values equal the single-digit codes noted beside them.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    public enum EnumCodigoProtesto
    {
        Protestar = 1, //'1'

        NaoProtestar = 3, //'3'

        NegativacaoSemProtesto = 8, //'8'

        CancelarProtesto = 9, //'9'
    }
}
