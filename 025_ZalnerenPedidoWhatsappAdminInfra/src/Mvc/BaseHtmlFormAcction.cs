/*
 * Renders a collapsible box panel holding a list of links. Callers chain AddAction to queue links.
 * Each call resolves its URL at once and stores it with the description, a new-tab flag and HTML
 * attributes in a private list. One overload builds the URL with UrlHelper.Action, the other fills
 * in the pattern of a NamedRoute looked up by name. Render then writes the box header with the
 * title and one anchor per queued link to the view's writer.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.Routing;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    internal abstract class BaseHtmlFormAcction<TViewModel, TModel> : IHtmlFormAcction<TViewModel, TModel>
        where TModel : class
    {
        /// <summary>
        /// Set only by Title(), not by the constructor, so subclasses see null here until Title is
        /// called.
        /// </summary>
        protected string Titulo;
        private string _id;
        protected readonly HtmlHelper<TViewModel> HtmlHelper;
        protected readonly UrlHelper UrlHelper;
        protected readonly TModel Model;
        private Width _width;
        private string _title;
        /// <summary>
        /// Links in insertion order; Render emits them in this same order.
        /// </summary>
        private List<LinkInfo> urls;

        /// <summary>
        /// The title given here is the one rendered unless Title() replaces it.
        /// </summary>
        protected BaseHtmlFormAcction(HtmlHelper<TViewModel> htmlHelper, TModel model, string title, Width width = Width.Twelve)
        {
            _id = "formAcction";
            HtmlHelper = htmlHelper;
            UrlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            Model = model;
            _width = width;
            _title = title;
            urls = new List<LinkInfo>();
        }

        public IHtmlFormAcction<TViewModel, TModel> Title(string title)
        {
            Titulo = title;
            _title = title;
            return this;
        }

        public IHtmlFormAcction<TViewModel, TModel> Id(string id)
        {
            _id = id;
            return this;
        }

        /// <summary>
        /// Resolves action through UrlHelper.Action with routeValues merged over the current route
        /// values, so the current request's controller is used when routeValues names none.
        /// </summary>
        public IHtmlFormAcction<TViewModel, TModel> AddAction(string description, string action, object routeValues = null, object htmlAttributes = null, bool abaNova = false)
        {

            // htmlAttributes is stored with the link and read on Render.
            var url = UrlHelper.Action(action, routeValues);

            urls.Add(new LinkInfo()
            {
                Description = description,
                Url = url,
                AbaNova = abaNova,
                HtmlAttributes = htmlAttributes
            });

            return this;
        }

        /// <summary>
        /// Builds the URL by hand from a NamedRoute's pattern. Example: pattern
        /// "admin/{controller}/{action}/{id}", controller "Pedido", action "Editar" and routeValues
        /// new { id = 5, page = 2 } at the application root give "/admin/Pedido/Editar/5?page=2".
        /// </summary>
        public IHtmlFormAcction<TViewModel, TModel> AddAction(string description, string routeName, string action, string controller, object routeValues = null, object htmlAttributes = null, bool abaNova = false)
        {
            var values = new RouteValueDictionary(routeValues);
            // Add throws if routeValues already contains a controller or action key.
            values.Add("controller", controller);
            values.Add("action", action);

            var route = UrlHelper.RouteCollection.OfType<NamedRoute>()
                .FirstOrDefault(r => r.Name == routeName);

            // An unknown route name adds no link and raises no error.
            if (route == null)
            {
                return this;
            }

            var url = route.Url;
            var parametrosDepois = string.Empty;

            // A value goes to the query string whenever its {key} placeholder is absent from the
            // pattern, including controller or action when the pattern lacks them. A placeholder
            // whose value is null stays in the URL.
            foreach (var value in values)
            {
                var parametro = string.Format("{{{0}}}", value.Key);
                if (url.Contains(parametro) && value.Value != null)
                {
                    // Values are URL-encoded before being put into the path.
                    url = url.Replace(parametro, Uri.EscapeDataString(value.Value.ToString()));
                }
                else
                {
                    // Keys and values go into the query string URL-encoded, and a null value gives
                    // "key=".
                    parametrosDepois += string.Format("{0}={1}&", Uri.EscapeDataString(value.Key), Uri.EscapeDataString(Convert.ToString(value.Value)));
                }
            }

            // Only a leftover {id} is stripped, and Remove cuts everything from it to the end. So
            // "admin/{controller}/{action}/{id}" with no id becomes "admin/Pedido/Editar/", while
            // other unfilled placeholders stay literal.
            if (url.Contains("{id}"))
            {
                url = url.Remove(url.IndexOf("{id}"));
            }

            var applicationPath = string.Format("{0}", UrlHelper.RequestContext.HttpContext.Request.ApplicationPath);
            // At the site root ApplicationPath is "/", which would produce "//admin/..." once
            // joined below; under a virtual directory such as "/app" the path is kept.
            if(applicationPath == "/")
            {
                applicationPath = "";
            }

            // The route pattern has no leading slash, so one is put between it and the application
            // path. Remove drops the trailing "&" left by the loop.
            url = parametrosDepois == string.Empty
                ? string.Format("{0}/{1}", applicationPath, url)
                : string.Format("{0}/{1}?{2}", applicationPath, url, parametrosDepois.Remove(parametrosDepois.Length - 1));

            urls.Add(new LinkInfo()
            {
                Description = description,
                Url = url,
                AbaNova = abaNova,
                HtmlAttributes = htmlAttributes
            });

            return this;
        }

        /// <summary>
        /// Writes the whole panel with one call to the view writer, with the links in the order
        /// they were added.
        /// </summary>
        public void Render()
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Concat("<div class=\"", _width.ToSpanString(), "\">"));
            sb.AppendLine("<!--Default box-->");
            sb.AppendLine("   <div class=\"box box-primary\">");
            sb.AppendLine("       <div class=\"box-header with-border\">");
            sb.AppendLine(string.Concat("           <h3 class=\"box-title\">", _title, "</h3>"));
            sb.AppendLine("           <div class=\"box-tools pull-right\">");
            sb.AppendLine("               <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\" data-toggle=\"tooltip\" title=\"Collapse\">");
            sb.AppendLine("                   <i class=\"fa fa-minus\"></i>");
            sb.AppendLine("               </button>");
            sb.AppendLine("               <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\" data-toggle=\"tooltip\" title=\"Remove\">");
            sb.AppendLine("                   <i class=\"fa fa-times\"></i>");
            sb.AppendLine("               </button>");
            sb.AppendLine("           </div>");
            sb.AppendLine("       </div>");
            sb.AppendLine("       <div class=\"box-body\">");

            foreach (var url in urls)
            {
                var classCss = "";

                // Only a property named class_a, in any letter case, is read from htmlAttributes,
                // and its value becomes the anchor's class with a leading space. For example, new
                // { class_a = "btn" } gives class=" btn"; other properties are ignored.
                if (url.HtmlAttributes != null)
                {
                    var classeA = url.HtmlAttributes.GetType().GetProperties().Where(w => w.Name.ToLower().Equals("class_a")).FirstOrDefault();
                    if (classeA != null)
                    {
                        classCss = string.Concat(classCss, " ", Convert.ToString(classeA.GetValue(url.HtmlAttributes, null)));
                    }
                }

                var linkTag = new TagBuilder("a");
                linkTag.SetInnerText(url.Description);
                linkTag.MergeAttribute("href", url.Url);
                // The id is the description with its spaces removed, so "Novo Pedido" gives
                // "NovoPedido" and links with equal descriptions share an id; Description must not
                // be null.
                linkTag.MergeAttribute("id", url.Description.Replace(" ", ""));
                linkTag.MergeAttribute("class", classCss);
                if (url.AbaNova)
                {
                    linkTag.MergeAttribute("target", "_blank");
                }
                sb.AppendLine(linkTag.ToString());
            }

            sb.AppendLine("       </div>");
            sb.AppendLine("       <!-- /.box-body -->");
            sb.AppendLine("       <!--<div class=\"box-footer\">");
            sb.AppendLine("           Footer");
            sb.AppendLine("           </div>");
            sb.AppendLine("           <!-- /.box-footer-->");
            sb.AppendLine("   </div>");
            sb.AppendLine("<!-- /.box -->");
            sb.AppendLine("</div>");
            HtmlHelper.ViewContext.Writer.Write(sb.ToString());
        }

        /// <summary>
        /// Holds one queued link between AddAction and Render.
        /// </summary>
        private class LinkInfo
        {
            public string Description { get; set; }
            public string Url { get; set; }
            public bool AbaNova { get; set; }
            public object HtmlAttributes { get; set; }
        }
    }
}
