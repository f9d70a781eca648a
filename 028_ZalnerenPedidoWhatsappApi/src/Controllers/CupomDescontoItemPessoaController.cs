/*
 * Resolves the item, coupon and person links of a coupon-item-person record. After the base
 * controller's linking, each related object present in entityParam is looked up by its HandleTrade
 * within entity's branch. Its local Handle is then written into the matching key on entity. The
 * three lookups run in a fixed order (Item, Cupom, Pessoa), and the first one that finds nothing
 * throws, so any later keys stay unresolved.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using System.Linq;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    [Authorize]
    public class CupomDescontoItemPessoaController : BaseController<CupomDescontoItemPessoa>
    {
        /// <summary>
        /// These repositories serve only to turn HandleTrade codes into local handles. They arrive
        /// through the constructor next to the two repositories that go to the base controller.
        /// </summary>
        private readonly IRepository<Item> repositoryItem;
        private readonly IRepository<CupomDesconto> repositoryCupom;
        private readonly IRepository<Pessoas> repositoryPessoa;
        

        public CupomDescontoItemPessoaController(IRepository<CupomDescontoItemPessoa> repositorio, IRepository<Filial> repositorioFilial
                                               , IRepository<Item> repositoryItem, IRepository<CupomDesconto> repositoryCupom
                                               , IRepository<Pessoas> repositoryPessoa)
           : base(repositorio, repositorioFilial)
        {
            this.repositoryItem = repositoryItem;
            this.repositoryCupom = repositoryCupom;
            this.repositoryPessoa = repositoryPessoa;
        }

        public override void GetVinculoRegistro(CupomDescontoItemPessoa entity, CupomDescontoItemPessoa entityParam)
        {
            // The base linking runs before the lookups. The lookups filter on entity.HandleFilial,
            // so that value must be set by the time the queries below read it.
            base.GetVinculoRegistro(entity, entityParam);

            // A null Item leaves HandleItem as it is, so a caller can leave out links it does not
            // send. Example: branch 3 with Item.HandleTrade 42 selects the Item whose HandleFilial
            // is 3 and HandleTrade is 42, and copies its Handle into HandleItem.
            if (entityParam.Item != null)
            {
                // When several rows match, FirstOrDefault takes the first one the repository
                // returns. The coupon and person queries below behave the same way.
                var item = repositoryItem.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Item.HandleTrade).FirstOrDefault();
                if (item == null)
                {
                    throw new System.Exception("Não foi encontrado o registro da Item na base de dados.");
                }
                else
                {
                    entity.HandleItem = item.Handle;
                }
            }


            if (entityParam.CupomDesconto != null)
            {
                var cupom = repositoryCupom.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.CupomDesconto.HandleTrade).FirstOrDefault();
                if (cupom == null)
                {
                    throw new System.Exception("Não foi encontrado o registro da Cupom na base de dados.");
                }
                else
                {
                    entity.HandleCupom = cupom.Handle;
                }
            }

            
            if (entityParam.Pessoa != null)
            {
                var pessoa = repositoryPessoa.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Pessoa.HandleTrade).FirstOrDefault();
                if (pessoa == null)
                {
                    throw new System.Exception("Não foi encontrado o registro da Pessoa na base de dados.");
                }
                else
                {
                    entity.HandlePessoa = pessoa.Handle;
                }
            }
            
        }

    }
}
