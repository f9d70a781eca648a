namespace Zalneren.Component.Boleto.Bancos.Bradesco
{
    /// <summary>
    /// Código de baixa/devolução
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Não contratado apenas para instituições que compartilham o CNPJ com outras instituições
        /// </summary>
        NaoContratado = 0,

        /// <summary>
        /// Baixar/Devolver após descurso de prazo
        /// </summary>
        DescursoPrazo = 18,
    }
}
