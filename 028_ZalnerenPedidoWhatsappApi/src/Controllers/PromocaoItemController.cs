/*
 * Links a PromocaoItem to its Item after the base linking step, by looking up the Item with the
 * entity's HandleFilial and the incoming Item's HandleTrade and storing its Handle on the entity.
 * A missing or unmatched Item throws.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    [Authorize]
    public class PromocaoItemController : BaseController<PromocaoItem>
    {
        private readonly IRepository<Item> repositoryItem;

        public PromocaoItemController(IRepository<PromocaoItem> repositorio, IRepository<Filial> repositorioFilial, IRepository<Item> repositoryItem)
            : base(repositorio, repositorioFilial)
        {
            this.repositoryItem = repositoryItem;
        }

        public override void GetVinculoRegistro(PromocaoItem entity, PromocaoItem entityParam)
        {
            // Base linking runs before the Item check, so its work is done even when this method
            // then throws.
            base.GetVinculoRegistro(entity, entityParam);

            if (entityParam.Item == null)
            {
                throw new Exception("Não foi informado Item para este registro.");
            }

            if (entityParam.Item != null)
            {
                // If several Items share the same branch and HandleTrade, the first returned is
                // taken.
                var Item = repositoryItem.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Item.HandleTrade).FirstOrDefault();

                if (Item == null)
                {
                    throw new Exception("Não foi encontrado o registro do Item na base de dados.");
                }

                // Only the found Handle is copied onto the entity.
                entity.HandleItem = Item.Handle;
            }
        }
    }
}
