/*
 * Names Sicredi document kinds with contiguous values 0 through 9, so
 * default(EnumEspecieDeDocumento) is DuplicataMercantil and Outros is the last.
 */
namespace Zalneren.Component.Boleto.Bancos.Sicredi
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

        Outros = 9
    }
}
