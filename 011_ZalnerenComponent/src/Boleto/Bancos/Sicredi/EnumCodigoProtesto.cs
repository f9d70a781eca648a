namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    /// <summary>
    /// Código do tipo de prazo para protesto. Para sindicalização, deverá ser utilizada a opção ‘0’. Apenas um valor desse campo será aceito por arquivo.
    /// Caso exista mais de um título com códigos de protestos diferentes no movimento do arquivo, o Sicredi definirá o prazo de protesto dos títulos com base no primeiro título enviado no arquivo.
    /// </summary>
    public enum EnumCodigoProtesto
    {

        /// <summary>
        /// Six is the prazo code sent for protest and zero means no protest; the summary allows
        /// only one per file.
        /// </summary>
        NaoProtestar = 0, Protestar = 6
    }

}
