namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Web.Mvc;
    using System.Web.Routing;

    using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;

    /// <summary>
    /// Classe de extensão RouteCollectionExtensions.
    /// </summary>
    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// Metdo que cria a nova rotas
        /// </summary>
        /// <param name="routes">Rotas</param>
        /// <param name="areaName">Area name.</param>
        /// <param name="routeName">Route name.</param>
        /// <param name="controllersNamespace">the controllers namespace</param>
        /// <param name="url">Url default</param>
        /// <param name="defaults">The defaults.</param>
        /// <param name="constraints">Validate constraints route.</param>
        public static void MapRoute(this RouteCollection routes, string areaName, string routeName, string controllersNamespace, string url, object defaults, object constraints)
        {
            // NamedRoute keeps its name beside the route, under the same name used when it is
            // added to the table.
            NamedRoute namedRoute = new NamedRoute(routeName, url, new MvcRouteHandler());

            if (namedRoute.Constraints == null)
            {
                namedRoute.Constraints = new RouteValueDictionary(constraints);
            }

            if (namedRoute.Defaults == null)
            {
                namedRoute.Defaults = new RouteValueDictionary(defaults);
            }

            if (namedRoute.DataTokens == null)
            {
                namedRoute.DataTokens = new RouteValueDictionary();
            }

            // With an area, the area value is set as constraint, default and data token so that
            // URL matching, URL generation and controller lookup agree.
            if (areaName != null)
            {
                namedRoute.Constraints.Add("area", areaName);
                namedRoute.Defaults.Add("area", areaName);
                namedRoute.DataTokens.Add("area", areaName);
            }

            // Restricts controller lookup to this namespace so same-named controllers in other
            // areas do not clash.
            namedRoute.DataTokens.Add("namespaces", new[] { controllersNamespace });

            // Adding a route name that already exists throws.
            routes.Add(routeName, namedRoute);
        }
    }
}
