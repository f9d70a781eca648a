namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers
{
    /// <summary>
    /// One message with its type, used by ShowMessage.
    /// </summary>
    public class Messages
    {
        /// <summary>
        /// Gets or sets the type of the message.
        /// </summary>
        /// <value>
        /// The type of the message.
        /// </value>
        public MessageType Tipo { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Mensagem { get; set; }
    }
}
