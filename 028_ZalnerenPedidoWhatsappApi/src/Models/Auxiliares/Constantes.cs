namespace Zalneren.PedidoWhatsapp.Api.Models.Auxiliares
{
    /// <summary>
    /// Channel names, payment codes, register operation codes and register action texts. Each value
    /// is exact text, accents included.
    /// </summary>
    public static class Constantes
    {
        /// <summary>
        /// Channel identifiers. "Cardápio" includes the accented character as part of its value.
        /// </summary>
        public const string _PlataformaWhatsapp = "WhatsApp";
        public const string _PlataformaCardapio = "Cardápio";
        public const string _PlataformaSowZalneren = "Sow";
        public const string _PlataformaPOS = "POS";

        /// <summary>
        /// Payment type codes.
        /// </summary>
        public const string _CodigoIntegracaoDEBIT = "DEBIT"; //Tipo de pagamento para pagamento POS TEF 
        public const string _CodigoIntegracaoCREDIT = "CREDIT"; //Tipo de pagamento para pagamento POS TEF 
        public const string _CodigoIntegracaoPIX = "PIX"; //Tipo de pagamento para pagamento POS TEF
        public const string _CodigoIntegracaoDINHEIRO = "DINHEIRO"; //Tipo de pagamento para pagamento POS TEF

        //MERCHANT: Parcelamento foi realizado pelo estabelecimento.
        //ISSUER: Parcelamento foi realizado pela instituição financeira.
        public const string _TipoParcelamentoPosMERCHANT = "MERCHANT";
        /// <summary>
        /// Installment types. DINHEIRO and NONE complete the MERCHANT and ISSUER cases explained
        /// above.
        /// </summary>
        public const string _TipoParcelamentoPosISSUER = "ISSUER";
        public const string _TipoParcelamentoPosDINHEIRO = "DINHEIRO";
        public const string _TipoParcelamentoPosNONE = "NONE";

        /// <summary>
        /// Register operation codes are numeric strings. In order: opening 1001, supply 1002,
        /// withdrawal 1003, closing 1004 and change 1005.
        /// </summary>
        public const string _OpAberturaCaixa = "1001";
        public const string _OpFechamento = "1004";
        public const string _OpSangria = "1003";
        public const string _OpSuprimento = "1002";
        public const string _OpTroco = "1005";
        public const string _OpBaixaDoFinanceiro = "1";

        /// <summary>
        /// Register action texts that pair with the operation codes above.
        /// </summary>
        public const string _AcaoCaixaAbertura = "Abertura de Caixa";
        public const string _AcaoCaixaSuprimento = "Suprimento";
        public const string _AcaoCaixaSangria = "Sangria";
        public const string _AcaoCaixaFechamento = "Fechamento de Caixa";

    }
}
