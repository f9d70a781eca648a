/*
 * Links neighborhoods to their city and looks up a neighborhood by site, city and name.
 * GetVinculoRegistro runs the base linking step first, then turns the client's city, given by
 * HandleTrade within the record's branch, into HandleCidade, and throws when the city is missing
 * or unknown. GetByNomeBairro chains three lookups: branch by site name, then city, then
 * neighborhood. Each lookup ignores case and filters by platform, and the method returns a failed
 * RetornoApi at the first miss. The branch it finds is stored in the inherited filial field, and
 * the later queries read it from there.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    /// <summary>
    /// Every action needs an authenticated caller, and GetByNomeBairro is further limited to the
    /// Administrador role.
    /// </summary>
    [Authorize]
    public class BairroController : BaseController<Bairro>
    {
        /// <summary>
        /// Both methods use this repository to resolve cities, while the neighborhood queries in
        /// GetByNomeBairro go through repositorioBairro.
        /// </summary>
        private readonly IRepository<Cidade> repositorioCidade;
        private readonly IRepository<Bairro> repositorioBairro;

        /// <summary>
        /// Método para inicializar a classe responsável pelo controle dos bairros.
        /// </summary>
        /// <param name="repositorio"></param>
        /// <param name="repositorioFilial"></param>
        /// <param name="repositorioCidade"></param>
        /// <param name="repositorioBairro"></param>
        public BairroController(IRepository<Bairro> repositorio, IRepository<Filial> repositorioFilial, IRepository<Cidade> repositorioCidade, IRepository<Bairro> repositorioBairro) : base(repositorio, repositorioFilial)
        {
            this.repositorioCidade = repositorioCidade;
            this.repositorioBairro = repositorioBairro;
        }

        /// <summary>
        /// Método para obter e incluir o vinculo da entidade Cidade junto com a entidade Bairro.
        /// </summary>
        /// <param name="entity">Entidade da classe Bairro que será vinculada</param>
        /// <param name="entityParam">Entidade da classe Bairro passada como parâmetro pelo cliente</param>
        public override void GetVinculoRegistro(Bairro entity, Bairro entityParam)
        {
            // The base linking runs before the city check, and the city query below filters on
            // entity.HandleFilial as it stands after that step.
            base.GetVinculoRegistro(entity, entityParam);

            if (entityParam.Cidade == null)
            {
                throw new Exception("Não foi informado uma Cidade para este registro.");
            }
            else if (entityParam.Cidade != null)
            {
                // The city is matched by the client's HandleTrade inside the entity's branch, not
                // by name, and the first match is used.
                Cidade cidade = repositorioCidade.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Cidade.HandleTrade).FirstOrDefault();
                if (cidade == null)
                {
                    throw new Exception("Não foi encontrado o registro da Cidade na base de dados.");
                }

                entity.HandleCidade = cidade.Handle;
            }
        }

        /// <summary>
        /// Método para obter um determinado Bairro
        /// </summary>
        /// <param name="parametros">Os parâmetros</param>
        /// <returns>Dados sobre o Bairro.</returns>
        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByNomeBairro(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            var resposta = new RetornoApi(true);

            var nomeSite = parametros.SiteName.ToLower();
            // Both sides are lowercased, so the site name matches regardless of case, and the
            // branch is kept in this.filial for the queries below.
            this.filial = this.repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            if (this.filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            var cidadeStr = parametros.Cidade.ToLower();
            // A city qualifies when its platform equals the requested one or it is marked
            // "Cardápio,WhatsApp".
            var cidade = this.repositorioCidade.Consultar(c => c.HandleFilial == filial.Handle && (c.Plataforma == parametros.Plataforma || c.Plataforma == "Cardápio,WhatsApp") && c.Nome.ToLower() == cidadeStr).FirstOrDefault();
            if (cidade == null)
            {
                return new RetornoApi(false, "Cidade não foi encontrada em nossa base de dados.");
            }

            var bairroStr = parametros.Bairro.ToLower();
            var entidade = this.repositorioBairro.Consultar(c => c.HandleFilial == filial.Handle && c.HandleCidade == cidade.Handle && (c.Plataforma == parametros.Plataforma || c.Plataforma == "Cardápio,WhatsApp") && c.Nome.ToLower() == bairroStr).FirstOrDefault();
            if (entidade == null)
            {
                // When no neighborhood matches the name, this falls back to one named like the
                // city. For example, with city "Campinas" and an unregistered neighborhood
                // "Cambuí", a neighborhood "Campinas" in that city would be returned.
                entidade = this.repositorioBairro.Consultar(c => c.HandleFilial == filial.Handle && c.HandleCidade == cidade.Handle && (c.Plataforma == parametros.Plataforma || c.Plataforma == "Cardápio,WhatsApp") && c.Nome.ToLower() == cidadeStr).FirstOrDefault();
                if (entidade == null)
                {
                    // This is reached only after both lookups fail.
                    return new RetornoApi(false, "No momento não estamos atendendo neste bairro.");
                }
            }

            resposta.Data = entidade;
            return resposta;
        }
    }
}
