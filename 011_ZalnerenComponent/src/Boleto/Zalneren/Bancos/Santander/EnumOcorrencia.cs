namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    /// <summary>
    /// Remittance occurrence codes. NaoProtestar = 98 is for internal use only and should not be
    /// written to the file as a bank code.
    /// </summary>
    public enum EnumOcorrencia
    {
        EntradaTitulo = 1,

        PedidoBaixa = 2, 

        ConcessaoDeAbatimento = 4, //(Redução de Valores)

        TranCancelamentoAbatimento = 5,

        AlteracaoVencimento = 6,

        AlteracaoIdentificacaoTituloEmpresa = 7,

        AlteracaoNumero = 8,

        PedidoProtesto = 9, 

        PedidoSustacaoProtesto = 18, 

        ConcessaoDesconto = 10, 

        CancelamentoDesconto = 11, 

        TransferenciaTitularidadeAutomatica = 12, 

        AlteracaoOutrosDados = 31, //(Texto para o impresso do boleto)

        /// <summary>
        /// Kept apart from the range the bank uses.
        /// </summary>
        NaoProtestar = 98 //(Este é um código interno do componente para a propriedade NaoProtestar)
    }
}
