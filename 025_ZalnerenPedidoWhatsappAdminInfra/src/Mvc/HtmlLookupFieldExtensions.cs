/*
 * Renders a lookup editor for a foreign-key property in an ASP.NET MVC view. The editor has a
 * label, a hidden input carrying the related record's Handle, a text box showing the record's
 * text, and a search button that opens a shared modal. Alongside the markup it emits two scripts
 * built from string templates by placeholder replacement. The first posts to the given
 * controller's LookupDataJson action, shows the rows in a jsGrid with client-side filtering, and
 * copies the chosen row's Value and Display back into the inputs. The second sends the same
 * request when the text box changes and fills the inputs directly when exactly one row returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.ComponentModel.DataAnnotations.Schema;
using Zalneren.PedidoWhatsapp.Admin.Infra.Attributos;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlLookupFieldExtensions
    {
        /// <summary>
        /// Outer markup, filled by string.Format: {0} is the width class, {1} the label, {2} the
        /// hidden input plus text box, and {3} the foreign-key name. With {3} set, the button's
        /// onclick calls the lookup function generated for this same field. The button targets
        /// #modal-lookup, which the page must provide.
        /// </summary>
        private const string EditorFieldLookup = "<div class=\"{0}\">" +
                                                    "   <div class=\"form-group\">" +
                                                    "{1}" +
                                                    "       <div class=\"input-group input-append\">" +
                                                    "{2}" +
                                                    "        <span class=\"input-group-btn\">" +
                                                    "             <button type = \"button\" class=\"btn btn-default\" data-toggle=\"modal\" data-target=\"#modal-lookup\" onclick=\"lookup{3}();\">" +
                                                    "                <i class=\"glyphicon glyphicon-search\"></i>" +
                                                    "             </button>" +
                                                    "         </span> " +
                                                    "\t   </div>" +
                                                    "   </div>" +
                                                    "</div>";
        /// <summary>
        /// Returns the text of the field's DescriptionAttribute, inherited attributes included, or
        /// the field's own name when there is none.
        /// </summary>
        private static string GetDescription(this FieldInfo enumField)
        {
            var attribute = enumField.GetCustomAttributes(true).OfType<DescriptionAttribute>()
                .FirstOrDefault();
            if (attribute != null)
                return attribute.Description;
            return enumField.Name;
        }

        private const string baseScriptLookup = "<script>" +
                    "    $(function () {" +
                    "        var selectItem{0} = null;" +
                    "       func{0} = function (retorno) {" +
                    "            $(\"button[name='carregar-todos']\").attr('onclick','lookup{0}();');" +
                    "           $(\"#modal-lookup\").find(\".modal-title\").html(\"{nameModal}\");" +
                    "           console.log('retorno',retorno);" +
                    "             jsGrid.locale(\"pt-br\");" +
                    "           var db = {" +
                    "                loadData: function(filter)" +
                    "                {" +
                    "                    return $.grep(retorno.dados, function(client) {" +
                    "                        return {filtro};" +
                    "                    });" +
                    "                }" +
                    "            };" +
                    "" +
                    "           $(\"#jsGrid1\").jsGrid({" +
                    "               width: \"100%\"," +
                    "               sorting: true," +
                    "               paging: true," +
                    "               autoload: true," +
                    "               filtering: true," +
                    "               paging: true," +
                    "               pageSize: 10," +
                    "               pageButtonCount: 5," +
                    "               controller: db," +
                    "               fields: {fields}" +
                    "            });" +
                    "           };" +
                    "" +
                    "        lookup{0} = function () {" +
                    "            data{0} = {};" +
                    "            data{0}.busca = \"\";" +
                    "            {validDependencia}" +
                    "            selectItem{0} = null;" +
                    "           $.ajax({" +
                    "                url: getBaseUrl() + \"/{controller}/LookupDataJson\"," +
                    "                type: \"POST\"," +
                    "                data: data{0}" +
                    "            }).done(function (data) {" +
                    "                func{0}(data);" +
                    "           });" +
                    "        };" +
                    "        carregarTodos{0} = function() { lookup{0}(); };" +
                    "       $(\"button[name='selecionarRegistro']\").click(function () {" +
                    "           if(selectItem{0} != undefined){" +
                    "               $(\"input[name='Entidade.{0}']\").val(selectItem{0}.Value);" +
                    "               $(\"input[name='{0}']\").val(selectItem{0}.Display);" +
                    "               afterLookup{0}(selectItem{0}.Value);" +
                    "                selectItem{0} = null;" +
                    "           };" +
                    "       });" +
                    "   }); " +
                    "</script>";

        /// <summary>
        /// Change-handler template, also filled with Replace; {campo} is the foreign-key name. When
        /// the user edits the text box, the typed text is posted as busca. A reply with qtdDados
        /// equal to 1 fills the hidden id and text box and calls afterLookup at once. Any other
        /// count passes the reply to func{campo} from the first template and opens the modal so the
        /// user picks a row. An empty text box clears both inputs without a request. Because it
        /// calls func{campo}, both scripts are emitted together.
        /// </summary>
        private const string baseChangeValue = "<script>" +
                     "      getLookup{campo} = function () {" +
                    "          dataChange{campo} = {};" +
                    "          dataChange{campo}.busca = $(\"input[name='{campo}']\").val();" +
                    "          {validDependencia}"+
                    "          var valorCampo = $(\"input[name='{campo}']\").val();" +
                     "         if(valorCampo.length != 0) {" +
                     "         $.ajax({" +
                     "              url: getBaseUrl() + '/{controller}/LookupDataJson'," +
                     "              type: 'POST'," +
                     "              data: dataChange{campo}" +
                     "          }).done(function (data) {" +
                     "              if(data.qtdDados == 1){" +
                     "                 $(\"input[name='Entidade.{campo}']\").val(data.dados[0].Value);" +
                     "                 $(\"input[name='{campo}']\").val(data.dados[0].Display);" +
                     "                 afterLookup{campo}(data.dados[0].Value);" +
                     "              }" +
                     "              else {" +
                     "                func{campo}(data);$(\"#modal-lookup\").modal('show');" +
                     "             }" +
                     "         });" +
                     "          } else {" +
                     "             $(\"input[name='Entidade.{campo}']\").val(null);" +
                     "              $(\"input[name='{campo}']\").val('');" +
                     "          }" +
                    "     };" +
                    "" +
                    "           $(\"input[name='{campo}']\").on('change', function() {" +
                    "         getLookup{campo}();" +
                    "      });" +
                    "  </script>";

        /// <summary>
        /// One jsGrid column definition without its braces: {0} is the property name, {1} the grid
        /// field type, {2} the column title and {3} the CSS class.
        /// </summary>
        private const string objField = "name: \"{0}\", type: \"{1}\", title: \"{2}\", css: \"{3}\"";

        /// <summary>
        /// Builds the lookup for the member selected by expression and posts to the controller
        /// named by controller. width picks the outer div's class, and a non-empty labelField
        /// overrides both the label text and the modal title. The member must carry a
        /// ForeignKeyAttribute, whose Name names the text box, the hidden Entidade.&lt;Name&gt;
        /// input and every generated script function.
        /// </summary>
        public static MvcHtmlString LookupFieldFor<TModel, TProperty>(
          this HtmlHelper<TModel> htmlHelper,
          Expression<Func<TModel, TProperty>> expression,
          string controller,
          Width width = Width.Three,
          string labelField = "")
        {
            var size = width.ToSpanString();
            // Its Model is the related object; that object's type supplies the Handle value and
            // the grid columns below.
            var modelMetadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            modelMetadata.GetNonNullableModelType();
            var memberExpression = expression.Body as MemberExpression;
            // Read straight from the member and written into the metadata, replacing whatever the
            // metadata provider set; null when the attribute is absent.
            var attribute = memberExpression.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            modelMetadata.Description = (attribute != null) ? attribute.Description : null;

            // A Description fills in the label only when the caller passed no labelField, so an
            // explicit labelField always wins.
            if (modelMetadata.Description != null && string.IsNullOrEmpty(labelField))
            {
                labelField = modelMetadata.Description;
            };
            Dictionary<string, object> attributes = new Dictionary<string, object>()
               {
                 { "class", "control-label" }
               };
            // With no label text at all, LabelFor falls back to MVC's own display name for the
            // member.
            var label = string.IsNullOrEmpty(labelField) ? htmlHelper.LabelFor(expression, attributes)
                : htmlHelper.LabelFor(expression, labelField, attributes);
            // Id of the related record for the hidden input. For example, a Handle of 15 gives 15.
            // A missing object, a type without Handle, or a Handle of 0 all end as null, so the
            // hidden input renders empty rather than "0".
            int? htmlId = 0;
            var properyHandle = modelMetadata.Model?.GetType().GetProperties().Where(w => w.Name == "Handle").FirstOrDefault();
            if (properyHandle != null)
            {
                // Convert.ToInt32 accepts any numeric Handle type, and a null Handle converts to
                // 0, which then also becomes null.
                htmlId = Convert.ToInt32(properyHandle.GetValue(modelMetadata.Model, null));
            }
            htmlId = htmlId == 0 ? null : htmlId;
            // The text box shows the related object's ToString(), or an empty string when there is
            // none.
            string value = (modelMetadata.Model == null) ? string.Empty : modelMetadata.Model.ToString();

            var foreignKeyAttribute = memberExpression.Member.GetCustomAttributes(typeof(ForeignKeyAttribute), false).FirstOrDefault() as ForeignKeyAttribute;
            var attributesField = new Dictionary<string, object>()
            {
                { "class", "form-control" }
            };
            // The Description also becomes the tooltip and placeholder of both inputs.
            if (modelMetadata.Description != null)
            {
                attributesField["title"] = modelMetadata.Description;
                attributesField["placeholder"] = modelMetadata.Description;
            }
            // LetraMaiuscula on the member adds the letraMaiuscula CSS class to both inputs.
            if (memberExpression.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() is LetraMaiuscula)
            {
                attributesField["class"] += string.Format(" {0}", "letraMaiuscula");
            }
            // Both inputs share one attribute set, including a data-bind of the form "value: X",
            // where X is the expression text; for example, m => m.Cliente gives "value: Cliente".
            var valueBind = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            attributesField["data-bind"] = valueBind;
            // The hidden input is named Entidade.<FK name> and the text box <FK name>; both
            // scripts locate the inputs by exactly these names.
            var hidden = htmlHelper.Hidden("Entidade." + foreignKeyAttribute.Name, htmlId, attributesField);
            var text = htmlHelper.TextBox(foreignKeyAttribute.Name, value, attributesField);

            // Client-side filter body for jsGrid, with one clause per EhLookup property of the
            // related type, joined by &&. For example, a string Nome and an int Codigo give
            // "(!filter.Nome || client.Nome.toLowerCase().indexOf(filter.Nome.toLowerCase()) >
            // -1)" followed by "&& (filter.Codigo === undefined || client.Codigo ===
            // filter.Codigo)". With no marked properties the body is empty, the callback returns
            // undefined, and $.grep keeps no rows.
            var filtroSB = new StringBuilder();
            foreach (var item in (modelMetadata.Model?.GetType() ?? modelMetadata.ModelType).GetProperties().Where(w => w.GetCustomAttributes(typeof(EhLookup), false).Any()))
            {
                // Strings match case-insensitively as substrings and pass when their filter is
                // empty. Every other type must equal the filter value exactly, unless the filter
                // is undefined.
                if (item.PropertyType.Name == "String")
                {
                    string filtroItem = " {1} (!filter.{0} || client.{0}.toLowerCase().indexOf(filter.{0}.toLowerCase()) > -1)";
                    // && goes before every clause after the first, judged by whether the builder
                    // already holds text.
                    string clausula = filtroSB.Length > 0 ? "&&" : "";
                    filtroSB.AppendLine(string.Format(filtroItem, item.Name, clausula));
                }
                else
                {
                    string filtroItem = " {1} (filter.{0} === undefined || client.{0} === filter.{0})";
                    string clausula = filtroSB.Length > 0 ? "&&" : "";
                    filtroSB.AppendLine(string.Format(filtroItem, item.Name, clausula));
                }
            }

            // jsGrid column list. The first column is a radio button whose click stores its row in
            // selectItem<FK name>, the variable the selection button reads. Hidden Value and
            // Display columns follow, carrying the id and text that get copied back into the
            // inputs.
            var fieldsSB = new StringBuilder();
            fieldsSB.Append("[");
            fieldsSB.Append("{type: \"control\", itemTemplate: function(value, item) { return $(\"<input>\")" +
                            $" .attr(\"type\", \"radio\").attr(\"name\", \"cellRadio\")" +
                            $" .on(\"click\", function() {{ selectItem{foreignKeyAttribute.Name} = null;selectItem{foreignKeyAttribute.Name} = item;}})" +
                            "}}, ");
            fieldsSB.Append("{name: \"Value\", type: \"text\", title: \"\", css: \"hidden\"}, ");
            fieldsSB.Append("{name: \"Display\", type: \"text\", title: \"\", css: \"hidden\"}, ");

            // Adds one visible column per EhLookup property, titled by its Description or else its
            // type name, and styled with the EhLookup Classe. Only String and Int32 properties get
            // a column; other types are still filtered but not shown.
            foreach (var item in (modelMetadata.Model?.GetType() ?? modelMetadata.ModelType).GetProperties().Where(w => w.GetCustomAttributes(typeof(EhLookup), false).Any()))
            {
                var attributeDescricao = item.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
                var descricao = attributeDescricao != null ? attributeDescricao.Description : item.PropertyType.Name;
                var eLookup = item.GetCustomAttributes(typeof(EhLookup), false).FirstOrDefault() as EhLookup;
                var classe = string.IsNullOrEmpty(eLookup.Classe) ? "" : eLookup.Classe;

                if (item.PropertyType.Name == "String")
                {
                    fieldsSB.Append("{" + string.Format(objField, item.Name, "text", descricao, classe) + "},");
                }
                else
                if (item.PropertyType.Name == "Int32")
                {
                    fieldsSB.Append("{" + string.Format(objField, item.Name, "number", descricao, classe) + "},");
                }

            }

            fieldsSB.Append("]");

            // This overload erases the dependency placeholder, so lookup requests carry only an
            // empty busca.
            var script = baseScriptLookup
                          .Replace("{0}", foreignKeyAttribute.Name)
                          .Replace("{validDependencia}", string.Empty)
                          .Replace("{controller}", controller)
                          .Replace("{filtro}", filtroSB.ToString())
                          .Replace("{fields}", fieldsSB.ToString())
                          .Replace("{nameModal}", labelField);

            var scriptValue = baseChangeValue
                         .Replace("{campo}", foreignKeyAttribute.Name)
                         .Replace("{validDependencia}", string.Empty)
                         .Replace("{controller}", controller);

            // string.Format fills only the outer markup. The scripts are appended after
            // formatting, so their braces never reach Format.
            return MvcHtmlString.Create(string.Format(EditorFieldLookup, size, label, hidden.ToString() + text, foreignKeyAttribute.Name) + script + scriptValue);

        }
        /// <summary>
        /// Same lookup as the overload above, but each request also posts a dependencia field: the
        /// current value of the page element named by the dependencia argument.
        /// </summary>
        public static MvcHtmlString LookupFieldFor<TModel, TProperty>(
            this HtmlHelper<TModel> htmlHelper,
            Expression<Func<TModel, TProperty>> expression,
            string dependencia,
            string controller,
            Width width = Width.Three,
            string labelField = "")
        {
            var size = width.ToSpanString();
            // JavaScript inserted into the lookup request. It reads the value from an input with
            // that name; when none exists (val() on an empty jQuery set returns undefined), it
            // reads from a select instead. If neither exists, no dependencia is sent. Its data{0}
            // is resolved by the later {0} replacement.
            string validaDependencia = @"if($(""input[name='{dependencia}']"").val() != undefined) { data{0}.dependencia = $(""input[name='{dependencia}']"").val();} else if ($(""select[name='{dependencia}']"").val() != undefined) { data{0}.dependencia = $(""select[name='{dependencia}']"").val(); }";
            // Same snippet for the change handler, writing into dataChange{campo} instead.
            string validaDependenciaCampoChange = @"if ($(""input[name='{dependencia}']"").val() != undefined) { dataChange{campo}.dependencia = $(""input[name='{dependencia}']"").val();} else if ($(""select[name='{dependencia}']"").val() != undefined) { dataChange{campo}.dependencia = $(""select[name='{dependencia}']"").val(); }";

            // From here to the script assembly, the steps match the first overload: label,
            // Handle-derived hidden id, shared input attributes, filter clauses and grid columns.
            var modelMetadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            modelMetadata.GetNonNullableModelType();
            var memberExpression = expression.Body as MemberExpression;
            var attribute = memberExpression.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            modelMetadata.Description = (attribute != null) ? attribute.Description : null;

            if (modelMetadata.Description != null && string.IsNullOrEmpty(labelField))
            {
                labelField = modelMetadata.Description;
            };
            Dictionary<string, object> attributes = new Dictionary<string, object>()
               {
                 { "class", "control-label" }
               };
            var label = string.IsNullOrEmpty(labelField) ? htmlHelper.LabelFor(expression, attributes)
                : htmlHelper.LabelFor(expression, labelField, attributes);
            int? htmlId = 0;
            var properyHandle = modelMetadata.Model?.GetType().GetProperties().Where(w => w.Name == "Handle").FirstOrDefault();
            if (properyHandle != null)
            {
                htmlId = Convert.ToInt32(properyHandle.GetValue(modelMetadata.Model, null));
            }
            htmlId = htmlId == 0 ? null : htmlId;
            string value = (modelMetadata.Model == null) ? string.Empty : modelMetadata.Model.ToString();

            var foreignKeyAttribute = memberExpression.Member.GetCustomAttributes(typeof(ForeignKeyAttribute), false).FirstOrDefault() as ForeignKeyAttribute;
            var attributesField = new Dictionary<string, object>()
            {
                { "class", "form-control" }
            };
            if (modelMetadata.Description != null)
            {
                attributesField["title"] = modelMetadata.Description;
                attributesField["placeholder"] = modelMetadata.Description;
            }
            if (memberExpression.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() is LetraMaiuscula)
            {
                attributesField["class"] += string.Format(" {0}", "letraMaiuscula");
            }
            var valueBind = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            attributesField["data-bind"] = valueBind;
            var hidden = htmlHelper.Hidden("Entidade." + foreignKeyAttribute.Name, htmlId, attributesField);
            var text = htmlHelper.TextBox(foreignKeyAttribute.Name, value, attributesField);

            var filtroSB = new StringBuilder();
            foreach (var item in (modelMetadata.Model?.GetType() ?? modelMetadata.ModelType).GetProperties().Where(w => w.GetCustomAttributes(typeof(EhLookup), false).Any()))
            {
                if (item.PropertyType.Name == "String")
                {
                    string filtroItem = " {1} (!filter.{0} || client.{0}.toLowerCase().indexOf(filter.{0}.toLowerCase()) > -1)";
                    string clausula = filtroSB.Length > 0 ? "&&" : "";
                    filtroSB.AppendLine(string.Format(filtroItem, item.Name, clausula));
                }
                else
                {
                    string filtroItem = " {1} (filter.{0} === undefined || client.{0} === filter.{0})";
                    string clausula = filtroSB.Length > 0 ? "&&" : "";
                    filtroSB.AppendLine(string.Format(filtroItem, item.Name, clausula));
                }
            }

            var fieldsSB = new StringBuilder();
            fieldsSB.Append("[");
            fieldsSB.Append("{type: \"control\", itemTemplate: function(value, item) { return $(\"<input>\")" +
                            $" .attr(\"type\", \"radio\").attr(\"name\", \"cellRadio\")" +
                            $" .on(\"click\", function() {{ selectItem{foreignKeyAttribute.Name} = null;selectItem{foreignKeyAttribute.Name} = item;}})" +
                            "}}, ");
            fieldsSB.Append("{name: \"Value\", type: \"text\", title: \"\", css: \"hidden\"}, ");
            fieldsSB.Append("{name: \"Display\", type: \"text\", title: \"\", css: \"hidden\"}, ");

            foreach (var item in (modelMetadata.Model?.GetType() ?? modelMetadata.ModelType).GetProperties().Where(w => w.GetCustomAttributes(typeof(EhLookup), false).Any()))
            {
                var attributeDescricao = item.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
                var descricao = attributeDescricao != null ? attributeDescricao.Description : item.PropertyType.Name;
                var eLookup = item.GetCustomAttributes(typeof(EhLookup), false).FirstOrDefault() as EhLookup;
                var classe = string.IsNullOrEmpty(eLookup.Classe) ? "" : eLookup.Classe;

                if (item.PropertyType.Name == "String")
                {
                    fieldsSB.Append("{" + string.Format(objField, item.Name, "text", descricao, classe) + "},");
                }
                else
                if (item.PropertyType.Name == "Int32")
                {
                    fieldsSB.Append("{" + string.Format(objField, item.Name, "number", descricao, classe) + "},");
                }
            }

            fieldsSB.Append("]");

            // {validDependencia} must be replaced before {0} and {dependencia}, because the
            // inserted snippet itself contains data{0} and {dependencia}. In the reverse order
            // those placeholders would reach the page unreplaced. For example, with foreign-key
            // name Cliente and dependencia Loja, the request gains dataCliente.dependencia =
            // $("input[name='Loja']").val().
            var script = baseScriptLookup.Replace("{validDependencia}", validaDependencia)
                          .Replace("{0}", foreignKeyAttribute.Name)
                          .Replace("{controller}", controller)
                          .Replace("{filtro}", filtroSB.ToString())
                          .Replace("{fields}", fieldsSB.ToString())
                          .Replace("{nameModal}", labelField)
                          .Replace("{dependencia}", dependencia);

            // Same ordering rule: the snippet brings in dataChange{campo} and {dependencia}, which
            // the following replacements resolve.
            var scriptValue = baseChangeValue
                         .Replace("{validDependencia}", validaDependenciaCampoChange)
                         .Replace("{campo}", foreignKeyAttribute.Name)
                         .Replace("{controller}", controller)
                         .Replace("{dependencia}", dependencia);


            // Returns the same shape as the first overload: the formatted markup followed by both
            // scripts.
            return MvcHtmlString.Create(string.Format(EditorFieldLookup, size, label, hidden.ToString() + text, foreignKeyAttribute.Name) + script + scriptValue);
        }
    }
}
