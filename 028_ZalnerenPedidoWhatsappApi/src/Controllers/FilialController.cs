/*
 * Serves authenticated HTTP endpoints for branch (Filial) records. Insert works as an upsert keyed
 * on the lowercase site name: it copies the posted fields onto an entity by reflection, writes any
 * uploaded logo, report or pizza-image bytes under the configured upload folder, and saves inside
 * a transaction. BeforeUpdate and GetVinculoRegistro resolve the price-table link before an update
 * is saved. Other actions look up a branch with its catalog, check whether a site name is free,
 * register and track devices against a license service, and list printers. Every file path is
 * passed to EstaNaPasta, which accepts it only when its full form lies under the upload root.
 */
using Ninject;
using Newtonsoft.Json;
using NLog;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;
using System;
using System.Configuration;
using System.Linq;
using System.Transactions;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    /// <summary>
    /// Every action requires an authenticated caller; most also demand the Administrador role, but
    /// GetImpressoras relies on this class-level attribute alone.
    /// </summary>
    [System.Web.Http.Authorize]
    public class FilialController : BaseController<Models.Filial>
    {
        /// <summary>
        /// The business objects and extra repositories are injected once by the constructor and
        /// never reassigned; the Filial repositories themselves live in the base class.
        /// </summary>
        private readonly IFilialBo _FilialBo;
        private readonly IGrupo2Bo _Grupo2Bo;
        private readonly IItemBo _ItemBo;
        private readonly IRepository<Models.Tabela> repositoryTabela;
        private readonly IRepository<Models.FilialAparelhosRegistrados> repositoryAparelho;
        private readonly IRepository<Models.Usuario> repositoryUsuario;
        private readonly IRepository<Models.Impressoras> repositoryImpressoras;

        /// <summary>
        /// Both Filial repositories are handed to the base class, and later code reads them back as
        /// repositorio and repositoryFilial.
        /// </summary>
        public FilialController(
            IRepository<Models.Filial> repositorio,
            IRepository<Models.Filial> repositorioFilial,
            IFilialBo FilialBo,
            IGrupo2Bo Grupo2Bo,
            IItemBo ItemBo,
            IRepository<Models.Tabela> repositoryTabela,
            IRepository<Models.FilialAparelhosRegistrados> repositoryAparelho,
            IRepository<Models.Usuario> repositoryUsuario,
            IRepository<Models.Impressoras> repositoryImpressoras
        ) : base(repositorio, repositorioFilial)
        {
            _FilialBo = FilialBo;
            _Grupo2Bo = Grupo2Bo;
            _ItemBo = ItemBo;
            this.repositoryTabela = repositoryTabela;
            this.repositoryAparelho = repositoryAparelho;
            this.repositoryUsuario = repositoryUsuario;
            this.repositoryImpressoras = repositoryImpressoras;
        }

        /// <summary>
        /// Wraps GetVinculoRegistro so that any exception becomes an invalid RetornoApi carrying
        /// the exception message. Insert turns that result back into an exception to abort its
        /// transaction.
        /// </summary>
        public override Zalneren.PedidoWhatsapp.Api.Models.RetornoApi BeforeUpdate(Zalneren.PedidoWhatsapp.Api.Models.Filial entity, Zalneren.PedidoWhatsapp.Api.Models.Filial entityParam)
        {
            var validado = new RetornoApi(true);

            try
            {
                GetVinculoRegistro(entity, entityParam);
            }
            catch (Exception ex)
            {
                validado.IsValid = false;
                validado.Message = ex.Message;
            }
            
            return validado;
        }

        /// <summary>
        /// Works as an upsert. A stored branch with the same lowercase site name is updated with
        /// the posted values; otherwise a new branch is inserted. Files are written and relative
        /// paths stored either way, and the saved entity is returned in Data.
        /// </summary>
        public override RetornoApi Insert(Parametros parametros)
        {
            // SiteName is required. Because a null parametros already returns here, the null test
            // in the next condition is always true when it runs.
            if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            if (parametros != null && parametros.Entity == null)
            {
                return new RetornoApi(false, "Não foi encontrado dados para inclusão.");
            }

            var retorno = new RetornoApi(true);
            var nomeSite = parametros.SiteName.ToLower();
            // The posted Entity is turned back into JSON text and deserialized as a Filial; bo
            // holds only the caller's values and is never saved directly.
            var bo = JsonConvert.DeserializeObject<Filial>(parametros.Entity.ToString());

            // A name clash counts only when a branch with a different CnpjCpf owns the name. For
            // example, a stored "Loja" owned by CnpjCpf A lets A post "loja" again but refuses B.
            var validaFilial = repositorio.Consultar(c => c.NomeSite.ToLower() == nomeSite && c.CnpjCpf != bo.CnpjCpf).Any();
            if (validaFilial)
            {
                return new RetornoApi(false, "Já existe uma loja com esse nome em nosso sistema.");
            }

            var entity = new Filial();
            entity.HandleFilial = null;
            // Copies every property except Handle, HandleFranquia, HandleFilial and virtual
            // (navigation) properties. Matching is by name only, and null posted values are copied
            // as well. An exception thrown here is outside the try block and is not caught by this
            // method.
            var props = entity.GetType().GetProperties().Where(w => w.Name != "Handle" && w.Name != "HandleFranquia" && w.GetMethod.IsVirtual == false && w.Name != "HandleFilial");
            foreach (var property in props)
            {
                var p = bo.GetType().GetProperties().Where(w => w.Name.Equals(property.Name)).FirstOrDefault();
                if (p != null)
                {
                    var value = p.GetValue(bo, null);
                    property.SetValue(entity, value);
                }
            }

            // Only database work enlisted in this scope rolls back when Complete is not reached;
            // files already written to disk stay in place.
            using (var trans = new TransactionScope())
            {
                try
                {
                    var exists = repositorio.Consultar(c => c.NomeSite.ToLower() == nomeSite).Any();
                    if (exists)
                    {
                        // Reloads the stored record, which discards the entity mapped above. The
                        // same property copy is then repeated onto the stored instance so its
                        // Handle and other excluded fields are kept.
                        entity = repositorio.Consultar(c => c.NomeSite.ToLower() == nomeSite).FirstOrDefault();

                        if (entity == null)
                        {
                            return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
                        }

                        props = entity.GetType().GetProperties().Where(w => w.Name != "Handle" && w.Name != "HandleFranquia" && w.GetMethod.IsVirtual == false && w.Name != "HandleFilial");
                        foreach (var property in props)
                        {
                            var p = bo.GetType().GetProperties().Where(w => w.Name.Equals(property.Name)).FirstOrDefault();
                            if (p != null)
                            {
                                var value = p.GetValue(bo, null);
                                property.SetValue(entity, value);
                            }
                        }

                        // Passes the stored entity together with the posted bo, so the price-table
                        // link is resolved from the posted Tabela against the stored branch
                        // Handle.
                        var beforeUpdate = BeforeUpdate(entity, bo);
                        if (!beforeUpdate.IsValid)
                        {
                            throw new Exception(beforeUpdate.Message);
                        }

                        // A file is written only when non-empty bytes arrive. Otherwise Logo keeps
                        // whatever value was copied from the posted data.
                        if (entity.LogoByte != null && entity.LogoByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            // Strips the document punctuation for the folder name. For example,
                            // "12.345.678/0001-90" becomes "12345678000190".
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            // Builds a relative path with hard-coded backslashes, for example
                            // images\12345678000190\logo-loja.png.
                            var filePath = string.Format("images\\{0}\\logo-{1}.png", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            // Both the per-document folder and the final file must resolve under
                            // the upload root. A CnpjCpf or site name that still holds ".."
                            // segments after stripping could resolve outside it and is refused
                            // here.
                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf));
                            }
                            // WriteAllBytes replaces any existing file at the same path, so a new
                            // upload overwrites the previous logo.
                            System.IO.File.WriteAllBytes(path, entity.LogoByte);

                            // Stores a forward-slash relative path, unlike the backslash path used
                            // on disk. CadastrarAparelho later combines this value with the upload
                            // folder to read the logo back.
                            entity.Logo = string.Format("images/{0}/logo-{1}.png", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        // The report template follows the same pattern under Relatorio. It also
                        // ensures an empty _pdf subfolder exists beside the .repx file.
                        if (entity.PathRelPedidoSowZalnerenByte != null && entity.PathRelPedidoSowZalnerenByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            var filePath = string.Format("Relatorio\\{0}\\relatorio-{1}.repx", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf));
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf, "_pdf")))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf, "_pdf"));
                            }
                            System.IO.File.WriteAllBytes(path, entity.PathRelPedidoSowZalnerenByte);

                            // Unlike the image paths, the stored report path keeps backslashes,
                            // matching the on-disk relative path exactly.
                            entity.PathRelPedidoSowZalneren = string.Format("Relatorio\\{0}\\relatorio-{1}.repx", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        // The default pizza image uses the same images folder as the logo but a
                        // separate file name, so the two files never collide.
                        if (entity.ImagemPadraoPizzaByte != null && entity.ImagemPadraoPizzaByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            var filePath = string.Format("images\\{0}\\imagem-pizza-{1}.png", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf));
                            }
                            System.IO.File.WriteAllBytes(path, entity.ImagemPadraoPizzaByte);

                            entity.ImagemPadraoPizza = string.Format("images/{0}/imagem-pizza-{1}.png", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        // The update runs only after the file paths have been assigned, so the
                        // stored record points at the newly written files.
                        repositorio.Update(entity);

                        // AfterUpdate comes from the base class. An invalid result is thrown so
                        // the catch block returns an error and the scope is left without Complete.
                        var afterUpdate = AfterUpdate(entity);
                        if (!afterUpdate.IsValid)
                        {
                            throw new Exception(afterUpdate.Message);
                        }
                    }
                    else
                    {
                        // This insert branch repeats the file handling of the update branch, but
                        // on the entity built from the posted data, whose Handle has not been
                        // assigned.
                        if (entity.LogoByte != null && entity.LogoByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            var filePath = string.Format("images\\{0}\\logo-{1}.png", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf));
                            }
                            System.IO.File.WriteAllBytes(path, entity.LogoByte);

                            entity.Logo = string.Format("images/{0}/logo-{1}.png", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        if (entity.PathRelPedidoSowZalnerenByte != null && entity.PathRelPedidoSowZalnerenByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            var filePath = string.Format("Relatorio\\{0}\\relatorio-{1}.repx", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf));
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf, "_pdf")))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "Relatorio", cnpjCpf, "_pdf"));
                            }
                            System.IO.File.WriteAllBytes(path, entity.PathRelPedidoSowZalnerenByte);

                            entity.PathRelPedidoSowZalneren = string.Format("Relatorio\\{0}\\relatorio-{1}.repx", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        if (entity.ImagemPadraoPizzaByte != null && entity.ImagemPadraoPizzaByte.Length > 0)
                        {
                            var uploadFolder = ConfigurationManager.AppSettings["UploadFolder"];
                            var cnpjCpf = entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "");
                            var filePath = string.Format("images\\{0}\\imagem-pizza-{1}.png", cnpjCpf, entity.NomeSite.ToLower());
                            var path = System.IO.Path.Combine(uploadFolder, filePath);

                            if (!EstaNaPasta(uploadFolder, System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)) || !EstaNaPasta(uploadFolder, path))
                            {
                                throw new Exception("Caminho de arquivo inválido.");
                            }

                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf)))
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(uploadFolder, "images", cnpjCpf));
                            }
                            System.IO.File.WriteAllBytes(path, entity.ImagemPadraoPizzaByte);

                            entity.ImagemPadraoPizza = string.Format("images/{0}/imagem-pizza-{1}.png", entity.CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", ""), entity.NomeSite.ToLower());
                        }

                        // The insert runs after the file paths are set, so the new record is saved
                        // with its relative paths already filled in.
                        repositorio.Insert(entity);

                        var afterInsert = AfterInsert(entity);
                        if (!afterInsert.IsValid)
                        {
                            throw new Exception(afterInsert.Message);
                        }
                    }
                    // Complete is reached only when persistence and the After hook have both
                    // succeeded.
                    trans.Complete();
                }
                catch (Exception ex)
                {
                    // Any failure returns a message prefixed with "Erro ao incluir registro." and
                    // leaves the transaction uncompleted, so its database writes roll back.
                    trans.Dispose();
                    return new RetornoApi(false, "Erro ao incluir registro. Erro: " + ex.Message);
                }
            }

            // On the update path this is the stored record, with the uploaded byte arrays still
            // attached.
            retorno.Data = entity;
            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi GetBySiteName(Parametros parametros)
        {
            var retorno = new RetornoApi(true);

            var filial = _FilialBo.GetBySiteName(parametros.SiteName);
            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            var allGrupo = _Grupo2Bo.GetAll(filial.Handle, parametros.Plataforma);
            var allItem = _ItemBo.GetAll(filial.Handle, parametros.Plataforma);
            var allPizza = _ItemBo.GetPizzaAll(filial.Handle, parametros.Plataforma);

            retorno.Data = new
            {
                Filial = filial,
                Categoria = allGrupo,
                Item = allItem,
                ItemPizza = allPizza
            };

            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi GetValidaSiteName(Parametros parametros)
        {
            var retorno = new RetornoApi(true);

            var nomeSite = parametros.SiteName.ToLower();
            var validaFilial = repositorio.Consultar(c => c.NomeSite.ToLower() == nomeSite && c.CnpjCpf != parametros.Cnpj).Any();
            if (validaFilial)
            {
                return new RetornoApi(false, "Já existe uma loja com esse nome em nosso sistema.");
            }

            return retorno;
        }

        /// <summary>
        /// Runs the base linking first, then resolves the posted Tabela by HandleTrade within this
        /// branch (entity.Handle) and stores the found Handle in HandleTabela. When no Tabela is
        /// posted, HandleTabela keeps the copied value.
        /// </summary>
        public override void GetVinculoRegistro(Filial entity, Filial entityParam)
        {
            base.GetVinculoRegistro(entity, entityParam);

            if (entityParam.Tabela != null)
            {
                Tabela tabela = repositoryTabela.Consultar(c => c.HandleFilial == entity.Handle && c.HandleTrade == entityParam.Tabela.HandleTrade).FirstOrDefault();
                if (tabela == null)
                {
                    throw new Exception("Não foi encontrado o registro da Tabela na base de dados.");
                }
                entity.HandleTabela = tabela.Handle;
            }
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi CadastrarAparelho(Parametros parametros)
        {
            var retorno = new RetornoApi(true);
            try
            {
                var filial = repositorio.Consultar(c => c.ChaveApps == parametros.ChaveApps).FirstOrDefault();
                // The ordinal re-check rejects a row that the data source matched under a looser
                // comparison, such as case-insensitive, and it also rejects null or empty keys.
                if (filial == null || parametros.ChaveApps == "" || parametros.ChaveApps == null || !String.Equals(filial.ChaveApps, parametros.ChaveApps, StringComparison.Ordinal))
                {
                    return new RetornoApi(false, "Empresa não encontrada com a chave " + parametros.ChaveApps);
                }
                string config = System.Configuration.ConfigurationManager.AppSettings["UploadFolder"];

                // configurações de imagem 
                string imagem = filial.Logo;

                // The logo is loaded only when its combined path stays under the upload root and
                // the file exists. It is then exposed both as bytes and as Base64; otherwise
                // LogoByte is cleared.
                if (imagem != null)
                {
                    var path = System.IO.Path.Combine(config, imagem);

                    if (EstaNaPasta(config, path) && System.IO.File.Exists(path))
                    {
                        byte[] imgByte = System.IO.File.ReadAllBytes(path);
                        filial.LogoByte = imgByte;
                        filial.FotoBase64 = Convert.ToBase64String(imgByte);
                    }
                    else
                    {
                        filial.LogoByte = null;
                    }
                }

                // Users are loaded before the device checks so that both the duplicate response
                // and the success response can carry them.
                var listaUsuario = repositoryUsuario.Consultar(c => c.HandleFilial == filial.Handle).ToList();

                // UUID, Modelo and Dispositivo must all be present. The error message echoes the
                // three received values.
                if (parametros.UUID == null || parametros.Modelo == null || parametros.Dispositivo == null)
                {
                    return new RetornoApi(false, "Informações do dispositivos ausente! INFO: UUID: " + parametros.UUID + ", Modelo: " + parametros.Modelo + ", Dispositivo: " + parametros.Dispositivo + ".");
                }

                var existeAparelho = repositoryAparelho.Consultar(c => c.UUID.Equals(parametros.UUID, StringComparison.Ordinal)).FirstOrDefault();
                // A UUID already registered returns IsValid false but still carries the users and
                // branch, so the caller receives the same data as on success.
                if (existeAparelho != null && String.Equals(existeAparelho.UUID, parametros.UUID, StringComparison.Ordinal))
                {
                    return new RetornoApi(false, "Aparelho já registrado na base de dados!", new
                    {
                        Usuarios = listaUsuario,
                        Filial = filial
                    });
                }

                // New devices start with Ativo set to true. Activation state is later checked by
                // VerificarAparelhoAtivo.
                var aparelho = new FilialAparelhosRegistrados();
                aparelho.HandleFilial = filial.Handle;
                aparelho.UUID = parametros.UUID;
                aparelho.Modelo = parametros.Modelo;
                aparelho.Dispositivo = parametros.Dispositivo;
                aparelho.Ativo = true;

                repositoryAparelho.Insert(aparelho);

                retorno.IsValid = true;
                retorno.Message = "Dispositivo criado com sucesso, por favor entre em contato com a Administradora do sistema para concluir ativação!";
                retorno.Data = new
                {
                    Usuarios = listaUsuario,
                    Filial = filial
                };
            }
            catch (Exception ex)
            {
                // Returns the full exception text, including the stack trace, as the message.
                return new RetornoApi(false, $"{ex}");
            }
            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi RegistrarAcesso(Parametros parametros)
        {
            var retorno = new RetornoApi(true);

            // The lookup ignores case, but the check below then requires an exact ordinal match.
            // If the first row found differs from the request only in case, the request is
            // refused.
            var existeAparelho = repositoryAparelho.Consultar(c => c.UUID.Equals(parametros.UUID, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            // This lookup runs outside the try block, so a null parametros throws instead of
            // returning a RetornoApi.
            if (existeAparelho == null || !String.Equals(existeAparelho.UUID, parametros.UUID, StringComparison.Ordinal))
            {
                return new RetornoApi(false, "Aparelho não encontrada com o UUID " + parametros.UUID);
            }

            try
            {
                existeAparelho.UltimoAcesso = parametros.Acesso;
                repositoryAparelho.Update(existeAparelho);

                retorno.IsValid = true;
                retorno.Message = "Acesso Registrado com sucesso!";
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, $"{ex}");
            }

            return retorno;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public RetornoApi VerificarAparelhoAtivo(Parametros parametros)
        {
            RetornoApi retorno;
            try
            {
                var aparelho = repositoryAparelho.Consultar(c => c.UUID.Equals(parametros.UUID, StringComparison.Ordinal)).FirstOrDefault();

                if (aparelho == null || !String.Equals(aparelho.UUID, parametros.UUID, StringComparison.Ordinal))
                {
                    retorno = new RetornoApi(false, "Aparelho não encontrada com o UUID " + parametros.UUID);
                    return retorno;
                }

                // Queries the license by the branch's CnpjCpf at the UrlApiLicenca address from
                // configuration, and reads LicencaAtiva from the second tuple item.
                var licenca = Licenca.GetLicenca(aparelho.Filial.CnpjCpf, ConfigurationManager.AppSettings["UrlApiLicenca"]);
                if (!licenca.Item2.LicencaAtiva == true)
                {
                    // When the license is not reported active, every device and every user of the
                    // branch is set to Ativo false before the failure is returned.
                    var listaaparelhos = repositoryAparelho.Consultar(c => c.HandleFilial == aparelho.Filial.Handle).ToList();
                    var lisuser = repositoryUsuario.Consultar(c => c.HandleFilial == aparelho.Filial.Handle).ToList();
                    foreach (var item in listaaparelhos)
                    {
                        item.Ativo = false;
                        repositoryAparelho.Update(item);
                    }
                    foreach (var itemUser in lisuser)
                    {
                        itemUser.Ativo = false;
                        repositoryAparelho.Update(itemUser);
                    }
                    retorno = new RetornoApi(false, "Licença Inválida!");
                    return retorno;
                }

                // Reached only with a valid license. A device flagged inactive, for example after
                // an earlier license failure, reports "Aparelho Inativo!".
                if (aparelho.Ativo == false)
                {
                    retorno = new RetornoApi(false, "Aparelho Inativo!");
                    return retorno;
                }
                retorno = new RetornoApi(true, "Aparelho Ativo!");
            }
            catch (Exception ex)
            {
                retorno = new RetornoApi(false, $"{ex}");
            }
            return retorno;
        }

        [HttpPost]
        public RetornoApi GetImpressoras(Parametros parametros)
        {
            var retorno = new RetornoApi(true);

            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            var nomeSite = parametros.SiteName.ToLower();

            var filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            var consultar = repositoryImpressoras.Consultar(c => c.Handle > 0 && c.Ativo == true).Select(s => new {
                Descricao = s.Descricao,
                Destino = s.Destino
            }).ToList();

            retorno.Data = consultar;
            return retorno;
        }

        /// <summary>
        /// Resolves both paths to full form and tests the prefix case-insensitively. An empty root
        /// means the current directory. Any resolution error, such as illegal characters, returns
        /// false.
        /// </summary>
        private static bool EstaNaPasta(string pasta, string caminho)
        {
            try
            {
                var raiz = System.IO.Path.GetFullPath(string.IsNullOrEmpty(pasta) ? "." : pasta).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
                return System.IO.Path.GetFullPath(caminho).StartsWith(raiz, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
