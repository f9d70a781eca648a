using System;
using System.Web;
using System.Web.Http;
using Hangfire;

namespace TaskManager.Api
{
    /// <summary>
    /// Start of the application: the Web API routes, and Hangfire's job storage with the server that
    /// runs the queued jobs. The storage is Hangfire's in-memory one: SQL Server's cannot run here, and
    /// Hangfire's PostgreSQL storage needs a later Npgsql than the database stand-in's (README). Queued
    /// jobs last while the application runs.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        private static BackgroundJobServer servidorJobs;

        protected void Application_Start()
        {
            System.Web.Http.GlobalConfiguration.Configure(WebApiConfig.Register);

            Hangfire.GlobalConfiguration.Configuration.UseInMemoryStorage();
            servidorJobs = new BackgroundJobServer();
        }

        protected void Application_End()
        {
            servidorJobs?.Dispose();
        }
    }
}
