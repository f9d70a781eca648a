/*
 * Serves administrator-only read endpoints that export filiais as companies and paged product
 * listings, or both in one response. Records are read from repositories and then mapped in memory
 * into DTOs that embed logo or photo bytes read from files under the UrlBaseDir app setting.
 * Products are filtered by filial, description text, handleRamoAtividade and marketplace
 * classification. They are then counted for paging, ordered by description and sliced with skip
 * and take.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    [Authorize()]
    public class RalriDexController : BaseController<Pedido>
    {
        private readonly IRepository<Item> repositorioItem;

        public RalriDexController(IRepository<Pedido> repositorio, IRepository<Filial> repositorioFilial, IRepository<Item> repositorioItem)
            : base(repositorio, repositorioFilial)
        {
            this.repositorioItem = repositorioItem;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetEmpresas(ParametroRalriDex parametros)
        {
            // Only a null body is rejected, since the company list uses no field of parametros.
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            retorno.Data = getEmpresas();

            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetProdutos(ParametroRalriDex parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            retorno.Data = getProdutosv2(parametros);

            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetDados(ParametroRalriDex parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            // Companies in the combined response are not filtered by parametros; only the product
            // part is filtered and paged.
            var listaProdutos = getProdutosv2(parametros);
            
            DadosRalriDex dados = new DadosRalriDex()
            {
                Empresas = getEmpresas(),
                ProdutoInfo = listaProdutos
            };

            retorno.Data = dados;

            return retorno;
        }

        private List<Empresa> getEmpresas()
        {
            string urlBaseDir = ConfigurationManager.AppSettings["UrlBaseDir"];

            // ToList runs the query first, so the File checks and reads in the projection happen
            // in memory. LogoByte is null when Logo is empty or no file exists at UrlBaseDir
            // combined with Logo; otherwise the whole file is loaded.
            var lista = repositoryFilial.Consultar(c => c.Handle > 0)
                                       .ToList()
                                       .Select(s => new Empresa()
                                       {
                                           Handle = s.Handle,
                                           Nome = s.Nome,
                                           RazaoSocial = s.Razao,
                                           Cnpj = s.CnpjCpf,
                                           Descricao = s.Texto01,
                                           Logo = s.Logo,
                                           LogoByte = !string.IsNullOrEmpty(s.Logo) ? (File.Exists(Path.Combine(urlBaseDir, s.Logo)) ? File.ReadAllBytes(Path.Combine(urlBaseDir, s.Logo)) : null) : null
                                       })
                                       .ToList();
            return lista;
        }

        private ProdutoInfo getProdutosv2(ParametroRalriDex parametros)
        {
            ProdutoInfo produtoInfo = new ProdutoInfo();
            string urlBaseDir = ConfigurationManager.AppSettings["UrlBaseDir"];

            // The filters below are added to this query one at a time and run only at Count and
            // ToList.
            var listaRepositorio = repositorioItem.Consultar(c => c.Handle > 0 && c.Plataforma != "");

            // A null or non-positive handleFilial leaves all filiais in the query.
            if (parametros.handleFilial.HasValue)
            {
                if (parametros.handleFilial.Value > 0)
                {
                    listaRepositorio = listaRepositorio.Where(w => w.HandleFilial == parametros.handleFilial.Value);
                }
            }

            if (!string.IsNullOrEmpty(parametros.produto))
            {
                // Both sides are lowercased, so the match ignores case; for example, produto "PIZ"
                // matches the description "Pizza".
                listaRepositorio = listaRepositorio.Where(w => w.Descricao.ToLower().Contains(parametros.produto.ToLower()));
            }

            if (parametros.handleRamoAtividade.HasValue)
            {
                if (parametros.handleRamoAtividade.Value > 0)
                {                    
                    // handleRamoAtividade is applied only when handleFilial is null or 0; when a
                    // filial is set, it is ignored.
                    if ((parametros.handleFilial ?? 0) == 0)
                    {
                        listaRepositorio = listaRepositorio.Where(w => w.Filial.HandleRamoAtividade == parametros.handleRamoAtividade);
                    }
                }
            }

            // Any() needs listaItemClassificacao to be non-null. Each entry adds a Contains test
            // with its own positional parameter, and the tests are joined by OR and wrapped in
            // parentheses. For two entries, the clause refers to @0 and @1, because each index is
            // taken from valores.Count before its lowercased text is added.
            if (parametros.listaItemClassificacao.Any())
            {
                string clausula = "";
                var valores = new List<object>();
                foreach (var item in parametros.listaItemClassificacao)
                {
                    if (string.IsNullOrEmpty(clausula))
                    {
                        clausula = $"ClassificacaoMarketPlace.ToString().ToLower().Contains(@{valores.Count})";
                    }
                    else
                    {
                        clausula += $"OR ClassificacaoMarketPlace.ToString().ToLower().Contains(@{valores.Count})";
                    }

                    valores.Add(item.ToString().ToLower());
                }

                if(!string.IsNullOrEmpty(clausula))
                {
                    clausula = $"({clausula})";
                }

                // The clause text is parsed into an Item predicate with valores bound to the @
                // placeholders, so the entry values are passed as parameters rather than written
                // into the text.
                var selector = DynamicExpression.ParseLambda<Item, bool>(clausula, valores.ToArray());
                listaRepositorio = listaRepositorio.Where(selector);
            }

            // The count is taken after all filters but before paging, so TotalReg is the full
            // number of matches.
            produtoInfo.TotalReg = listaRepositorio.Count();

            // This is ceiling division, and take must be positive. With 25 records and take 10,
            // (25 + 9) / 10 = 3 pages. With 0 records it gives 0, which is raised to 1 so an empty
            // result still reports one page.
            produtoInfo.TotalPag = (produtoInfo.TotalReg + parametros.take - 1) / parametros.take;
            if (produtoInfo.TotalPag == 0)
            {
                produtoInfo.TotalPag++;
            }

            // Ordering by Descricao gives skip and take a fixed sequence to slice. ToList before
            // Select keeps the group null checks and file reads in memory. A missing group becomes
            // Handle 0 with an empty Nome. FotoByte follows the same empty-or-missing-file rule as
            // LogoByte.
            var listaProdutos = listaRepositorio
                .OrderBy(o => o.Descricao)
                .Skip(parametros.skip)
                .Take(parametros.take)
                .ToList()
                .Select(s => new Produto()
                {
                    HandleFilial = s.HandleFilial,
                    Handle = s.Handle,
                    Descricao = s.Descricao,
                    DescLonga = s.DescLonga,
                    DescReduzida = s.DescReduzida,
                    Grupo1 = new Models.Dto.RalriDex.Grupo1()
                    {
                        Handle = s.Grupo1 != null ? s.Grupo1.Handle : 0,
                        Nome = s.Grupo1 != null ? s.Grupo1.Nome : "",
                    },
                    Grupo2 = new Models.Dto.RalriDex.Grupo2()
                    {
                        Handle = s.Grupo2 != null ? s.Grupo2.Handle : 0,
                        Nome = s.Grupo2 != null ? s.Grupo2.Nome : "",
                    },
                    Grupo3 = new Models.Dto.RalriDex.Grupo3()
                    {
                        Handle = s.Grupo3 != null ? s.Grupo3.Handle : 0,
                        Nome = s.Grupo3 != null ? s.Grupo3.Nome : "",
                    },
                    Valor = s.VendaValor,
                    Foto = s.Foto,
                    FotoByte = !string.IsNullOrEmpty(s.Foto) ? (File.Exists(Path.Combine(urlBaseDir, s.Foto)) ? File.ReadAllBytes(Path.Combine(urlBaseDir, s.Foto)) : null) : null
                })
                .ToList();

            produtoInfo.Produtos = listaProdutos;

            return produtoInfo;
        }
    }
}
