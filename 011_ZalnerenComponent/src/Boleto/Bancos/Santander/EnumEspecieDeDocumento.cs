namespace Zalneren.Component.Boleto.Bancos.Santander
{
    /// <summary>
    /// Códigos de especie do documento
    /// </summary>
    public enum EnumEspecieDeDocumento
    {
        /// <summary>
        /// DM - Duplicata Mercantil
        /// </summary>
        DuplicataMercantil = 2,

        /// <summary>
        /// DS - Duplicata de Serviço
        /// </summary>
        DuplicataServico = 4,

        /// <summary>
        /// NP - Nota Promissória
        /// </summary>
        NotaPromissoria = 12,

        /// <summary>
        /// NR - Nota Promissória Rural
        /// </summary>
        NotaPromissoriaRural = 13,

        /// <summary>
        /// RC - Recibo
        /// </summary>
        Recibo = 17,

        /// <summary>
        /// AP - Apólice de Seguro
        /// </summary>
        ApoliceSeguro = 20,

        /// <summary>
        /// 32 - Boleto Proposta
        /// </summary>
        BoletoProposta = 32,

        /// <summary>
        /// CH - Cheque
        /// </summary>
        Cheque = 97,

        /// <summary>
        /// ND - Nota promissória Direta
        /// </summary>
        NotaPromissoriaDireta = 98
    }
}
