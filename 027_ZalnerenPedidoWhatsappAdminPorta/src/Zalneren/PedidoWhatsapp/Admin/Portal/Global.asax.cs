/*
 * Configures the application at startup: culture, areas, bundles, the global error filter, the
 * route table and custom model binders for DateTime and Decimal. The Admin, Cadastro and
 * SowZalneren URL prefixes go to controllers in their area namespaces. Every other URL goes to the
 * default controller/action route, which falls back to Portal/Index.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Zalneren.PedidoWhatsapp.Admin.DataLayer;
using Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;

namespace Zalneren.PedidoWhatsapp.Admin.Portal
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");

            AreaRegistration.RegisterAllAreas();
            BundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            // One binder instance serves both the plain and the nullable type, so a DateTime?
            // field is parsed the same way as a DateTime; the decimal binders below follow the
            // same pattern.
            var binder = new DateTimeModelBinder();
            ModelBinders.Binders.Add(typeof(DateTime), binder);
            ModelBinders.Binders.Add(typeof(DateTime?), binder);

            var binderDecimal = new DecimalModelBinder();
            ModelBinders.Binders.Add(typeof(Decimal), binderDecimal);
            ModelBinders.Binders.Add(typeof(Decimal?), binderDecimal);
        }

        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // HandleErrorAttribute renders the shared Error view for exceptions thrown by actions
            // when custom errors are on.
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handlers out of controller routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute("Admin", "Admin_Default", "Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.*", "Admin/{controller}/{action}/{id}",
                new { id = UrlParameter.Optional, action = "Index" }
            );

            // Nested Cadastro URLs carry two extra leading segments; rota must match the pattern
            // from RotaCadastroHelper.MatchString, and id, when present, must be digits only.
            routes.MapRoute("Cadastro", "Cadastro_Filho", "Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.*",
                "Cadastro/{rota}/{origem}/{controller}/{action}/{id}",
                new { id = UrlParameter.Optional, action = "Index" },
                new { rota = String.Format("{0}", RotaCadastroHelper.MatchString()), id = @"\d+" }
            );

            routes.MapRoute("Cadastro", "Cadastro_Default", "Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.*", "Cadastro/{controller}/{action}/{id}",
                new { id = UrlParameter.Optional, action = "Index" }
            );
                        
            routes.MapRoute("SowZalneren", "SowZalneren_Default", "Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.*", "SowZalneren/{controller}/{action}/{id}",
                new { id = UrlParameter.Optional, action = "Index" }
            );

            // Registered last, so it is tried after the area routes; an empty path resolves to
            // Portal/Index.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Portal", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
