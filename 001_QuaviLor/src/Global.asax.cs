using System.Web;
using System.Web.Http;

namespace QuaviLor
{
    /// <summary>
    /// Start of the application: the Web API routes. The Ninject kernel that builds the
    /// controllers is started before this by App_Start/NinjectWebCommon (WebActivatorEx).
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
