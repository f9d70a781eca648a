/*
 * Handles person-item link records. When a record's links are resolved, the base resolution runs
 * first. The item and person sent by HandleTrade are then mapped to their local Handle within the
 * entity's filial.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Linq;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    [Authorize()]
    public class PessoasItensController : BaseController<PessoasItens>
    {
        private readonly IRepository<Item> _repositoryItem;
        private readonly IRepository<Pessoas> _repositoryPessoa;

        public PessoasItensController(IRepository<PessoasItens> repositorio, IRepository<Filial> repositorioFilial,
            IRepository<Item> repositoryItem, IRepository<Pessoas> repositoryPessoa) : base(repositorio, repositorioFilial)
        {
            _repositoryItem = repositoryItem;
            _repositoryPessoa = repositoryPessoa;
        }

        public override void GetVinculoRegistro(PessoasItens entity, PessoasItens entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);

            // Each reference is optional, so a null Item or Pessoa leaves the matching handle
            // untouched. A reference that is sent but not found in the entity's HandleFilial
            // throws and stops the operation.
            if (entityParam.Item != null)
            {
                var item = _repositoryItem.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Item.HandleTrade).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Não foi encontrado o registro de Item na base de dados.");
                }

                entity.ItemHandle = item.Handle;
            }

			if (entityParam.Pessoa != null)
			{
				var pessoa = _repositoryPessoa.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Pessoa.HandleTrade).FirstOrDefault();
				if (pessoa == null)
				{
					throw new Exception("Não foi encontrado o registro de Pessoa na base de dados.");
				}

				entity.PessoaHandle = pessoa.Handle;
			}
		}
	}
}
