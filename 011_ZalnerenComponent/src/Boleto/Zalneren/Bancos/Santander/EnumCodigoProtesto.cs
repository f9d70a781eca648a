/*
 * Names protest choices; NaoProtestar is 0, so an unset value means no protest.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{

    public enum EnumCodigoProtesto
    {
        NaoProtestar = 0, 
        Protestar = 1, 
        ProtestarDiasUteis = 2, 
        UtilizarPerfilBeneficiario = 3, 
        CancelamentoProtestoAutomatico = 9, 
    }
}
