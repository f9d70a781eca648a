namespace QuaviLor.Controllers
{
    using QuaviLor.Models;
    using System.Web.Http;
    using QuaviLor.Negocio.Pessoas;
    using QuaviLor.Models.Dto;
    using QuaviLor.Infra;

    [RoutePrefix("api/pessoa")]
    public class PessoaController : ApiController
    {
        private readonly IPessoaBo _pessoaBo;


        public PessoaController(IPessoaBo pessoaBo)
        {
            _pessoaBo = pessoaBo;
        }

        /// <summary>
        /// Incluir pessoa
        /// </summary>
        /// <param name="pessoa">DTO de PessoaDto</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpPost]
        [Route("incluir")]
        public RetornoApi Incluir(PessoaDto pessoa)
        {
            return _pessoaBo.Incluir(pessoa);
        }

        /// <summary>
        /// Alterar pessoa
        /// </summary>
        /// <param name="pessoa">DTO de PessoaDto</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpPost]
        [Route("alterar")]
        public RetornoApi Alterar(PessoaDto pessoa)
        {
            return _pessoaBo.Alterar(pessoa);
        }

        /// <summary>
        /// Buscar pessoas
        /// </summary>
        /// <param name="pessoa">DTO de PessoaDto</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpPost]
        [Route("buscapessoas")]
        public RetornoApi BuscaPessoas(PessoaDto pessoa)
        {
            RetornoApi retorno = new RetornoApi(true);
            retorno.Data = _pessoaBo.BuscaPessoas(pessoa);
            // Handle 0 is taken as "not found", so IsValid is false while Data still holds the
            // returned DTO. The cast throws if BuscaPessoas returns any other type.
            retorno.IsValid = ((PessoaDto)retorno.Data).Handle != 0;
            return retorno;
        }

        /// <summary>
        /// Carregar pessoa por patameto
        /// </summary>
        /// <param name="filtroPesquisa">Filtro de pesquisa</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpGet]
        public RetornoApi Get(string filtroPesquisa)
        {
            RetornoApi retorno = new RetornoApi(true);
            retorno.Data = _pessoaBo.Get(filtroPesquisa);
            return retorno;
        }
    }
}
