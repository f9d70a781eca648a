/*
 * Serves the item–table–formula link records of a branch and computes their prices.
 * GetVinculoRegistro turns the HandleTrade references in an incoming payload into local handles,
 * looking each one up within the entity's branch. GetAll finds the branch by site name and stores
 * it in the shared filial field. It then loads every link record of that branch and runs one
 * database price function per record, returning DTOs inside a RetornoApi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models.Dto;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    /// <summary>
    /// Every action needs an authenticated caller, and GetAll also needs the Administrador role.
    /// </summary>
    [System.Web.Http.Authorize]
    public class IteTabForController : BaseController<IteTabFor>
    {
        /// <summary>
        /// These three repositories resolve HandleTrade codes into local handles, and
        /// repositoryItem also runs the raw price query.
        /// </summary>
        private readonly IRepository<Item> repositoryItem;
        private readonly IRepository<Formula> repositoryFormula;
        private readonly IRepository<Tabela> repositoryTabela;

        public IteTabForController(
            IRepository<IteTabFor> repositorio,
            IRepository<Filial> repositorioFilial,
            IRepository<Item> repositoryItem,
            IRepository<Formula> repositoryFormula,
            IRepository<Tabela> repositoryTabela)
            : base(repositorio, repositorioFilial)
        {
            this.repositoryItem = repositoryItem;
            this.repositoryFormula = repositoryFormula;
            this.repositoryTabela = repositoryTabela;
        }

        /// <summary>
        /// Runs the base linking first, then resolves Item, Formula and Tabela in that order. A
        /// reference that is absent from the payload leaves its handle unchanged, and the first one
        /// without a match throws and stops the remaining lookups.
        /// </summary>
        public override void GetVinculoRegistro(IteTabFor entity, IteTabFor entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);

            if (entityParam.Item != null)
            {
                // The filter uses entity.HandleFilial, so a trade code that belongs to another
                // branch finds nothing. When several rows match, FirstOrDefault takes the first.
                var item = repositoryItem.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Item.HandleTrade).FirstOrDefault();
                if (item == null)
                    throw new Exception("Não foi encontrado o registro do item na base de dados.");

                entity.HandleItem = item.Handle;
            }

            if (entityParam.Formula != null)
            {
                var formula = repositoryFormula.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Formula.HandleTrade).FirstOrDefault();
                if (formula == null)
                    throw new Exception("Não foi encontrado o registro da Fórmula na base de dados.");

                entity.HandleFormula = formula.Handle;
            }

            if (entityParam.Tabela != null)
            {
                var tabela = repositoryTabela.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Tabela.HandleTrade).FirstOrDefault();
                if (tabela == null)
                    throw new Exception("Não foi encontrado o registro da Tabela na base de dados.");

                entity.HandleTabela = tabela.Handle;
            }
        }

        /// <summary>
        /// Lista todos os preços dos itens
        /// </summary>
        /// <response code="0">{"Type":"json","Methods":"GET, POST ","PostJson":{"SiteName":"string"}}</response>
        [HttpPost]
        [System.Web.Http.Authorize(Roles = "Administrador")]
        public override RetornoApi GetAll(Parametros parametros)
        {
            // A missing body gives a failure result instead of an exception.
            if (parametros == null)
                return new RetornoApi(false, "Parâmetros inválidos.");

            var retorno = new RetornoApi(true);

            // Both sides are lowercased, so "Loja" matches a stored "loja".
            var nomeSite = parametros.SiteName.ToLower();

            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            if(filial == null)
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            var registros = repositorio.Consultar(c => c.HandleFilial == filial.Handle).ToList();

            var dados = new List<IteTabForDto>();

            foreach (var item in registros)
            {
                // Each call passes the item handle, the table handle, the literal 1 and the
                // literal 4, so there is one query per record.
                var sqlPreco = "SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
                var valor = repositoryItem.ConsultarSql<RetornoDto>(string.Format(sqlPreco, item.HandleItem, item.HandleTabela, 1));

                var iteTabFor = new IteTabForDto();
                iteTabFor.Handle = item.Handle;
                iteTabFor.HandleItem = item.HandleItem;
                iteTabFor.HandleTabela = item.HandleTabela;
                iteTabFor.HandleFormula = item.HandleFormula;
                iteTabFor.HandleFilial = item.HandleFilial;
                // Only the Valor of the first returned row is used.
                iteTabFor.Preco = valor.FirstOrDefault().Valor;

                dados.Add(iteTabFor);
            }
            
            // A branch with no records still returns success with an empty list.
            retorno.Data = dados;

            return retorno;
        }

    }
}
