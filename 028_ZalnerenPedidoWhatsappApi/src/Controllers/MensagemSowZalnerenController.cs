/*
 * Links a message record to its user. After the base controller's linking, a Usuario sent in
 * entityParam is matched by HandleTrade inside entity's branch, and its local Handle becomes
 * entity.HandleUsuario.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Linq;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    [Authorize]
    public class MensagemSowZalnerenController : BaseController<MensagemSowZalneren>
    {
        private readonly IRepository<Usuario> repositoryUsuario;


        public MensagemSowZalnerenController(IRepository<MensagemSowZalneren> repositorio, IRepository<Filial> repositorioFilial, IRepository<Usuario> repositoryUsuario)
         : base(repositorio, repositorioFilial)
        {
            this.repositoryUsuario = repositoryUsuario;
        }

        public override void GetVinculoRegistro(MensagemSowZalneren entity, MensagemSowZalneren entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);


            // With no Usuario in the parameter, the existing HandleUsuario is kept. A code with no
            // match in the branch throws a plain Exception to the caller instead of leaving the
            // key empty.
            if (entityParam.Usuario != null)
            {
                var usuario = repositoryUsuario.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Usuario.HandleTrade).FirstOrDefault();
                if (usuario == null)
                {
                    throw new Exception("Não foi encontrado o registro de item na base de dados.");
                }
                else
                {
                    entity.HandleUsuario = usuario.Handle;
                }
            }
        }
    }
}
