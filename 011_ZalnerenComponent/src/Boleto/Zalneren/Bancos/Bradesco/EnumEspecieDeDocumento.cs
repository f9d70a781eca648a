/*
 * Sparse explicit codes: 1 to 5, 10 to 12, 31, 32, and Outros at 99. The default 0 names no
 * member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public enum EnumEspecieDeDocumento
    { 
        DuplicataMercantil = 1,
        NotaPromissoria = 2,
        NotaSeguro = 3,
        CobrancaSeriada = 4,
        Recibo = 5,    
        LetraCambio = 10,
        NotaDebito = 11,
        DuplicataServ = 12,
        CartaoCredito = 31,
        BoletoProposta = 32,  
        Outros = 99
    }
}
