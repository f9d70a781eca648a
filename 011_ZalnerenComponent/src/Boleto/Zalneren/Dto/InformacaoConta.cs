namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Bank branch and account of the cedente, as digits without mask.
    /// </summary>
    public class InformacaoConta
    {
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Conta { get; set; }
        public string DigitoConta { get; set; }
    }
}
