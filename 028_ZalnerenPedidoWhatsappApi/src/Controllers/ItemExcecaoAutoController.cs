/*
 * Web API controller for ItemExcecaoAuto records, each of which links an Item to a Grupo2Excecao.
 * After the base linking, GetVinculoRegistro resolves each reference sent by its external
 * HandleTrade into the local Handle of the matching record in the same branch.
 */
namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Http;
    using Zalneren.PedidoWhatsapp.Api.Infra;
    using Zalneren.PedidoWhatsapp.Api.Models;

    [Authorize]
    public class ItemExcecaoAutoController : BaseController<ItemExcecaoAuto>
    {
        private readonly IRepository<Grupo2Excecao> repositoryGrupo2Excecao;
        private readonly IRepository<Item> repositoryItem;

        public ItemExcecaoAutoController(
            IRepository<ItemExcecaoAuto> repositorio,
            IRepository<Filial> repositorioFilial,
            IRepository<Grupo2Excecao> repositoryGrupo2Excecao,
            IRepository<Item> repositoryItem)
             : base(repositorio, repositorioFilial)
        {
            this.repositoryGrupo2Excecao = repositoryGrupo2Excecao;
            this.repositoryItem = repositoryItem;
        }

        /// <summary>
        /// At least one of Item or Grupo2Excecao must be supplied, and each one supplied must exist
        /// in entity.HandleFilial, otherwise an exception stops the save.
        /// </summary>
        public override void GetVinculoRegistro(ItemExcecaoAuto entity, ItemExcecaoAuto entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);
            if (entityParam.Item == null && entityParam.Grupo2Excecao == null)
            {
                throw new Exception("Não foi informado Item e Exceção para este registro.");
            }

            if (entityParam.Item != null)
            {
                var item = this.repositoryItem.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Item.HandleTrade).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Não foi encontrado o registro do Item na base de dados.");
                }

                entity.HandleItem = item.Handle;
            }

            if (entityParam.Grupo2Excecao != null)
            {
                // The matched Grupo2Excecao row's Handle is stored in HandleExcecao; if several
                // rows match, FirstOrDefault takes the first.
                var grupoExcecao = this.repositoryGrupo2Excecao.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Grupo2Excecao.HandleTrade).FirstOrDefault();
                if (grupoExcecao == null)
                {
                    throw new Exception("Não foi encontrado o registro da Exceção na base de dados.");
                }

                entity.HandleExcecao = grupoExcecao.Handle;
            }
        }
    }
}
