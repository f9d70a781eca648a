using System.Web.Http;
using Newtonsoft.Json;
using TaskManager.Api;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Sign-in (POST token) as TaskManager's, over this API's users: a user made inactive (the
            // licence check of Filial/VerificarAparelhoAtivo) gets no token.
            config.MessageHandlers.Add(new TokenHandler((escopo, login, senha) =>
            {
                var usuario = ((IUsuarioBo)escopo.GetService(typeof(IUsuarioBo))).Get(login, senha);
                return usuario?.Ativo == false ? null : usuario?.Role;
            }));

            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute("Token", "token");

            // The controllers expose named actions (GetAll, GetBySiteName, ...), so the action is part of the route.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            // Answers in JSON; entities point at each other through their navigation properties.
            config.Formatters.Remove(config.Formatters.XmlFormatter);
            config.Formatters.JsonFormatter.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
        }
    }
}
