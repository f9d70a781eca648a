/*
 * Exposes a GET endpoint under api/condicao that returns, inside a successful RetornoApi, the
 * Condicao records that pass one fixed filter.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System.Web.Http;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/condicao")]
    public class CondicaoController : ApiController

    {
        private readonly IRepository<Condicao> _repositoryCondicao;

        public CondicaoController(IRepository<Condicao> _repositoryCondicao)
        {
            this._repositoryCondicao = _repositoryCondicao;
        }

        [HttpGet]
        public RetornoApi Get()
        {

            // Keeps only rows with a positive Handle, VisivelModuloFoods true, and a
            // CodigoIntegracaoPagamento that is neither null nor empty.
            var lista = _repositoryCondicao.Consultar(x => x.Handle > 0 && x.VisivelModuloFoods == true && x.CodigoIntegracaoPagamento != null && x.CodigoIntegracaoPagamento != "");

            return new RetornoApi(true, string.Empty, lista);
        }

    }
}
