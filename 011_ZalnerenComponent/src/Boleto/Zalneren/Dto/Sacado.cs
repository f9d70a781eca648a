using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// The payer of the slip.
    /// </summary>
    public class Sacado
    {
        public Sacado()
        {
            Endereco = new Endereco();
        }

        public string Nome { get; set; }
        public string Cpfcnpj { get; set; }
        public Endereco Endereco { get; set; }
    }
}
