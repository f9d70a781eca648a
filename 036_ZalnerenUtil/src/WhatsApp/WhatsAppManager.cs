namespace Zalneren.Util.WhatsApp
{
    /// <summary>
    /// The WhatsApp sending of the screens (missing from the first commit). The campaign and NFS-e
    /// screens create it before they queue their WhatsAppBot rows and call the bot's API
    /// themselves; they call no member of it.
    /// </summary>
    public class WhatsAppManager
    {
    }
}
