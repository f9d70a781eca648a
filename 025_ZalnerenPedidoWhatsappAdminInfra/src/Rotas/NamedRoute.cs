/*
 * Route subclass that keeps a name on the route object itself, so code walking a RouteCollection
 * can pick a route by name, as BaseHtmlFormAcction does with OfType<NamedRoute>.
 */
using System.Web.Routing;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
    public class NamedRoute : Route
    {
        public NamedRoute(string name, string url, IRouteHandler routeHandler)
            : base(url, routeHandler)
        {
            Name = name;
        }

        public NamedRoute(string name, string url, RouteValueDictionary defaults, RouteValueDictionary constraints, IRouteHandler routeHandler)
            : base(url, defaults, constraints, routeHandler)
        {
            Name = name;
        }

        public NamedRoute(string name, string url, RouteValueDictionary defaults, RouteValueDictionary constraints, RouteValueDictionary dataTokens, IRouteHandler routeHandler)
            : base(url, defaults, constraints, dataTokens, routeHandler)
        {
            Name = name;
        }

        /// <summary>
        /// Read-only; every constructor sets it and passes its other arguments unchanged to the
        /// matching Route constructor.
        /// </summary>
        public string Name { get; }
    }
}
