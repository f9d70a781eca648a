/*
 * Lists printers for the monitor under api/monitor/impressora, sending back each one's handle and
 * description.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System.Web.Http;
using System.Linq;
using QuaviLor.Report;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/monitor/impressora")]
    public class ImpressoraController : ApiController
    {
        private readonly IRepositoryReadOnly<Impressora> _repositoryReadOnlyImpressora;
        public ImpressoraController(IRepositoryReadOnly<Impressora> repositoryReadOnlyImpressora)
        {
            _repositoryReadOnlyImpressora = repositoryReadOnlyImpressora;
        }

        public RetornoApi Get()
        {
            // Handle > 0 leaves out rows with zero or negative handles. ToList loads the rows
            // before the anonymous projection runs in memory.
            var impressoras = _repositoryReadOnlyImpressora
                .Consultar(w => w.Handle > 0)
                .ToList()
                .Select(s => new { Handle = s.Handle, Descricao = s.Descricao }).ToList();

            return new RetornoApi(true, string.Empty, impressoras);
        }

    }
}
