/*
 * Authenticated endpoints that queue Hangfire background jobs and remove a recurring job by its
 * ID.
 */
using Hangfire;
using System.Net.Http;
using System.Web.Http;
using TaskManager.Api.Infra.Util;
using TaskManager.Api.Models;
using TaskManager.Api.Negocio.Job;

namespace TaskManager.Api.Controllers
{
	[Authorize]
	public class TaskController : ApiController
	{
		public TaskController()
		{
		}

		[HttpPost]
		public RetornoApi EnviarCobrancaJob(Parametros parametros)
		{			
			// Hangfire stores the call with its argument value and runs it later on a worker, so
			// the true result only means the job was queued.
			BackgroundJob.Enqueue(() => new WhatsAppManager().EnviarCobrancaBot(parametros.ChaveWhatsappBot));

			return new RetornoApi(true);
		}

		[HttpPost]
		public RetornoApi StartJob(Parametros parametros)
		{
			BackgroundJob.Enqueue(() => new ClassWrite().Write("Teste Enqueue Cron 30seg - Delay 40s"));

			return new RetornoApi(true);
		}

		[HttpGet]
		public void StopJob()
		{
			RecurringJob.RemoveIfExists("JobWriterTest");
		}
	}
}
