/*
 * Registers a NamedRoute handled by MvcRouteHandler under routeName. Its defaults and constraints
 * are filled from anonymous objects, controller lookup is limited to one namespace through the
 * namespaces data token, and the route is tagged with an area when one is given.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// The route is built with the url-only constructor, so the null checks fill Constraints,
        /// Defaults and DataTokens, and a null constraints object gives an empty dictionary. With
        /// areaName set, Add throws if defaults or constraints already define area, and routes.Add
        /// throws on a repeated routeName.
        /// </summary>
        public static void MapRoute(this RouteCollection routes, string areaName, string routeName, string controllersNamespace, string url, object defaults, object constraints = null)
        {
            NamedRoute route = new NamedRoute(routeName, url, new MvcRouteHandler());

            if (route.Constraints == null)
            {
                route.Constraints = new RouteValueDictionary(constraints);
            }

            if (route.Defaults == null)
            {
                route.Defaults = new RouteValueDictionary(defaults);
            }

            if (route.DataTokens == null)
            {
                route.DataTokens = new RouteValueDictionary();
            }

            if (areaName != null)
            {
                route.Constraints.Add("area", areaName);
                route.Defaults.Add("area", areaName);
                route.DataTokens.Add("area", areaName);
            }

            route.DataTokens.Add("namespaces", new[] { controllersNamespace });

            routes.Add(routeName, route);
        }
    }
}
