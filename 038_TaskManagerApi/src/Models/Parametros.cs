namespace TaskManager.Api.Models
{
    /// <summary>
    /// Request body of the actions.
    /// </summary>
    public class Parametros
    {
        public long Handle { get; set; }

        /// <summary>
        /// The entity to insert or update, as JSON.
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// Chave shared by the WhatsAppBot rows of one sending.
        /// </summary>
        public string ChaveWhatsappBot { get; set; }
    }
}
