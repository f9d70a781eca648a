using System;
using System.Web;
using System.Web.Http;
using Hangfire;

namespace TaskManager.Api
{
    /// <summary>
    /// Start of the application: the Web API routes, and Hangfire's job storage (the SQL Server
    /// database of ApiConectionString) with the server that runs the queued jobs.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        private static BackgroundJobServer servidorJobs;

        protected void Application_Start()
        {
            System.Web.Http.GlobalConfiguration.Configure(WebApiConfig.Register);

            Hangfire.GlobalConfiguration.Configuration.UseSqlServerStorage("ApiConectionString");
            servidorJobs = new BackgroundJobServer();
        }

        protected void Application_End()
        {
            servidorJobs?.Dispose();
        }
    }
}
