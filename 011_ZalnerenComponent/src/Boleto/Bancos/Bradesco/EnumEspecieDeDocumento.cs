namespace Zalneren.Component.Boleto.Bancos.Bradesco
{
    /// <summary>
    /// Códigos de especie do documento
    /// </summary>
    public enum EnumEspecieDeDocumento
    {
        /// <summary>
        /// DM - Duplicata Mercantil
        /// </summary>
        DuplicataMercantil = 1,

        /// <summary>
        /// NP - Nota Promissória
        /// </summary>
        NotaPromissoria = 2,

        /// <summary>
        /// NS - Nota de Seguro
        /// </summary>
        NotaSeguro = 3,

        /// <summary>
        /// CS - Cobrança Seriada
        /// </summary>
        CobrancaSeriada = 4,

        /// <summary>
        /// RC - Recibo
        /// </summary>
        Recibo = 5,

        /// <summary>
        /// LC - Letra de Cambio
        /// </summary>
        LetraCambio = 10,

        /// <summary>
        /// ND - Nota de Débito
        /// </summary>
        NotaDebito = 11,

        /// <summary>
        /// DSI-Duplicata de Serviço I
        /// </summary>
        DuplicataServ = 12,

        /// <summary>
        /// 31 - Cartão de Crédito Plano A
        /// </summary>
        CartaoCredito = 31,

        /// <summary>
        /// This member has no summary. Santander's table gives the same value, 32, to
        /// BoletoProposta.
        /// </summary>
        BoletoProposta = 32,

        /// <summary>
        /// Values follow the bank's table, not a sequence. Keep 99 unchanged when adding members
        /// below it.
        /// </summary>
        Outros = 99
    }
}
