/*
 * Names document kinds, each value matching the two-digit code noted beside it.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    /// <summary>
    /// Formatting a value with two digits gives that code, for example DuplicataMercantil 2 becomes
    /// 02.
    /// </summary>
    public enum EnumEspecieDeDocumento
    {
        /// '02'
        DuplicataMercantil = 2,

        /// '04'
        DuplicataServico = 4,

        /// '12'
        NotaPromissoria = 12, 

        /// '13'
        NotaPromissoriaRural = 13,

        /// '17'
        Recibo = 17, 

        /// '20'
        ApoliceSeguro = 20, 

        /// '32'
        BoletoProposta = 32, 

        /// '97'
        Cheque = 97, 

        /// '98'
        NotaPromissoriaDireta = 98, 
    }
}
