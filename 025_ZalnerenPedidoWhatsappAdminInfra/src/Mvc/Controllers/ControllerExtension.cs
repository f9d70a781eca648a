/*
 * Queues feedback messages for a view, keyed by the message type's name. Texts of the same type
 * are joined with <br/> into one string. They go to TempData when showAfterRedirect is set, so
 * they outlive a redirect, and to ViewData otherwise; RenderMessages later reads both stores.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Web.Mvc;

    public static class ControllerExtension
    {
        public static void ShowMessage(this Controller controller, MessageType messageType, string message, bool showAfterRedirect = false)
        {
            // Wraps the single text in a one-element array so both overloads share the same
            // joining logic.
            ShowMessage(controller, new Messages[] { new Messages { Mensagem = message, Tipo = messageType } }, showAfterRedirect);
        }

        public static void ShowMessage(this Controller controller, IEnumerable<Messages> messages, bool showAfterRedirect = false)
        {
            foreach (Messages message in messages)
            {
                string messageTypekey = message.Tipo.ToString();
                // CRLF, a lone CR and a lone LF each become <br/>. For example, a, CRLF, b gives
                // a<br/>b.
                var messageValue = Regex.Replace(message.Mensagem.ToString(), @"\r\n?|\n", "<br/>");

                if (showAfterRedirect)
                {
                    if (controller.TempData.ContainsKey(messageTypekey))
                    {
                        controller.TempData[messageTypekey] = controller.TempData[messageTypekey] + "<br/>" + messageValue;
                    }
                    else
                    {
                        // The key is absent, so the indexer returns null and null plus the text is
                        // just the text. The ViewData branch below works the same way.
                        controller.TempData[messageTypekey] = controller.TempData[messageTypekey] + messageValue;
                    }
                }
                else
                {
                    if (controller.ViewData.ContainsKey(messageTypekey))
                    {
                        controller.ViewData[messageTypekey] = controller.ViewData[messageTypekey] + "<br/>" + messageValue;
                    }
                    else
                    {
                        controller.ViewData[messageTypekey] = controller.ViewData[messageTypekey] + messageValue;
                    }
                }
            }
        }
    }
}
