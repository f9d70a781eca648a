/*
 * Fluent builder for a form's actions. Title, Id and AddAction each return the builder so calls
 * chain, and Render ends the chain.
 */
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public interface IHtmlFormAcction<TViewModel, TModel>
    {
        IHtmlFormAcction<TViewModel, TModel> Title(string title);

        IHtmlFormAcction<TViewModel, TModel> Id(string id);

        /// <summary>
        /// Adds an action by name alone. Route values and HTML attributes are optional objects that
        /// default to null.
        /// </summary>
        IHtmlFormAcction<TViewModel, TModel> AddAction(string description, string action, object routeValues = null, object htmlAttributes = null, bool abaNova=false);

        /// <summary>
        /// Overload that also names the route and controller. In both overloads abaNova defaults to
        /// false.
        /// </summary>
        IHtmlFormAcction<TViewModel, TModel> AddAction(string description,
            string routeName, string action, string controller, object routeValues = null,
            object htmlAttributes = null, bool abaNova = false);

        void Render();
    }
}
