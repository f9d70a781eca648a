/*
 * Builds server-side HTML for a boxed list table and a breadcrumb trail. A grid is set up through
 * the fluent interface (Title, Id, AddColumn, AddAction), and Render then writes the whole table,
 * plus a script that turns it into a jQuery DataTables table, straight to the view's writer. Cell
 * values are read by reflection from each model, and every row must expose a Handle property,
 * which becomes the id in each action link. BreadcrumbInfo collects nodes whose URLs come from the
 * current request's UrlHelper or from a named route's URL template.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.ComponentModel;

using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Reflection;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc {
    #region interface class ActionGrid

    /// <summary>
    /// Fluent contract for the grid: each configuration call returns the same grid so calls can be
    /// chained, and Render must come last because it reads the configured columns and actions.
    /// </summary>
    public interface IHtmlDataGrid<TViewModel, TModel> where TModel : class
    {
        IHtmlDataGrid<TViewModel,TModel> Title(string title);
        IHtmlDataGrid<TViewModel, TModel> Id(string id);
        IHtmlDataGrid<TViewModel, TModel> AddColumn<TProperty>(Expression<Func<TModel, TProperty>> expression, bool hidden = false, string columnName = "", string classe = "");
        IHtmlDataGrid<TViewModel, TModel> AddAction(string nome, string url, string urlJson, string icone, string param);
        void Render();

    }
    #endregion

    #region Base DataGrid

    /// <summary>
    /// Holds the grid's configuration in lists filled by AddColumn and AddAction, and turns it into
    /// markup only when Render is called. Columns and actions are emitted in the order they were
    /// added.
    /// </summary>
    abstract class BaseHtmlDataGrid<TViewModel, TModel> : IHtmlDataGrid<TViewModel, TModel> where TModel : class
    {
        protected string Titulo;
        private string _id = "DataGrid";
        private string _order;
        /// <summary>
        /// Bit flags that choose which standard buttons (details, edit, delete) appear on each row
        /// and whether the Insert button appears in the box header.
        /// </summary>
        protected CrudAction CrudAction;
        protected readonly HtmlHelper<TViewModel> HtmlHelper;
        protected readonly UrlHelper UrlHelper;
        protected readonly IEnumerable<TModel> Enumeracao;
        protected List<ColumnDto> ColumnsHeader;
        protected List<ActionGridDto> ActionGrid;
        private Width _width;
        private string _controller;
        private bool _enableActions;

        /// <summary>
        /// orderDefaultColumn is written verbatim into the DataTables "order" option, so it must be
        /// a JavaScript array literal; the default [[0, 'asc']] sorts by the first column in
        /// ascending order.
        /// </summary>
        protected BaseHtmlDataGrid(HtmlHelper<TViewModel> htmlHelper, IEnumerable<TModel> enumeracao, string controller, CrudAction crudAction, Width width = Width.Twelve, string orderDefaultColumn = "[[0, 'asc']]")
        {
            this.HtmlHelper = htmlHelper;
            UrlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            Enumeracao = enumeracao;
            this.CrudAction = crudAction;
            this._width = width;
            _controller = controller;
            _order = orderDefaultColumn;

            ColumnsHeader = new List<ColumnDto>();

            ActionGrid = new List<ActionGridDto>();
            // The action column is shown when any of the four CRUD flags is set, even when only
            // Inserir is set and no row button would be drawn.
            _enableActions = (crudAction & CrudAction.Excluir) == CrudAction.Excluir ||
                (crudAction & CrudAction.Detalhes) == CrudAction.Detalhes ||
                (crudAction & CrudAction.Inserir) == CrudAction.Inserir ||
                (crudAction & CrudAction.Editar) == CrudAction.Editar;
        }

        public IHtmlDataGrid<TViewModel, TModel> Title(string title)
        {
            this.Titulo = title;
            return this;
        }

        /// <summary>
        /// The id becomes both the table's HTML id and the jQuery selector in the DataTables
        /// script, so two grids on one page need different ids.
        /// </summary>
        public IHtmlDataGrid<TViewModel, TModel> Id(string id)
        {
            this._id = id;
            return this;
        }

        /// <summary>
        /// The expression text, for example "Cliente.Nome" for m =&gt; m.Cliente.Nome, is stored as
        /// the property path that BuildTableRows resolves later by reflection.
        /// </summary>
        public IHtmlDataGrid<TViewModel, TModel> AddColumn<TProperty>(Expression<Func<TModel, TProperty>> expression, bool hidden = false, string columnName = "", string classe = "")
        {
            var propriedade = ExpressionHelper.GetExpressionText(expression);
            var campo = expression.GetMemberInfo();
            var teste = campo.GetCustomAttributes(true)
                    .Cast<Attribute>().OfType<DescriptionAttribute>().FirstOrDefault();
            // Header text priority: an explicit columnName wins, then the member's
            // DescriptionAttribute, and otherwise the property path itself.
            if (String.IsNullOrEmpty(columnName))
            {
                columnName = teste == null ? propriedade : teste.Description;
            }

            var column = new ColumnDto { PropertyName = propriedade, Name = columnName, Class = classe, Hidden = hidden };
            this.ColumnsHeader.Add(column);
            return this;
        }

        /// <summary>
        /// When urlJson is non-empty, the button calls that JavaScript function and url is ignored.
        /// When it is empty, the button links to /{controller}/{url}/{handle}, and a non-empty param
        /// is appended after the handle as "?param". For a function, a non-empty param is passed
        /// as a second, string argument after the handle.
        /// </summary>
        public IHtmlDataGrid<TViewModel, TModel> AddAction(string nome, string url, string urlJson, string icone, string param)
        {
            var action = new ActionGridDto { Name = nome, Url = url, UrlJson = urlJson, Icon = icone, Param = param };
            this.ActionGrid.Add(action);
            return this;
        }

        /// <summary>
        /// Writes one header cell per configured column, keeping each column's class so header and
        /// body cells line up.
        /// </summary>
        private void BuildTableHeader(StringBuilder sb)
        {
            #region CABEÇALHO
            sb.AppendLine("                   <thead>");
            sb.AppendLine("                       <tr>");
            foreach (var item in ColumnsHeader)
            {
                // Hidden columns stay in the markup with an extra "hidden" class, so the column
                // count matches the body cells.
                if (item.Hidden)
                    sb.AppendLine(String.Format("<th class=\"{1} hidden\">{0}</th>", item.Name, item.Class));
                else
                    sb.AppendLine(String.Format("<th class=\"{1}\">{0}</th>", item.Name, item.Class));
            }
            // Adds an empty header cell for the action column under the same condition
            // BuildTableRows uses, keeping the header and row cell counts equal.
            if (this._enableActions || this.ActionGrid.Any())
            {
                sb.AppendLine("<th class='all_rigth'></th>");
            }
            sb.AppendLine("                       </tr>");
            sb.AppendLine("                   </thead>");
            #endregion
        }

        /// <summary>
        /// For each model, writes one cell per column with values formatted by type, then an action
        /// cell holding a button bar for wide screens and a dropdown menu for narrow ones.
        /// </summary>
        private void BuildTableRows(StringBuilder sb)
        {
            #region LINHAS

            sb.AppendLine("<tbody>");
            // A null or empty sequence still yields a closed, empty tbody, so the table stays well
            // formed.
            if (Enumeracao == null || Enumeracao.Count() == 0)
            {
                sb.AppendLine("</tbody>");
                return;
            }
            
            foreach (var item in Enumeracao.ToList())
            {
                sb.AppendLine("<tr>");

                // Every model must have a property named Handle that converts to an int; it is the
                // id placed in every action link for the row.
                var handle = Convert.ToInt32(item.GetType().GetProperty("Handle").GetValue(item, null));

                foreach (var column in ColumnsHeader)
                {
                    object value = null;
                    // Dotted paths are resolved through exactly two levels: the first segment on
                    // the model and the second on that value. A null first-level value leaves the
                    // cell empty.
                    if (column.PropertyName.Contains('.'))
                    {
                        var nomeProperties = column.PropertyName.Split('.');
                        var itemAtual = item.GetType().GetProperty(nomeProperties[0]).GetValue(item, null);

                        if(itemAtual != null)
                        {
                            var propertyType = itemAtual.GetType().GetProperty(nomeProperties[1]).PropertyType.FullName;
                         
                            // The type name is matched with Contains, so nullable DateTime,
                            // Boolean and Decimal properties take the same branches as the plain
                            // types.
                            if (propertyType.Contains("System.DateTime"))
                            {
                                var hora = itemAtual.GetType().GetProperty(nomeProperties[1]).GetCustomAttributes(typeof(Hora), false).FirstOrDefault() as Hora;
                                var dataHora = itemAtual.GetType().GetProperty(nomeProperties[1]).GetCustomAttributes(typeof(DataHora), false).FirstOrDefault() as DataHora;
                                var format = "dd/MM/yyyy";
                                if (hora != null) { format = "HH:mm"; }
                                // DataHora is checked after Hora, so a property with both
                                // attributes is shown as date and time.
                                if (dataHora != null) { format = "dd/MM/yyyy HH:mm"; }
                                value = itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null) != null ? ((DateTime)itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null)).ToString(format) : "";
                            } else if (propertyType.Contains("System.Boolean") )
                            {
                                if ((Boolean?)itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null) == true)
                                {
                                    // Booleans render as "Sim" or "Não", and a null nullable
                                    // Boolean renders as "Não".
                                    value = "Sim";
                                } else {
                                    value = "Não";
                                }
                            } else if (propertyType.Contains("System.Decimal"))
                            {
                                // Properties marked Moeda are formatted as currency in the current
                                // culture; other decimals use two decimal places.
                                // Convert.ToDecimal turns null into 0, so a null value shows as
                                // zero.
                                if (itemAtual.GetType().GetProperty(nomeProperties[1]).GetCustomAttributes(typeof(Moeda), false).FirstOrDefault() is Moeda)
                                {
                                    value = string.Format("{0:C2}", Convert.ToDecimal(itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null)));
                                } else
                                {
                                    value = string.Format("{0:N2}", Convert.ToDecimal(itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null)));
                                }
                            } else {
                                value = itemAtual.GetType().GetProperty(nomeProperties[1]).GetValue(itemAtual, null);
                            }

                        }
                    }
                    else {
                        // Direct properties follow the same type rules as the dotted branch, read
                        // from the model itself.
                        var propertyType = ((object) item).GetType().GetProperty(column.PropertyName).PropertyType.FullName;
                        
                        if (propertyType.Contains("System.DateTime"))
                        {
                            var hora = ((object)item).GetType().GetProperty(column.PropertyName).GetCustomAttributes(typeof(Hora), false).FirstOrDefault() as Hora;
                            var dataHora = ((object)item).GetType().GetProperty(column.PropertyName).GetCustomAttributes(typeof(DataHora), false).FirstOrDefault() as DataHora;
                            var format = "dd/MM/yyyy";
                            if (hora != null) { format = "HH:mm"; }
                            if (dataHora != null) { format = "dd/MM/yyyy HH:mm"; }
                            value = ((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null) != null ? ((DateTime)((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null)).ToString(format) : "";
                        } else if (propertyType.Contains("System.Boolean"))
                        {
                            Boolean? aux = (Boolean?)((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null);
                            if( aux == true )
                            {
                                value = "Sim";
                            } else {
                                value = "Não";
                            }
                        }
                        else if (propertyType.Contains("System.Decimal"))
                        {
                            if (((object)item).GetType().GetProperty(column.PropertyName).GetCustomAttributes(typeof(Moeda), false).FirstOrDefault() is Moeda)
                            {
                                value = string.Format("{0:C2}", Convert.ToDecimal(((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null)));
                            } else {
                                value = string.Format("{0:N2}", Convert.ToDecimal(((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null)));
                            }
                        } else {
                            value = ((object)item).GetType().GetProperty(column.PropertyName).GetValue(item, null);
                        }
                    }
                    // Values are HTML-encoded here, so text from the model is shown literally. A
                    // null value gives an empty cell.
                    if (column.Hidden)
                        sb.AppendLine(string.Format("<td class=\"{1} hidden\">{0}</td>", HttpUtility.HtmlEncode(value), column.Class));
                    else
                    sb.AppendLine(string.Format("<td class=\"{1}\">{0}</td>", HttpUtility.HtmlEncode(value), column.Class));
                }
                if (this._enableActions || this.ActionGrid.Any())
                {
                    // The action cell's width grows with the number of custom actions: 10 percent
                    // plus 2 per action, so three custom actions give 16 percent.
                    var tamanho = 10;
                    if (this.ActionGrid.Any())
                    {
                        tamanho +=  this.ActionGrid.Count() * 2 ;
                    }
                    sb.AppendLine(string.Format("<td class='all_rigth' style='width:{0}%;'>", tamanho));
                    sb.AppendLine("<div class=\"visible-md visible-lg hidden-sm hidden-xs\">");
                    if ((this.CrudAction & CrudAction.Detalhes) == CrudAction.Detalhes)
                    {
                        // Desktop buttons have no text, only an icon and a tooltip. Each one links
                        // to "{Details URL of the current controller}/{handle}".
                        var action = ButtonActionLinkExtencions.HelperActionLink("", "Consultar o registro", UrlHelper.Action("Details"), new { id = handle }, new { class_a = "btn btn-sm btn-info", class_i = "fa-search" }).ToString();
                        sb.AppendLine(action);
                    }
                    if ((this.CrudAction & CrudAction.Editar) == CrudAction.Editar)
                    {
                        var action = ButtonActionLinkExtencions.HelperActionLink("", "Alterar o registro", UrlHelper.Action("Edit"), new { id = handle }, new { class_a = "btn btn-sm btn-success", class_i = "fa-edit" }).ToString();
                        sb.AppendLine(action);
                    }

                    if ((this.CrudAction & CrudAction.Excluir) == CrudAction.Excluir)
                    {
                        var action = ButtonActionLinkExtencions.HelperActionLink("", "Excluir o registro", UrlHelper.Action("Delete"), new { id = handle }, new { class_a = "btn btn-sm btn-danger", class_i = "fa-trash-o" }).ToString();
                        sb.AppendLine(action);
                    }

                    // Both strings start as the handle and are rebuilt for each custom action, so
                    // one action's param never carries over to the next.
                    string ParamString = handle.ToString();
                    string ParamStringNaoJson = handle.ToString();

                    foreach (var a in this.ActionGrid)
                    {
                        if (!string.IsNullOrEmpty(a.UrlJson))
                        {
                            // The param is JavaScript-string-encoded and then attribute-encoded
                            // because it sits inside a quoted JS string within the onClick
                            // attribute.
                            ParamString = handle.ToString() + (!string.IsNullOrEmpty(a.Param) ? ", '" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(a.Param)) + "'" : "");
                            // The handle, plus the param as a string argument when present, is
                            // placed in the onClick call. For example, handle 7 with param "x=1"
                            // produces fn(7, 'x=1').
                            sb.AppendFormat("<a onClick=\"{0}(" + ParamString + ")\" class=\"btn btn-sm btn-info margem\" data-toggle=\"tooltip\" data-placement=\"top\" title=\"{1}\"><i class=\"{2}\"></i></a>",
                                a.UrlJson,
                                a.Name,
                                a.Icon
                            );
                        }
                        else {
                            // For a handle of 7, url "Imprimir", param "tipo=1" and controller
                            // "Pedido", this gives the href /Pedido/Imprimir/7?tipo=1.
                            ParamStringNaoJson = handle.ToString() + (!string.IsNullOrEmpty(a.Param) ? "?" + a.Param : "");
                            sb.AppendFormat("<a href=\"/{3}/{0}/" + ParamStringNaoJson + "\" class=\"btn btn-sm btn-info margem\" data-toggle=\"tooltip\" data-placement=\"top\" title=\"{1}\"><i class=\"{2}\"></i></a>",
                                a.Url,
                                a.Name,
                                a.Icon,
                                this._controller
                            );
                        }
                    }
                    sb.AppendLine("</div>");

                    // The narrow-screen block repeats the same actions as dropdown items that show
                    // their text labels; the CSS visibility classes show only one of the two
                    // blocks at a time.
                    sb.AppendLine("<div class=\"visible-xs visible-sm hidden-md hidden-lg\">");
                    sb.AppendLine("  <div class=\"btn-group dropdown\">");
                    sb.AppendLine("    <button type=\"button\" class=\"btn btn-primary btn-o btn-sm dropdown-toggle\" data-toggle=\"dropdown\">");
                    sb.AppendLine("      <i class=\"fa fa-cog\"></i>&nbsp;<span class=\"caret\"></span>");
                    sb.AppendLine("    </button>");
                    sb.AppendLine("    <ul class=\"dropdown-menu pull-right dropdown-light\" role=\"menu\">");
                    
                    if ((this.CrudAction & CrudAction.Detalhes) == CrudAction.Detalhes)
                    {
                        sb.AppendLine("<li>");
                        var action = ButtonActionLinkExtencions.HelperActionLink("Consultar", "Consultar o registro", UrlHelper.Action("Details"), new { id = handle }, new { class_a = "btn-transparent btn-sm", class_i = "fa-search" }).ToString();
                        sb.AppendLine(action);
                        sb.AppendLine("</li>");
                    }
                    if ((this.CrudAction & CrudAction.Editar) == CrudAction.Editar)
                    {
                        sb.AppendLine("<li>");
                        var action =  ButtonActionLinkExtencions.HelperActionLink("Alterar", "Alterar o registro", UrlHelper.Action("Edit"), new { id = handle }, new { class_a = "btn-transparent btn-sm", class_i = "fa-edit" }).ToString();
                        sb.AppendLine(action);
                        sb.AppendLine("</li>");
                    }
                    if ((this.CrudAction & CrudAction.Excluir) == CrudAction.Excluir)
                    {
                        sb.AppendLine("<li>");
                        var action = ButtonActionLinkExtencions.HelperActionLink("Excluir", "Excluir o registro", UrlHelper.Action("Delete"), new { id = handle }, new { class_a = "btn-transparent btn-smr", class_i = "fa-trash-o" }).ToString();
                        sb.AppendLine(action);
                        sb.AppendLine("</li>");
                    }
                    
                    // Custom actions follow the same link rules as the button bar, except that the
                    // action name also appears as the visible text.
                    foreach (var a in this.ActionGrid)
                    {
                        sb.AppendLine("<li>");
                        if (!string.IsNullOrEmpty(a.UrlJson))
                        {
                            ParamString = handle.ToString() + (!string.IsNullOrEmpty(a.Param) ? ", '" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(a.Param)) + "'" : "");
                            sb.AppendFormat("<a onClick=\"{0}(" + ParamString + ")\" class=\"btn btn-transparent btn-sm\" data-toggle=\"tooltip\" data-placement=\"top\" title=\"{1}\"><i class=\"{2}\"></i>{1}</a>",
                                a.UrlJson,
                                a.Name,
                                a.Icon
                            );
                        }
                        else
                        {
                            ParamStringNaoJson = handle.ToString() + (!string.IsNullOrEmpty(a.Param) ? "?" + a.Param : "");
                            sb.AppendFormat("<a href=\"/{3}/{0}/" + ParamStringNaoJson + "\" class=\"btn btn-transparent btn-sm\" data-toggle=\"tooltip\" data-placement=\"top\" title=\"{1}\"><i class=\"{2}\"></i>{1}</a>", 
                                a.Url,
                                a.Name,
                                a.Icon,
                                this._controller
                            );
                        }
                        sb.AppendLine("</li>");
                    }


                    sb.AppendLine("    </ul>");
                    sb.AppendLine("  </div>");
                    sb.AppendLine("</div>");
                    sb.AppendLine("</td>");
                }
                sb.AppendLine("</tr>");

            }
            sb.AppendLine("</tbody>");
            #endregion
        }

        /// <summary>
        /// Writes the boxed table and its DataTables initialisation script directly to the view's
        /// output writer instead of returning a string, so it is called as a statement in the view.
        /// </summary>
        public void Render()
        {
            var actionInsert = "&nbsp";
            if ((this.CrudAction & CrudAction.Inserir) == CrudAction.Inserir)
            {
                // The Insert button takes no route values, so it links to "{Create URL}/" with no
                // id.
                actionInsert = ButtonActionLinkExtencions.HelperActionLink("Inserir","Novo registro", UrlHelper.Action("Create"), null, new { class_a = "btn btn-sm btn-primary", class_i = "fa-plus" }).ToString();
            }

            var sb = new StringBuilder();
            // The width enum sets the outer column class through ToSpanString.
            sb.AppendLine("   <div class=\""+_width.ToSpanString()+"\">");
            sb.AppendLine("       <div class=\"box box-primary\">");
            sb.AppendLine("           <div class=\"box-header\">");
            sb.AppendLine("               <h3 class=\"box-title\">" + actionInsert + "</h3>");
            sb.AppendLine("\t            <div class=\"box-tools pull-right\">");
            sb.AppendLine("\t                <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button>");
            sb.AppendLine("\t                <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-remove\"></i></button>");
            sb.AppendLine("\t            </div>");
            sb.AppendLine("           </div>");
            sb.AppendLine("           <!-- /.box-header -->");
            sb.AppendLine("           <div class=\"box-body\">");
            sb.AppendLine("               <table id=\"" + _id + "\" class=\"table table-bordered table-hover\">");
            BuildTableHeader(sb);
            BuildTableRows(sb);
            sb.AppendLine("               </table>");
            sb.AppendLine("           </div>");
            sb.AppendLine("           <!-- /.box-body -->");
            sb.AppendLine("       </div>");
            sb.AppendLine("   </div>");
            sb.AppendLine("   <!-- /.col -->");

            var jsExec = new StringBuilder();
            jsExec.AppendLine("<script>");
            jsExec.AppendLine("   $(function() {");
            jsExec.AppendLine("      $('#" + _id + "').DataTable({");
            jsExec.AppendLine("         \"language\": {");
            // The DataTables language file is loaded from the public DataTables CDN, so labels and
            // paging text appear in Brazilian Portuguese.
            jsExec.AppendLine("            \"url\": \"//cdn.datatables.net/plug-ins/9dcbecd42ad/i18n/Portuguese-Brasil.json\"");
            jsExec.AppendLine("         },");
            // _order is concatenated as raw script, so whatever string the constructor received is
            // executed as JavaScript.
            jsExec.AppendLine("         \"order\": " + _order+"");
            jsExec.AppendLine("      })");
            jsExec.AppendLine("   })");
            jsExec.AppendLine("</script>");
            this.HtmlHelper.ViewContext.Writer.Write(sb.ToString() + jsExec.ToString());
        }
    }
    #endregion

    #region Breadcrumb

    public sealed class BreadcrumbNode
    {
        public string Description { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Accumulates breadcrumb nodes in insertion order. Once FinalNode has been called, every
    /// AddNode overload throws, and the final node has a null Url.
    /// </summary>
    public sealed class BreadcrumbInfo
    {
        private UrlHelper urlHelper;
        private bool finalized;

        internal List<BreadcrumbNode> Nodes { get; private set; }

        public BreadcrumbInfo()
        {
            // HttpContext.Current must be available, so the breadcrumb can only be built during a
            // request.
            this.urlHelper = new UrlHelper(HttpContext.Current.Request.RequestContext);
            this.Nodes = new List<BreadcrumbNode>();
        }

        /// <summary>
        /// FinalNode does not check the flag itself, so calling it again adds another final node.
        /// </summary>
        public void FinalNode(string description)
        {
            this.Nodes.Add(new BreadcrumbNode { Description = description, Url = null });
            this.finalized = true;
        }

        public void AddNode(string description, string action, object routeValues = null)
        {
            if (this.finalized)
            {
                throw new InvalidOperationException("Breadcrumb já finalizado.");
            }

            // The action is resolved against the current request's route data, so without a
            // controller in routeValues it targets the current controller.
            var url = this.urlHelper.Action(action, routeValues);
            this.Nodes.Add(new BreadcrumbNode { Description = description, Url = url });
        }

        public void AddNode(string description, string route, string actionName, string controllerName, object routeValues = null)
        {
            if (this.finalized)
            {
                throw new InvalidOperationException("Breadcrumb já finalizado.");
            }

            // Add throws if routeValues already has a "controller" or "action" key, since those
            // keys are added here.
            var rotaTemp = new RouteValueDictionary(routeValues);
            rotaTemp.Add("controller", controllerName);
            rotaTemp.Add("action", actionName);
            string Caminho = string.Empty;
            // Only NamedRoute entries whose Name equals the given route are used. With no match no
            // node is added, and each matching entry adds its own node.
            foreach (var item in this.urlHelper.RouteCollection)
            {
                if (item.GetType() == typeof(Rotas.NamedRoute))
                {
                    if (((Rotas.NamedRoute)item).Name.Equals(route))
                    {
                        var urlBase = this.urlHelper.RequestContext.HttpContext.Request.Url;
                        Caminho = ((Rotas.NamedRoute)item).Url;
                        foreach (var Chave in rotaTemp)
                        {
                            // Every placeholder is replaced with its value's ToString, so each
                            // route value must be non-null.
                            Caminho = Caminho.Replace("{" + Chave.Key + "}", Chave.Value.ToString());
                        }

                        // An unfilled {id} placeholder is cut off together with anything after it.
                        // Template "Admin/{controller}/{action}/{id}" with controller "Pedido",
                        // action "Details" and no id gives "Admin/Pedido/Details/".
                        if (Caminho.Contains("{id}"))
                        {
                            Caminho = Caminho.Remove(Caminho.IndexOf("{id}"));
                        }
                        // Segments[0] of the request URL is the leading "/", which makes the path
                        // root-relative, for example "/Admin/Pedido/Details/".
                        Caminho = urlBase.Segments[0] + Caminho;

                        this.Nodes.Add(new BreadcrumbNode { Description = description, Url = Caminho });
                    }
                }
            }
        }

        /// <summary>
        /// Builds a Details link for an entity, using the entity's text as the label, its type name
        /// as the controller and its Handle as the id. A null entity adds nothing.
        /// </summary>
        public void AddNode(BaseEntity entidade)
        {
            if (entidade == null)
                return;
            var tipo = entidade.GetType();
            var espacoNome = tipo.Namespace.Split('.');
            // A namespace with exactly three segments uses the "Default" route, otherwise the
            // fourth segment names the route: "A.B.C.Vendas" gives "Vendas_default". Namespaces
            // with fewer than three segments make the index fail.
            var rota = espacoNome.Length == 3 ? "Default" : espacoNome[3] + "_default";
            this.AddNode(entidade.ToString(), rota, "Details", tipo.Name, new { id = entidade.Handle });
            
        }
    }

    #endregion
}
