/*
 * Serves the admin screens for person records (Pessoa): a filtered list, details, create, edit and
 * delete forms, a JSON lookup, a blocked-person check and a list of the person's items. The caller
 * is identified by deserializing the authenticated user name as a JSON Acesso, and
 * ConsultarDoAcesso uses that to limit single-record actions to the caller's branch and to records
 * owned by the caller or by nobody. Create and Edit POST run the same chain of required-field and
 * CPF/CNPJ checks, and each failure re-renders the form with a message. Documents that pass are
 * reformatted to the masked form before saving. Records that carry a Trade handle are sent back to
 * Details instead of being edited or deleted.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Consts;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas;
using Zalneren.PedidoWhatsapp.Admin.Portal.Consts;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;

#region snippet1
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    /// <summary>
    /// Authorize requires a signed-in user for every action here; the AuthorizeFilter on each
    /// action narrows this to roles, and actions without one, such as ValidacaoPessoaBloqueada,
    /// only need the sign-in.
    /// </summary>
    [Authorize]
    public class PessoaController : Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.BaseController<Pessoa>
    {
        /// <summary>
        /// Each related entity has its own business layer. Condicao fills ListaCondicao and the
        /// blocked-person check, Pedido guards Delete, and PessoasItens feeds the items screen.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        private readonly BusinessLayerModel<PessoasItens> businessLayerPessoasItens;
        private readonly BusinessLayerModel<Condicao> businessLayerCondicao;
        private readonly BusinessLayerModel<Pedido> businessLayerPedido;
        public PessoaController(BusinessLayerModel<Pessoa> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial, BusinessLayerModel<PessoasItens> businessLayerPessoasItens, BusinessLayerModel<Condicao> businessLayerCondicao, BusinessLayerModel<Pedido> businessLayerPedido)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            this.businessLayerPessoasItens = businessLayerPessoasItens;
            this.businessLayerCondicao = businessLayerCondicao;
            this.businessLayerPedido = businessLayerPedido;
            // ViewBag.Title is also used as the label of the first breadcrumb node in
            // GerarBreadcrumb.
            ViewBag.Title = "Pessoas";
            ViewBag.Description = "Pessoas disponíveis";
        }
        #endregion

        #region Breadcrumb
        #region snippet4
        /// <summary>
        /// Builds the trail in three levels: the list root, then an optional node for the entity
        /// that links to its Details by Handle, then an optional final text node. With no
        /// arguments, as Index calls it, only the root is added.
        /// </summary>
        public void GerarBreadcrumb(Pessoa entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Pessoa");
            if (entidade != null)
            {
                // The node label is entidade.ToString(), so the record's ToString override decides
                // what the user sees in the trail.
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Pessoa", new { id = entidade.Handle });
            }
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The person of this handle among those that Index lists to the user: of the user's branch, the
        /// user's own or no user's; null for any other.
        /// </summary>
        private Pessoa ConsultarDoAcesso(long handle)
        {
            // The signed-in name holds a JSON Acesso rather than a plain login, so branch and user
            // ids come from deserializing it on every call.
            var acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // Matches on handle, on the caller's branch and on owner being null or the caller.
            // Platform is not filtered here, unlike in Index. Returns null when nothing matches,
            // and callers must handle that.
            return businessLayer.Consultar(c => c.Handle == handle && c.HandleFilial == acesso.HandleFilial && (c.HandleUsuario == null || c.HandleUsuario == acesso.UsuarioId)).FirstOrDefault();
        }

        #region MÉTODOS MVC
        #region snippet5
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas.IndexFilterViewModel filtro)
        {
            // Acesso comes from the identity name here, while the Condicao lookups in other
            // actions read the branch from GlobalAcesso.UsuarioLogado instead.
            var acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // Base query: positive handles only, the caller's branch, records owned by nobody or
            // by the caller, and platform SowZalneren or Ambas. The filters below narrow this
            // query further.
            var result = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acesso.HandleFilial && (c.HandleUsuario == null || c.HandleUsuario == acesso.UsuarioId) && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            if (!string.IsNullOrEmpty(filtro.Codigo))
            {
                // Codigo is converted to text and matched case-insensitively as a substring, so a
                // filter of "12" matches codes 12, 120 and 312.
                result = result.Where(w => w.Codigo.ToString().ToLower().Contains(filtro.Codigo.ToLower()));
            }
            if (!string.IsNullOrEmpty(filtro.Descricao))
            {
                // Descricao is matched against Nome, also as a case-insensitive substring.
                result = result.Where(w => w.Nome.ToLower().Contains(filtro.Descricao.ToLower()));
            }
            // When more than 250 rows match, a warning asks the user to refine the search; the
            // list is still shown, cut to the first 250.
            if (result.Count() > 250)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Warning, String.Format("Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.", result.Count(), 250), false);
            }
            var viewModel = new IndexViewModel()
            {
                Resultado = result.Take(250).ToList(),
                Filtro = filtro
            };
            GerarBreadcrumb();
            return View(viewModel);
        }
        #endregion

        #region snippet6
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            // If the id is not visible to the caller, entidade is null and is passed to the view
            // and the breadcrumb as is.
            var entidade = ConsultarDoAcesso(id);
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };
            GerarBreadcrumb(entidade, "Consultar Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet7        
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = ConsultarDoAcesso(id);
            // Conditions are those of the logged-in branch whose Plataforma, read as an int,
            // equals 4 or 3. The same filter is repeated in the POST actions and in Create GET.
            var listaCondicao = businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3));
            var viewModel = new EditViewModel()
            {
                Entidade = entidade,
                ListaCondicao = listaCondicao
            };
            // A person already synchronized with Trade is read-only here: the user is sent to
            // Details with an error message instead of getting the form.
            if (viewModel.Entidade.HandleTrade != null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Não será possível editar esta pessoa pois ela já está sincronizada com o Trade.", true);
                return RedirectToAction("Details", new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
            }
            GerarBreadcrumb(entidade, "Alterando Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet8


        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            bool isValid = true;
            // ListaCondicao is not posted back with the form, so it is rebuilt first so that any
            // re-rendered view below still has its list.
            viewModel.ListaCondicao = businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3));

            #region Validações específicas
            // Checks run in a fixed order (Nome, document, Telefone, Cep, Cidade, Uf, Bairro), and
            // the first failure stops with its own message. Only null is rejected, so an empty
            // string passes these checks.
            if (viewModel.Entidade.Nome == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Nome.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.CnpjCpf == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Documento.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            // A document of all nines, 14 or 11 digits once unmasked, skips both the check-digit
            // test and the duplicate search below.
            if (RemoverMascara(viewModel.Entidade.CnpjCpf) != "99999999999999" && RemoverMascara(viewModel.Entidade.CnpjCpf) != "99999999999")
            {
                // ValidaCnpjCpf unmasks the text and accepts only 11-digit CPFs or 14-digit CNPJs
                // with correct check digits.
                if (!ValidaCnpjCpf(viewModel.Entidade.CnpjCpf))
                {
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "CPF/CNPJ inválido.", true);
                    GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                    isValid = false;
                    return View(viewModel);
                }

                Acesso acessofilial = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
                // A duplicate is another record in the caller's branch with the same CnpjCpf text
                // as submitted; the record's own handle is excluded so saving it unchanged is not
                // flagged.
                Pessoa pUsuario = businessLayer.Consultar(c => c.CnpjCpf == viewModel.Entidade.CnpjCpf && c.HandleFilial == acessofilial.HandleFilial && c.Handle != viewModel.Entidade.Handle).FirstOrDefault();
                if (pUsuario != null)
                {
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Já existe uma pessoa cadastrada com este CNPJ/CPF.", true);
                    GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                    isValid = false;
                    return View(viewModel);
                }
            }

            if (viewModel.Entidade.Telefone == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Telefone.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Cep == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Cep.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Cidade == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento da Cidade.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Uf == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Estado.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Bairro == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Bairro.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }
            #endregion
            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // The stored record is re-read through ConsultarDoAcesso, so a posted handle outside
            // the caller's branch or owned by another user gets 404 instead of being updated.
            var salvo = ConsultarDoAcesso(viewModel.Entidade.Handle);
            if (salvo == null)
            {
                return HttpNotFound();
            }
            // The Trade check uses the stored record, not the posted one, so the posted form
            // cannot clear HandleTrade to get past it.
            if (salvo.HandleTrade != null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Não será possível editar esta pessoa pois ela já está sincronizada com o Trade.", true);
                return RedirectToAction("Details", new { rota = rota, origem = origem, id = salvo.Handle });
            }

            // ModelState carries binding and attribute errors; if it is invalid, the code falls
            // through to re-render the form without a message.
            if (ModelState.IsValid)
            {
                if (isValid)
                {
                    // The document is stored in masked form: "11144477735" becomes
                    // "111.444.777-35" and "11222333000181" becomes "11.222.333/0001-81". Any
                    // other length is refused here, which is reached by non-digit characters that
                    // RemoverMascara does not strip.
                    var cpf = RemoverMascara(viewModel.Entidade.CnpjCpf);
                    if (cpf.Length == 11)
                    {
                        viewModel.Entidade.CnpjCpf = FormatarCPF(cpf);
                    }
                    else if (cpf.Length == 14)
                    {
                        viewModel.Entidade.CnpjCpf = FormatarCNPJ(cpf);
                    }
                    else
                    {
                        this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "CPF/CNPJ inválido.", true);
                        GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                        isValid = false;
                        return View(viewModel);
                    }
                    #region Code here

                    // Tipo is derived from TipoEnum: "F" for Fisica and "J" for any other value.
                    if (viewModel.Entidade.TipoEnum == Model.Enum.TipoPessoaEnum.Fisica)
                    {
                        viewModel.Entidade.Tipo = "F";
                    }
                    else
                    {
                        viewModel.Entidade.Tipo = "J";
                    }

                    // Owner and branch are overwritten from the caller's Acesso, so the saved
                    // record belongs to whoever last edited it.
                    viewModel.Entidade.HandleUsuario = acesso.UsuarioId;
                    viewModel.Entidade.HandleFilial = acesso.HandleFilial;
                    // Update returns a result whose IsValid and Msg decide between redirecting to
                    // Details and showing the business-layer message on the form.
                    var retorno = this.businessLayer.Update(viewModel.Entidade);
                    if (retorno.IsValid)
                    {
                        return RedirectToAction("Details", new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
                    }
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, retorno.Msg, true);

                    #endregion
                }
            }
            // Reached when ModelState is invalid or the update failed; the form is shown again
            // with the entered values.
            GerarBreadcrumb(viewModel.Entidade, "Alterando Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet9        
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(RotaCadastroEnum? rota, int? origem)
        {
            // A blank Pessoa is used so that the view and the breadcrumb have an entity to bind
            // to.
            var entidade = new Pessoa();
            var listaCondicao = businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3));
            var viewModel = new CreateViewModel()
            {
                Entidade = entidade,
                ListaCondicao = listaCondicao
            };
            GerarBreadcrumb(entidade, "Novo Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet10

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(RotaCadastroEnum? rota, int? origem, CreateViewModel viewModel)
        {
            bool isValid = true;
            // Rebuilt for the same reason as in Edit POST: the list is not part of the posted
            // form.
            viewModel.ListaCondicao = businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3));

            if (viewModel.Entidade.Nome == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Nome.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.CnpjCpf == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Documento.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (RemoverMascara(viewModel.Entidade.CnpjCpf) != "99999999999999" && RemoverMascara(viewModel.Entidade.CnpjCpf) != "99999999999")
            {
                if (!ValidaCnpjCpf(viewModel.Entidade.CnpjCpf))
                {
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "CPF/CNPJ inválido.", true);
                    GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                    isValid = false;
                    return View(viewModel);
                }

                // Unlike Edit, this duplicate search has no branch, user or handle filter, so a
                // matching CnpjCpf text on any record blocks the insert.
                Pessoa pUsuario = businessLayer.Consultar(c => c.CnpjCpf == viewModel.Entidade.CnpjCpf).FirstOrDefault();
                if (pUsuario != null)
                {
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Já existe uma pessoa cadastrada com este CNPJ/CPF.", true);
                    GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                    isValid = false;
                    return View(viewModel);
                }
            }

            if (viewModel.Entidade.Telefone == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Telefone.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Cep == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Cep.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Cidade == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento da Cidade.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Uf == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Estado.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }

            if (viewModel.Entidade.Bairro == null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Obrigatório o preenchimento do Bairro.", true);
                GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                isValid = false;
                return View(viewModel);
            }
            if (ModelState.IsValid)
            {
                if (isValid)
                {
                    var cpf = RemoverMascara(viewModel.Entidade.CnpjCpf);
                    if (cpf.Length == 11)
                    {
                        viewModel.Entidade.CnpjCpf = FormatarCPF(cpf);
                    }
                    else if (cpf.Length == 14)
                    {
                        viewModel.Entidade.CnpjCpf = FormatarCNPJ(cpf);
                    }
                    else
                    {
                        this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "CPF/CNPJ inválido.", true);
                        GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
                        isValid = false;
                        return View(viewModel);
                    }
                    #region Code here
                    // Same Tipo rule as Edit: "F" for Fisica, "J" otherwise.
                    if (viewModel.Entidade.TipoEnum == Model.Enum.TipoPessoaEnum.Fisica)
                    {
                        viewModel.Entidade.Tipo = "F";
                    }
                    else
                    {
                        viewModel.Entidade.Tipo = "J";
                    }
                    // Branch, owner and platform are set from the caller here and not from the
                    // form, so new records always appear in the caller's Index.
                    var acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
                    viewModel.Entidade.HandleFilial = acesso.HandleFilial;
                    viewModel.Entidade.HandleUsuario = acesso.UsuarioId;
                    // New records get platform SowZalneren, which is one of the two values Index
                    // and LookupDataJson list.
                    viewModel.Entidade.Plataforma = Model.Enum.PlataformaEnum.SowZalneren;

                    // After a valid insert the new Handle is expected on the entity, since it is
                    // used as the Details id in the redirect.
                    var retorno = this.businessLayer.Insert(viewModel.Entidade);
                    if (retorno.IsValid)
                    {
                        return RedirectToAction("Details", new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
                    }
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, retorno.Msg, true);

                    #endregion
                }
            }

            // Reached when ModelState is invalid or the insert failed.
            GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet11
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Delete(RotaCadastroEnum? rota, int? origem, int id)
        {
            // Visibility follows ConsultarDoAcesso: the caller's branch and records owned by the
            // caller or by nobody.
            var entidade = ConsultarDoAcesso(id);
            var viewModel = new DeleteViewModel()
            {
                Entidade = entidade
            };
            // The Trade block here matches Edit GET: a synchronized person cannot reach the delete
            // confirmation.
            if (viewModel.Entidade.HandleTrade != null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Não será possível excluir esta pessoa pois ela já está sincronizada com o Trade.", true);
                return RedirectToAction("Details", new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
            }
            GerarBreadcrumb(entidade, "Deletando Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet12
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Delete(RotaCadastroEnum? rota, int? origem, DeleteViewModel viewModel)
        {
            // The stored record is re-read so that the posted handle must still be visible to the
            // caller and not synchronized with Trade.
            var salvo = ConsultarDoAcesso(viewModel.Entidade.Handle);
            if (salvo == null)
            {
                return HttpNotFound();
            }
            if (salvo.HandleTrade != null)
            {
                this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Não será possível excluir esta pessoa pois ela já está sincronizada com o Trade.", true);
                return RedirectToAction("Details", new { rota = rota, origem = origem, id = salvo.Handle });
            }
            if (ModelState.IsValid)
            {
                // Only the first order for this person is fetched; any order at all is enough to
                // refuse the delete.
                var listaPedidos = businessLayerPedido.Consultar(c => c.HandlePessoa == viewModel.Entidade.Handle).FirstOrDefault();
                if(listaPedidos != null)
                {
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, "Não será possível excluir esta pessoa pois ela possui vinculo com Pedidos!", true);
                }
                else 
                {
                    // The posted entity, not the re-read one, is passed to Delete; on success the
                    // user goes back to the list.
                    var retorno = this.businessLayer.Delete(viewModel.Entidade);
                    if (retorno.IsValid)
                    {
                        return RedirectToAction("Index");
                    }
                    this.ShowMessage(Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers.MessageType.Error, retorno.Msg, true);
                }
            }
            // Reached when ModelState is invalid, orders exist or the delete failed.
            GerarBreadcrumb(viewModel.Entidade, "Deletando Registro");
            return View(viewModel);
        }
        #endregion

        #region snippet13
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpPost]
        public JsonResult LookupDataJson(string busca = "")
        {
            var acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // Starts from all positive handles and narrows in memory-independent LINQ steps below.
            var result = businessLayer.Consultar(c => c.Handle > 0);

            // Unlike Index, only records owned by the caller match here; records with no owner are
            // left out. The branch comes from GlobalAcesso.UsuarioLogado.
            result = result.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && w.HandleUsuario == acesso.UsuarioId && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));

            if (!string.IsNullOrEmpty(busca))
            {
                // Handle, Codigo, CnpjCpf and Fantasia must equal the search text exactly
                // (case-insensitive, except Handle), while Nome only needs to contain it. So "123"
                // finds handle 123 or any name containing "123", but not the document "123.456".
                result = result.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Codigo.ToString().ToLower().Equals(busca.ToLower()) || w.CnpjCpf.ToString().ToLower().Equals(busca.ToLower()) ||  w.Fantasia.ToString().ToLower().Equals(busca.ToLower()) ||  w.Nome.ToLower().Contains(busca.ToLower()));
            }

            // Rows are materialized with ToList first; null Fantasia or CnpjCpf become empty
            // strings so the client gets text in every field.
            var listaGeral = result.ToList().Select(s => new { id = s.Handle.ToString(), label = s.Lookup, codigo = s.Codigo, nome = s.Nome, fantasia = string.IsNullOrEmpty(s.Fantasia) ? "" : s.Fantasia, cnpj = string.IsNullOrEmpty(s.CnpjCpf) ? "" : s.CnpjCpf, sowZalneren = s.SowZalneren });

            // The reply has options and totalResultCount; the count is of the returned rows, as
            // there is no paging here.
            return Json(new { options = listaGeral, totalResultCount = listaGeral.Count() });
        }
        #endregion

        /// <summary>
        /// Returns "" for null and strips dots, dashes, slashes, parentheses and spaces, so "(11)
        /// 222.333/0001-81" becomes "11222333000181". Other characters, such as letters, are kept.
        /// </summary>
        public string RemoverMascara(string texto)
        {
            if (texto == null)
                return "";

            if (!String.IsNullOrEmpty(texto))
                texto = texto.Replace(".", "").Replace("-", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(" ", "").Trim();

            return texto;
        }

        /// <summary>
        /// Unmasks first, then masks 11 digits as 3.3.3-2: "11144477735" becomes "111.444.777-35".
        /// Any other length is returned unmasked but unchanged otherwise.
        /// </summary>
        public string FormatarCPF(string cpf)
        {
            //Removendo Mascara
            cpf = RemoverMascara(cpf);
            string CpfForMarked = cpf;
            if (CpfForMarked.Length == 11)
            {
                CpfForMarked = cpf.Substring(0, 3) + ".";
                CpfForMarked += cpf.Substring(3, 3) + ".";
                CpfForMarked += cpf.Substring(6, 3) + "-";
                CpfForMarked += cpf.Substring(9, 2);
            }

            return CpfForMarked;
        }

        /// <summary>
        /// Unmasks first, then masks 14 digits as 2.3.3/4-2: "11222333000181" becomes
        /// "11.222.333/0001-81". Any other length is returned unmasked.
        /// </summary>
        public string FormatarCNPJ(string cnpj)
        {
            //Removendo Mascara
            cnpj = RemoverMascara(cnpj);
            string CNPJFormarked = cnpj;
            if (CNPJFormarked.Length == 14)
            {
                CNPJFormarked = cnpj.Substring(0, 2) + ".";
                CNPJFormarked += cnpj.Substring(2, 3) + ".";
                CNPJFormarked += cnpj.Substring(5, 3) + "/";
                CNPJFormarked += cnpj.Substring(8, 4) + "-";
                CNPJFormarked += cnpj.Substring(12, 2);
            }
            return CNPJFormarked;
        }

        /// <summary>
        /// Picks the check by unmasked length: 11 digits go to ValidaCPF, 14 to ValidaCNPJ, and
        /// every other length, including empty, is false.
        /// </summary>
        public bool ValidaCnpjCpf(string cnpjCpf)
        {
            var cpfCnpj = RemoverMascara(cnpjCpf);
            bool isValid = false;
            if (cpfCnpj.Length == 11)
            {
                isValid = ValidaCPF(cpfCnpj);
            }
            else if (cpfCnpj.Length == 14)
            {
                isValid = ValidaCNPJ(cpfCnpj);
            }
            return isValid;
        }
        public bool ValidaCNPJ(string cnpj)
        {
            // Weights for the two check digits: the first covers the 12 base digits, the second
            // covers those plus the first check digit.
            int[] primMult = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] segMult = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            //Removendo Mascara
            cnpj = RemoverMascara(cnpj);

            // CNPJ deve possuir 14 dígitos
            if (cnpj.Length != 14)
            {
                return false;
            }

            // Salva os primeiros 12 digitos do CNPJ
            string tempCnpj = cnpj.Substring(0, 12);

            // Somatório
            int soma = 0;
            // Each char is parsed as a digit, so a non-digit in the first 12 positions makes
            // int.Parse throw a FormatException rather than return false.
            for (int i = 0; i < 12; i++)
            {
                soma += int.Parse(tempCnpj[i].ToString()) * primMult[i];
            }
            // O valor do dígito é o resto da divisão por 11
            // Se o valor do dígito for menor que 2 então será 0
            // Caso contrário o valor do dígito será 11 subtraído pelo resto da divisão
            int resto = soma % 11;
            // For 11222333000181 the first sum is 102 and 102 % 11 = 3, so the digit is 11 - 3 =
            // 8. A remainder of 0 or 1 gives digit 0.
            if (resto < 2)
            {
                resto = 0;
            }
            else
            {
                resto = 11 - resto;
            }
            string digito = resto.ToString();
            tempCnpj = tempCnpj + digito;
            soma = 0;
            // The second pass weights the 12 base digits plus the new check digit: for the
            // example, 1122233300018 sums to 120 and 120 % 11 = 10, so the digit is 1.
            for (int i = 0; i < 13; i++)
            {
                soma += int.Parse(tempCnpj[i].ToString()) * segMult[i];
            }
            resto = soma % 11;
            if (resto < 2)
            {
                resto = 0;
            }
            else
            {
                resto = 11 - resto;
            }
            digito = digito + resto;
            // Both computed digits are compared as a two-char suffix, so the example must end in
            // "81".
            return cnpj.EndsWith(digito);
        }
        public bool ValidaCPF(string cpf)
        {
            //Removendo Mascara
            cpf = RemoverMascara(cpf);
            if (cpf.Length != 11)
            {
                return false;
            }
            bool cpfIsValid = true;
            // Marks the CPF as repeated if every digit equals the first, such as 11111111111.
            for (int j = 1; j < 11 && cpfIsValid; j++)
            {
                if (cpf[j] != cpf[0])
                    cpfIsValid = false;
            }
            // Repeated-digit CPFs and "12345678909" are refused before the check digits are
            // computed, even though their digits satisfy the formula.
            if (cpfIsValid || (cpf == "12345678909"))
            {
                return false;
            }
            //Calcula e confere o primeiro dígito verificador.
            int[] number = new int[11];
            // A non-digit here makes int.Parse throw rather than return false.
            for (int i = 0; i < 11; i++)
            {
                number[i] = int.Parse(cpf[i].ToString());
            }

            int sum = 0;
            // First check digit: the 9 base digits are weighted 10 down to 2. For 111444777 the
            // sum is 162 and 162 % 11 = 8, so the tenth digit must be 11 - 8 = 3; a remainder of 0
            // or 1 requires 0.
            for (int i = 0; i < 9; i++)
                sum += (10 - i) * number[i];
            int result = sum % 11;
            if (result == 1 || result == 0)
            {
                if (number[9] != 0)
                    return false;
            }
            else if (number[9] != 11 - result)
                return false;
            //Calcula e confere o segundo dígito verificador.

            sum = 0;
            // Second check digit: the first 10 digits are weighted 11 down to 2. For 1114447773
            // the sum is 204 and 204 % 11 = 6, so the last digit must be 5, which gives
            // 11144477735.
            for (int i = 0; i < 10; i++)
                sum += (11 - i) * number[i];
            result = sum % 11;
            if (result == 1 || result == 0)
            {
                if (number[10] != 0)
                    return false;
            }
            else if (number[10] != 11 - result)
                return false;
            return true;
        }

        public JsonResult ValidacaoPessoaBloqueada(long handlePessoa = 0)
        {
            // Only a person visible to the caller is found; any other handle, including the
            // default 0, leaves pessoa null.
            var pessoa = ConsultarDoAcesso(handlePessoa);
            if (pessoa != null && pessoa.Bloqueado == true)
            {
                // A blocked person gets a failed RetornoApi carrying the person's observation text
                // between asterisks, and no condition list.
                return Json(new RetornoApi(false, "Pessoa selecionada está bloqueada para lançamento! OBSERVAÇÃO: *" + pessoa.ObservacaoPessoa + "*"));
            }

            string json = "";
            // A person with a positive HandleCondicao gets only that condition; otherwise all
            // conditions of the person's branch with Plataforma 4 or 3 are offered.
            if (pessoa != null && pessoa.HandleCondicao != null && pessoa.HandleCondicao > 0)
                json = this.businessLayerCondicao.JsonLookup(c => c.Handle == pessoa.HandleCondicao);
            else if (pessoa != null)
                json = this.businessLayerCondicao.JsonLookup(c => c.Handle > 0 && c.HandleFilial == pessoa.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3));

            // When no person was found, the reply is still a success with an empty json and a null
            // pessoa, so the caller must check pessoa itself.
            return Json(new RetornoApi(true, "", new { json, pessoa }));
        }

        #region snippet14
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult PessoasItens(RotaCadastroEnum? rota, int? origem, int id)
        {
            // Items are looked up by entidade.Handle, so the id must belong to a person visible to
            // the caller.
            var entidade = ConsultarDoAcesso(id);
            var lstresult = businessLayerPessoasItens.Consultar(c => c.PessoaHandle == entidade.Handle).ToList();
            var viewModel = new PessoasItensViewModel()
            {
                Resultado = lstresult
            };

            GerarBreadcrumb(entidade, "Pessoas Itens Registro");
            return View(viewModel);
        }
        #endregion
        #endregion
    }
}
