using System.Linq;
using TaskManager.Api.Contexto;
using TaskManager.Api.Models;

namespace TaskManager.Api.Negocio.Job
{
    /// <summary>
    /// Job that sends the charges queued in WhatsAppBot under one Chave. The WhatsApp messaging
    /// service itself is outside this program: the send is a plain stand-in that writes each message
    /// through ClassWrite.
    /// </summary>
    public class WhatsAppManager
    {
        public void EnviarCobrancaBot(string chave)
        {
            using (var contexto = new ApiDataContextTrade())
            {
                var cobrancas = contexto.WhatsAppBot.Where(w => w.Chave == chave).ToList();

                foreach (var cobranca in cobrancas)
                {
                    new ClassWrite().Write(string.Format("WhatsApp {0} ({1}): cobrança {2} de {3:N2}, vencimento {4:dd/MM/yyyy} {5}",
                        cobranca.Telefone, cobranca.Nome, cobranca.Documento, cobranca.Valor, cobranca.Vencimento, cobranca.LinhaDigitavel));
                }
            }
        }
    }
}
