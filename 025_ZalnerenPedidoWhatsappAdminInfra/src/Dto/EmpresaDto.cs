namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    /// <summary>
    /// Company data carrying only its name.
    /// </summary>
    public class EmpresaDto
    {
        /// <summary>
        /// Gets or sets the nome.
        /// </summary>
        /// <value>
        /// The nome.
        /// </value>
        public string Nome { get; set; }
    }
}
