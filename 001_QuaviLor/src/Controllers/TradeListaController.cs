/*
 * Returns the FoodsStatus entries as StatusDto items for the monitor, under
 * api/monitor/tradelista.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System.Web.Http;
using QuaviLor.Models.Dto;
using System.Linq;
using System.Web.Http.Hosting;
using System.Web.Http.ModelBinding.Binders;
using Ninject.Infrastructure.Language;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/monitor/tradelista")]
    public class TradeListaController : ApiController
    {
        private readonly IRepositoryReadOnly<FoodsStatus> _repositoryReadOnlyFoodsStatus;
        public TradeListaController(IRepositoryReadOnly<FoodsStatus> repositoryReadOnlyFoodsStatus)
        {
            _repositoryReadOnlyFoodsStatus = repositoryReadOnlyFoodsStatus;
        }

        public RetornoApi Get()
        {
            // Handle >= 0 keeps rows whose handle is zero. ToList loads the rows first, so the
            // Codigo-to-text conversion for Valor runs in memory.
            var statusTradeLista = _repositoryReadOnlyFoodsStatus
                .Consultar(c => c.Handle >= 0)
                .ToList()
                .Select(s => new StatusDto()
                {
                    Handle = s.Handle,
                    Descricao = s.Descricao,
                    Valor = s.Codigo.ToString()
                })
                .ToList();

            // The list is wrapped in an object with a result property instead of being sent
            // directly as Data.
            return new RetornoApi(true, string.Empty, new
            {
                result = statusTradeLista
            });
        }
    }
}
