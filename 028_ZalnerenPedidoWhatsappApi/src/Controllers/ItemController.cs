/*
 * Web API controller for catalog items that belong to a branch (Filial). Before a save,
 * GetVinculoRegistro turns group and unit references, which arrive as external HandleTrade codes,
 * into the local Handle keys of records in the same branch, and it throws when a referenced record
 * is missing. GetByHandle and GetPizzaByHandle return an item with its exception groups, and each
 * group is filled with its exceptions for the requested platform in Ordem order. The pizza variant
 * also builds a description and lists every flavor that shares the same Grupo2/Grupo3 pair.
 * BeforeUpdate writes an uploaded photo into a folder named after the branch's CnpjCpf with its
 * punctuation removed, and GetAll reads those files back as bytes and Base64.
 */
namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using Zalneren.PedidoWhatsapp.Api.Infra;
    using Zalneren.PedidoWhatsapp.Api.Models;

    /// <summary>
    /// Every action needs an authenticated caller, and GetPizzaByHandle also requires the
    /// Administrador role.
    /// </summary>
    [Authorize]
    public class ItemController : BaseController<Item>
    {
        /// <summary>
        /// These repositories only resolve references and load exception data; the item and branch
        /// repositories come from BaseController.
        /// </summary>
        private readonly IRepository<Grupo1> repositoryGrupo1;
        private readonly IRepository<Grupo2> repositoryGrupo2;
        private readonly IRepository<Grupo3> repositoryGrupo3;
        private readonly IRepository<Unidade> repositoryUnidade;
        private readonly IRepository<Grupo2Excecao> repositoryGrupo2Excecao;

        public ItemController(
            IRepository<Item> repositorio,
            IRepository<Filial> repositorioFilial,
            IRepository<Grupo1> repositoryGrupo1,
            IRepository<Grupo2> repositoryGrupo2,
            IRepository<Grupo3> repositoryGrupo3,
            IRepository<Unidade> repositoryUnidade,
            IRepository<Grupo2Excecao> repositoryGrupo2Excecao)
             : base(repositorio, repositorioFilial)
        {
            this.repositoryGrupo1 = repositoryGrupo1;
            this.repositoryGrupo2 = repositoryGrupo2;
            this.repositoryGrupo3 = repositoryGrupo3;
            this.repositoryUnidade = repositoryUnidade;
            this.repositoryGrupo2Excecao = repositoryGrupo2Excecao;
        }

        /// <summary>
        /// The base linking runs first, and the lookups below filter on entity.HandleFilial. A
        /// group sent with HandleTrade 7 resolves to the Handle of the record in this branch whose
        /// HandleTrade is 7.
        /// </summary>
        public override void GetVinculoRegistro(Item entity, Item entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);
            // At least one of the three groups must be supplied. A group that is not supplied
            // leaves its handle on entity untouched.
            if (entityParam.Grupo1 == null && entityParam.Grupo2 == null && entityParam.Grupo3 == null)
            {
                throw new Exception("Não foi informado Grupos (1,2,3) para este registro.");
            }

            if (entityParam.Grupo1 != null)
            {
                // If several records in the branch share this HandleTrade, FirstOrDefault takes
                // the first one.
                var grupo = this.repositoryGrupo1.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Grupo1.HandleTrade).FirstOrDefault();
                if (grupo == null)
                {
                    throw new Exception("Não foi encontrado o registro do Grupo1 na base de dados.");
                }

                entity.HandleGrupo1 = grupo.Handle;
            }

            if (entityParam.Grupo2 != null)
            {
                var grupo = this.repositoryGrupo2.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Grupo2.HandleTrade).FirstOrDefault();
                if (grupo == null)
                {
                    throw new Exception("Não foi encontrado o registro do Grupo2 na base de dados.");
                }

                entity.HandleGrupo2 = grupo.Handle;
            }

            if (entityParam.Grupo3 != null)
            {
                var grupo = this.repositoryGrupo3.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Grupo3.HandleTrade).FirstOrDefault();
                if (grupo == null)
                {
                    throw new Exception("Não foi encontrado o registro do Grupo3 na base de dados.");
                }

                entity.HandleGrupo3 = grupo.Handle;
            }

            if (entityParam.Unidade != null)
            {
                // The unit is resolved the same way as the groups but is optional.
                var unidade = this.repositoryUnidade.Consultar(c => c.HandleFilial == entity.HandleFilial && c.HandleTrade == entityParam.Unidade.HandleTrade).FirstOrDefault();
                if (unidade == null)
                {
                    throw new Exception("Não foi encontrado o registro da Unidade na base de dados.");
                }

                entity.HandleUnidade = unidade.Handle;
            }
        }

        /// <summary>
        /// Exception groups come from two sources for parametros.Plataforma: rows tied to the
        /// item's Grupo2 with no item, and rows tied directly to this item with no Grupo2.
        /// </summary>
        public override RetornoApi GetByHandle(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            Item item = this.repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();
            if (item == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            List<GrupoExcecao> listaExcecoes = new List<GrupoExcecao>();
            listaExcecoes.AddRange(this.repositoryGrupo2Excecao.Consultar(c => c.Plataforma == parametros.Plataforma && c.HandleGrupo2 == item.HandleGrupo2 && c.HandleItem == null).Select(s => s.GrupoExcecao).Distinct());
            // This is the second source, the groups linked directly to the item. ToList
            // materializes them before the loop adds to listaExcecoes.
            foreach (var grupoExcecao in this.repositoryGrupo2Excecao.Consultar(c => c.Plataforma == parametros.Plataforma && c.HandleGrupo2 == null && c.HandleItem == item.Handle).Select(s => s.GrupoExcecao).Distinct().ToList())
            {
                // A group already collected through Grupo2 is skipped by comparing Handle, so a
                // group linked both ways appears only once.
                bool existe = listaExcecoes.Where(w => w.Handle == grupoExcecao.Handle).Any();
                if (!existe)
                {
                    listaExcecoes.Add(grupoExcecao);
                }
            }

            foreach (var grupoExcecao in listaExcecoes)
            {
                // Each group's Excecoes is replaced with all of its rows on this platform, sorted
                // by Ordem.
                grupoExcecao.Excecoes = repositoryGrupo2Excecao.Consultar(c => c.Plataforma == parametros.Plataforma && c.HandleGrupoExcecao == grupoExcecao.Handle).ToList().OrderBy(o => o.Ordem).ToList();
            }

            // The groups themselves are returned sorted by their own Ordem.
            retorno.Data = new
                           {
                               Item = item,
                               Excecoes = listaExcecoes.OrderBy(o => o.Ordem).ToList()
                           };
            return retorno;
        }

        /// <summary>
        /// The cheapest item of the Grupo2/Grupo3 pair stands for the pizza, and every item of that
        /// pair is listed as a flavor.
        /// </summary>
        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi GetPizzaByHandle(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            Grupo2 grupo2 = this.repositoryGrupo2.Consultar(c => c.Handle == parametros.HandleGrupo2).FirstOrDefault();
            Grupo3 grupo3 = this.repositoryGrupo3.Consultar(c => c.Handle == parametros.HandleGrupo3).FirstOrDefault();
            // Sorting by PrecoValor and then taking the first picks the lowest price; for example,
            // items priced 40 and 35 give the 35 one.
            Item item = this.repositorio.Consultar(c => c.HandleGrupo2 == parametros.HandleGrupo2 && c.HandleGrupo3 == parametros.HandleGrupo3).OrderBy(o => o.PrecoValor).ToList().FirstOrDefault();
            // Any missing piece returns the same generic failure.
            if (item == null || grupo2 == null || grupo3 == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }
            // The description becomes the two group names, so Grupo2 "Pizza" and Grupo3 "Grande"
            // give "Pizza Grande".
            item.Descricao = grupo2.Nome + " " + grupo3.Nome;

            List<GrupoExcecao> listaExcecoes = new List<GrupoExcecao>();
            // Only exceptions linked to the Grupo2 itself are used here; item-specific links are
            // not merged in as they are in GetByHandle.
            listaExcecoes.AddRange(this.repositoryGrupo2Excecao.Consultar(c => c.Plataforma == parametros.Plataforma && c.HandleGrupo2 == parametros.HandleGrupo2 && c.HandleItem == null).Select(s => s.GrupoExcecao).Distinct());
            foreach (var grupoExcecao in listaExcecoes)
            {
                grupoExcecao.Excecoes = repositoryGrupo2Excecao.Consultar(c => c.Plataforma == parametros.Plataforma && c.HandleGrupoExcecao == grupoExcecao.Handle).ToList().OrderBy(o => o.Ordem).ToList();
            }

            List<Item> sabores = new List<Item>();
            sabores = this.repositorio.Consultar(c => c.HandleGrupo2 == parametros.HandleGrupo2 && c.HandleGrupo3 == parametros.HandleGrupo3).ToList();
            foreach (Item sabor in sabores)
            {
                // Group names are stripped out, so "Pizza Calabresa Grande" becomes " Calabresa "
                // with its spaces kept. Mark and Quantidade are reset to unselected and zero.
                sabor.Descricao = sabor.Descricao.Replace(sabor.Grupo2.Nome, "").Replace(sabor.Grupo3.Nome, "");
                sabor.Mark = false;
                sabor.Quantidade = 0;
            }

            retorno.Data = new
                           {
                               Item = item,
                               Grupo2 = grupo2,
                               Grupo3 = grupo3,
                               Excecoes = listaExcecoes.OrderBy(o => o.Ordem).ToList(),
                               Sabores = sabores
                           };
            return retorno;
        }

        /// <summary>
        /// A non-empty FotoByte is written to disk and its relative path is stored in entity.Foto,
        /// while an absent or empty one clears Foto. This reads the filial field for CnpjCpf.
        /// </summary>
        public override RetornoApi BeforeUpdate(Item entity, Item entityParam)
        {
            if (entityParam.FotoByte != null && entityParam.FotoByte.Length != 0)
            {
                string uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];

                //- Diretorio
                string cnpj = filial.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                // images/<cnpj> and then images/<cnpj>/produtos are created if they are absent.
                if (!Directory.Exists(Path.Combine(uploadFolder, "images", cnpj)))
                {
                    Directory.CreateDirectory(Path.Combine(uploadFolder, "images", cnpj));
                }

                if (!Directory.Exists(Path.Combine(uploadFolder, "images", cnpj, "produtos")))
                {
                    Directory.CreateDirectory(Path.Combine(uploadFolder, "images", cnpj, "produtos"));
                }

                //- Nome do Arquivo e caminho+nome
                string nomeArquivo = string.Format(@"images\{0}\produtos\produto-{1}.png", cnpj, entityParam.Codigo);
                string pastaProdutos = Path.GetFullPath(Path.Combine(uploadFolder, "images", cnpj, "produtos"));
                string fullPathFile = Path.GetFullPath(Path.Combine(uploadFolder, nomeArquivo));
                // The resolved paths are compared, and a Codigo containing separators or ".." that
                // would place the file outside the produtos folder makes the update fail instead.
                if (!string.Equals(Path.GetDirectoryName(fullPathFile), pastaProdutos, StringComparison.OrdinalIgnoreCase))
                {
                    return new RetornoApi(false, "Código do item inválido para o nome da foto.");
                }

                // The bytes are written as they are, and the .png extension is fixed whatever the
                // content.
                File.WriteAllBytes(fullPathFile, entityParam.FotoByte);

                // Caminho que vai ser gravado no banco de dados.
                entity.Foto = string.Format(@"images/{0}/produtos/produto-{1}.png", filial.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entityParam.Codigo);
            }
            else
            {
                entity.Foto = null;
            }

            // The base update runs only after the photo step has succeeded.
            return base.BeforeUpdate(entity, entityParam);
        }

        public override RetornoApi GetAll(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retorno = new RetornoApi(true);
            string nomeSite = parametros.SiteName.ToLower();
            // The branch is matched on NomeSite case-insensitively and stored in the filial field,
            // which the item query below uses.
            this.filial = this.repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            if (this.filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            IQueryable<Item> queryItem = this.repositorio.Consultar(c => c.Handle > 0 && c.HandleFilial == this.filial.Handle);
            if (!string.IsNullOrEmpty(parametros.Plataforma))
            {   
                // Contains is a substring match on the item's Plataforma text.
                queryItem = queryItem.Where(w => w.Plataforma.Contains(parametros.Plataforma));
            }

            List<Item> lista = queryItem.ToList();
            foreach (Item item in lista)
            {
                // CarregarFotoItem
                string uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                string nomeArquivo = item.Foto;
                if (nomeArquivo != null)
                {
                    string fullPathFile = Path.Combine(uploadFolder, nomeArquivo);
                    // When the file is missing, FotoByte is null and FotoBase64 is left unset;
                    // items with a null Foto are left as they were loaded.
                    if (File.Exists(fullPathFile))
                    {
                        byte[] foto = File.ReadAllBytes(fullPathFile);
                        item.FotoByte = foto;
                        item.FotoBase64 = Convert.ToBase64String(foto);
                    }
                    else
                    {
                        item.FotoByte = null;
                    }
                }
            }

            retorno.IsValid = true;
            retorno.Data = lista;
            return retorno;
        }
    }
}
