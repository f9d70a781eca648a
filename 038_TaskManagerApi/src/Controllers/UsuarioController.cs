/*
 * Usuario endpoints for authenticated callers, built on BaseController with the repository passed
 * in through the constructor.
 */
using TaskManager.Api.Infra;
using TaskManager.Api.Models;

namespace TaskManager.Api.Controllers
{
	[System.Web.Http.Authorize]
	public class UsuarioController : BaseController<Usuario>
    {
        public UsuarioController(IRepository<Usuario> repositorio) : base(repositorio)
        {            
        }
    }
}
