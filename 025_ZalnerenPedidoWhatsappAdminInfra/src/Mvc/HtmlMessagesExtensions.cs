/*
 * Builds a string of JavaScript calls, one $(this).mensagem per message. In order, it gathers
 * ViewData entries named after the four message types, all non-empty model-state errors as one
 * Error call, and TempData entries of the same names. Each text is escaped for a single-quoted
 * script string. A ConstraintViolation=true query value first adds a fixed warning.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;

    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;

    /// <summary>
    /// Classe de extenção para renderização das mensagens.
    /// </summary>
    public static class HtmlMessagesExtensions
    {
        #region Public Methods

        /// <summary>
        /// Renderers the messages.
        /// </summary>
        /// <param name="htmlHelper">The HTML helper.</param>
        /// <returns> messages</returns>
        public static HtmlString RenderMessages(this HtmlHelper htmlHelper)
        {
            bool constraintViolation;
            // A missing or unparseable query value leaves constraintViolation false.
            bool.TryParse(htmlHelper.ViewContext.RequestContext.HttpContext.Request.QueryString["ConstraintViolation"], out constraintViolation);

            if (constraintViolation)
            {
                // Prefixes <br/> only if a Warning entry already exists; otherwise the indexer
                // yields null and the sum is just the fixed text.
                htmlHelper.ViewContext.ViewData[MessageType.Warning.ToString()] +=
                    (htmlHelper.ViewContext.ViewData.ContainsKey(MessageType.Warning.ToString()) ? "<br/>" : "")
                    + "O registro não pode ser excluído pois já foi utilizado!";
            }



            var toastifyMessages = new StringBuilder();
            // Intersect uses the default case-sensitive comparison, so only keys spelled exactly
            // like an entry of MessageTypes are rendered, each once.
            foreach (var messageType in htmlHelper.ViewContext.ViewData.Keys.Intersect(MessageTypes))
            {
                var message = htmlHelper.ViewContext.ViewData[messageType] as string;
                if (message != null)
                {
                    // Backslashes are doubled first and quotes escaped after, so the backslashes
                    // added for quotes are not doubled again. For example, It's becomes It\'s and
                    // fits inside templateMessage's quotes.
                    var msg = message.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'");
                    toastifyMessages.Append(string.Format(templateMessage, messageType, msg));
                }
            }

            var modelstages = new StringBuilder();
            foreach (var modelstate in htmlHelper.ViewContext.ViewData.ModelState.Values)
            {
                foreach (var errors in modelstate.Errors.Where(w => w.ErrorMessage.Length > 0))
                {
                    // Each error text is HTML-encoded and then script-encoded. All errors are
                    // joined with <br> into one Error message.
                    var msg = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(errors.ErrorMessage));
                    if (modelstages.Length > 0)
                        modelstages.Append("<br>" + msg);
                    else
                        modelstages.Append(msg);
                }
            }

            if (modelstages.Length > 0)
            {
                toastifyMessages.Append(string.Format(templateMessage, "Error", modelstages.ToString()));
            }

            // TempData is read last, so messages queued before a redirect follow the current
            // request's own messages.
            foreach (var messageType in htmlHelper.ViewContext.TempData.Keys.Intersect(MessageTypes))
            {
                var message = htmlHelper.ViewContext.TempData[messageType] as string;
                if (message != null)
                {
                    var msg = message.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'");
                    toastifyMessages.Append(string.Format(templateMessage, messageType, msg));
                }
            }

            // Returns null when nothing was gathered. Otherwise the calls are returned unencoded
            // and without a script tag, so the view has to place them inside one.
            return toastifyMessages.Length > 0 ? MvcHtmlString.Create(toastifyMessages.ToString()) : null;
        }
        #endregion
        #region Private
        private static string[] MessageTypes = { "Warning", "Information", "Success", "Error" };

        /// <summary>
        /// {0} takes the type name and {1} the escaped text; the third argument is always empty.
        /// </summary>
        private const string templateMessage = "$(this).mensagem('{0}','{1}', ''); ";
        #endregion
    }
}
