/*
 * Names ten document kinds with values 0 to 9, so an unset value reads as DuplicataMercantil.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    public enum EnumEspecieDeDocumento
    {
        DuplicataMercantil = 0,

        DuplicataRural = 1,

        NotaPromissoria = 2,

        NotaPromissoriaRural = 3,

        NotaSeguro = 4,

        Recibo = 5,

        LetraCambio = 6,

        NotaDebito = 7,

        DuplicataServicoIndicacao = 8,

        Outros = 9,
    }
}
