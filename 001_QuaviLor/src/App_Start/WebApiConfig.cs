using System.Web.Http;

namespace QuaviLor
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // The controllers' [RoutePrefix]/[Route] routes, and api/{controller} for the actions
            // that have none (for example GET api/pedido?handleGarcom=1&numero=5&tipo=mesa).
            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{id}", new { id = RouteParameter.Optional });
        }
    }
}
