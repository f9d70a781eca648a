/*
 * Renders read-only form fields as ready-made HTML strings for MVC views. Both DisplayFieldFor
 * overloads read the member behind the lambda, take its DescriptionAttribute as label, title and
 * placeholder, build a disabled editor control with CSS classes chosen from attributes such as
 * LetraMaiuscula, Moeda, DecimalPrecision, Hora and DataHora, and pour label, editor and a hidden
 * input into one of the positional wrapper templates below. The first overload chooses the control
 * from the property type; the second always renders a dropdown from a caller-supplied list,
 * optionally with a refresh button. Browsers do not submit disabled controls, so the hidden input
 * with the same name is the one that posts with a form.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Attributos;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlDisplayFieldExtensions
    {
        /// <summary>
        /// Generic wrapper: {0} width class, {1} label, {2} editor control, {3} hidden input.
        /// </summary>
        private const string EditorField = "<div class=\"{0}\">" +
          "   <div class=\"form-group\">" +
          "{1}{2}{3}" +
          "   </div>" +
          "</div>";
        /// <summary>
        /// Same placeholder order as EditorField, with a calendar button appended to the input
        /// group.
        /// </summary>
        private const string EditorFieldDate = "<div class=\"{0}\">" +
          "   <div class=\"form-group\">" +
          "{1}" +
          "       <div class=\"input-group input-append datepicker date\">" +
          "{2}{3}" +// Date textbox + hidden field
          "        <span class=\"input-group-btn\">" +
          "             <button type = \"button\" class=\"btn btn-default\">" +
          "               <i class=\"glyphicon glyphicon-calendar\"></i>" +
          "            </button>" +
          "        </span>\t" +
          "   </div>" +
          "   </div>" +
          "</div>";
        /// <summary>
        /// Same placeholder order as EditorField, with a clock button; it is also used for DataHora
        /// fields.
        /// </summary>
        private const string EditorFieldHora = "<div class=\"{0}\">" +
          "   <div class=\"form-group\">" +
          "{1}" +
          "       <div class=\"input-group input-append timepicker\">" +
          "{2}{3}" +// Time textbox + hidden field
          "        <span class=\"input-group-btn\">" +
          "             <button type = \"button\" class=\"btn btn-default\">" +
          "               <i class=\"glyphicon glyphicon-time\"></i>" +
          "            </button>" +
          "        </span>\t" +
          "   </div>" +
          "   </div>" +
          "</div>";
        /// <summary>
        /// Placeholders differ from the others: {2} is the editor, {4} the hidden input, and {3} a
        /// JavaScript function name that the button calls as {3}(), so the caller passes a bare
        /// name without parentheses.
        /// </summary>
        private const string EditorFieldLookup = "<div class=\"{0}\">" +
           "   <div class=\"form-group\">" +
           "{1}" +
           "       <div class=\"input-group input-append\">" +
           "{2}" +
           "{4}" +
           "        <span class=\"input-group-btn\">" +
           "             <button type = \"button\" class=\"btn btn-default\" onclick=\"{3}();\">" +
           "                <i class=\"glyphicon glyphicon-refresh\"></i>" +
           "             </button>" +
           "         </span> \t" + //Preserve the space for format to apply the Postfix content properly
           "   </div>" +
           "   </div>" +
           "</div>";

        /// <summary>
        /// Gives an enum field's display text: the first DescriptionAttribute's text, or the field
        /// name when there is none.
        /// </summary>
        private static string GetDescription(this FieldInfo enumField) =>
         enumField.GetCustomAttributes(true)
          .OfType<DescriptionAttribute>()
          .FirstOrDefault()?.Description ?? enumField.Name;

        /// <summary>
        /// The expression must be a direct member access such as m =&gt; m.Total; otherwise
        /// expressionBody is null and the attribute lookups throw. The property type decides the
        /// control: bool and enum become dropdowns, DateTime returns early with a date or time
        /// template, and everything else becomes a text box, or a text area with the given rows
        /// when StringLength exceeds 255.
        /// </summary>
        public static MvcHtmlString DisplayFieldFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, Width width = Width.Three, string labelField = "", bool customOrder = false, bool underline = false, int rows = 3)
        {
            var widthClass = width.ToSpanString();
            var metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            var modelType = metadata.GetNonNullableModelType();
            var expressionBody = expression.Body as MemberExpression;
            // Description comes only from a DescriptionAttribute on the member itself; without
            // one, metadata.Description is set to null, discarding any description the metadata
            // already carried.
            var description = (DescriptionAttribute)expressionBody.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
            metadata.Description = description != null ? description.Description : null;

            // An explicit labelField wins; the description is used only when none was passed.
            if (metadata.Description != null && string.IsNullOrEmpty(labelField))
            {
                labelField = metadata.Description;
            }

            var dictionary = new Dictionary<string, object>
            {
                {"class", "control-label" }
            };
            var label = string.IsNullOrEmpty(labelField) ? htmlHelper.LabelFor(expression, dictionary) : htmlHelper.LabelFor(expression, labelField, dictionary);

            // The value is the model's ToString() in the current culture; the decimal and DateTime
            // branches parse it back with Convert, so the same culture must apply to both steps.
            var value = metadata.Model != null ? metadata.Model.ToString() : string.Empty;

            // This one dictionary feeds whichever control is chosen below, so each branch adds
            // classes by appending to the existing "form-control" string.
            var htmlAttributes2 = new Dictionary<string, object>()
            {
                { "class", "form-control" },
                { "disabled", "disabled"}
            };
            if (underline)
                htmlAttributes2["class"] += string.Format(" {0}", "underline");

            if (metadata.Description != null)
            {
                htmlAttributes2["title"] = metadata.Description;
                htmlAttributes2["placeholder"] = metadata.Description;
            }

            if (expressionBody.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() is LetraMaiuscula)
            {
                htmlAttributes2["class"] += string.Format(" {0}", "letraMaiuscula");
            }

            var stringLengthAttribute = (StringLengthAttribute)expressionBody.Member.GetCustomAttributes(typeof(StringLengthAttribute), false).FirstOrDefault();
            // For m => m.Total this yields "value: Total", placed in the data-bind attribute.
            var text = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            htmlAttributes2["data-bind"] = text;
            MvcHtmlString editor;
            // Set only in the currency branches, so the hidden input can carry a plain number
            // while the visible box shows the currency symbol; otherwise the hidden input repeats
            // the display value.
            string valorOculto = null;

            if (modelType == typeof(bool) || modelType == typeof(bool?))
            {
                // A blank first item lets a null value show as an empty selection instead of "Sim"
                // or "Não".
                IList<SelectListItem> list = new List<SelectListItem>();
                list.Add(new SelectListItem
                {
                    Text = null,
                    Value = null
                });
                list.Add(new SelectListItem
                {
                    Text = "Sim",
                    Value = "true"
                });
                list.Add(new SelectListItem
                {
                    Text = "Não",
                    Value = "false"
                });

                editor = htmlHelper.DropDownListFor(expression, list, htmlAttributes2);
            }
            else if (modelType.IsEnum)
            {
                // The enum list starts with a blank item, then holds every public static field
                // except one named "Indefinido", sorted by display text rather than by declaration
                // order or numeric value.
                IList<SelectListItem> list = new List<SelectListItem>();

                list.Add(new SelectListItem()
                {
                    Text = null,
                    Value = null
                });

                Type enumType = metadata.GetNonNullableModelType();
                int count = 0;
                bool changeCount = false;

                foreach (FieldInfo field in enumType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.GetField).OrderBy(f => GetDescription(f)))
                {
                    int total = enumType.GetFields().Count() - 1;
                    string name = field.Name;

                    if (name != "Indefinido")
                    {
                        count++;
                        // Value is the field name, not its number, so the dropdown matches the
                        // model when its value renders as that name.
                        list.Add(new SelectListItem()
                        {
                            Text = GetDescription(field),
                            Value = name
                        });
                    }
                    else
                    {
                        changeCount = true;
                    }

                    if (changeCount)
                    {
                        total--;
                    }
                }

                editor = htmlHelper.DropDownListFor(expression, list, htmlAttributes2);
            }
            else
            {
                // An empty value becomes "0.00" so the Convert.ToDecimal calls below have
                // something to parse.
                if (modelType == typeof(decimal) || modelType == typeof(decimal?))
                {
                    htmlAttributes2["style"] = "text-align:right";

                    if (value == "")
                        value = "0.00";

                    Moeda simboloMoeda = expressionBody.Member.GetCustomAttributes(typeof(Moeda), false).FirstOrDefault() as Moeda;
                    DecimalPrecisionAttribute decimalPrecision = expressionBody.Member.GetCustomAttributes(typeof(DecimalPrecisionAttribute), false).FirstOrDefault()
                      as DecimalPrecisionAttribute;

                    // Four cases from the two attributes: neither gives two decimals, Moeda alone
                    // gives currency with two decimals, DecimalPrecision alone gives its Scale in
                    // decimals, both give currency at that Scale. For example, under a pt-BR
                    // culture 1234.5 with no attributes shows as 1.234,50.
                    if (simboloMoeda == null && decimalPrecision == null)
                    {
                        htmlAttributes2["class"] += string.Format(" {0}", "decimal");
                        htmlAttributes2["data-prefix"] = "";
                        value = string.Format("{0:N2}", Convert.ToDecimal(value));
                    }
                    else if (simboloMoeda != null && decimalPrecision == null)
                    {
                        htmlAttributes2["class"] += string.Format(" {0}", "moeda");
                        htmlAttributes2["data-prefix"] = "R$ ";
                        // The hidden copy keeps the number without the symbol ("{0:N2}"), while
                        // the visible box gets the currency format ("{0:C2}").
                        valorOculto = string.Format("{0:N2}", Convert.ToDecimal(value));
                        value = string.Format("{0:C2}", Convert.ToDecimal(value));
                    }
                    else
                    if (decimalPrecision != null && simboloMoeda == null)
                    {
                        htmlAttributes2["class"] += string.Format(" {0}", "decimal");
                        htmlAttributes2["data-prefix"] = "";
                        // The format string is assembled from Scale, so Scale 3 gives "{0:N3}" and
                        // 1234.5 shows with three decimals.
                        value = string.Format("{0:N" + decimalPrecision.Scale.ToString() + "}", Convert.ToDecimal(value));
                    }
                    else
                    if (decimalPrecision != null && simboloMoeda != null)
                    {
                        htmlAttributes2["class"] += string.Format(" {0}", "moeda");
                        htmlAttributes2["data-prefix"] = "R$ ";
                        valorOculto = string.Format("{0:N" + decimalPrecision.Scale.ToString() + "}", Convert.ToDecimal(value));
                        value = string.Format("{0:C" + decimalPrecision.Scale.ToString() + "}", Convert.ToDecimal(value));
                    }

                    htmlAttributes2["style"] = "text-align:right";

                    // These data attributes use '.' for thousands and ',' for decimals, with
                    // precision matching the Scale used above, or "2" without DecimalPrecision.
                    htmlAttributes2["data-thousands"] = ".";
                    htmlAttributes2["data-decimal"] = ",";
                    htmlAttributes2["data-precision"] = decimalPrecision == null ? "2" : decimalPrecision.Scale.ToString();
                }
                else if (modelType == typeof(long) || modelType == typeof(long?))
                {
                    // Long values only get a "number" class and right alignment, then fall through
                    // to the plain text box below.
                    htmlAttributes2["class"] += string.Format(" {0}", "number");
                    htmlAttributes2["style"] = "text-align:right";
                }
                else if (modelType == typeof(DateTime) || modelType == typeof(DateTime?))
                {
                    // Each of the three DateTime cases returns immediately with its own template,
                    // so DateTime fields never reach the StringLength check or hidden2. When both
                    // Hora and DataHora are present, Hora wins.
                    var hora = expressionBody.Member.GetCustomAttributes(typeof(Hora), false).FirstOrDefault() as Hora;
                    var dataHora = expressionBody.Member.GetCustomAttributes(typeof(DataHora), false).FirstOrDefault() as DataHora;
                    if (hora == null && dataHora == null)
                    {
                        // In the date-only case the value is formatted as dd/MM/yyyy before the
                        // hidden input is built, so the hidden input carries the formatted date.
                        if (!string.IsNullOrEmpty(value))
                        {
                            value = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(value));
                        }
                        editor = htmlHelper.TextBox(ExpressionHelper.GetExpressionText(expression), value, htmlAttributes2);

                        var hidden = htmlHelper.Hidden(ExpressionHelper.GetExpressionText(expression), value);

                        return MvcHtmlString.Create(string.Format(EditorFieldDate, widthClass, label.ToHtmlString(),
                            editor.ToHtmlString(), hidden.ToHtmlString()));
                    }
                    else if (hora != null)
                    {
                        // In the Hora case the hidden input is built before formatting, so it
                        // keeps the full ToString value while the text box shows only HH:mm:ss.
                        var hidden = htmlHelper.Hidden(ExpressionHelper.GetExpressionText(expression), value);

                        if (!string.IsNullOrEmpty(value))
                        {
                            value = string.Format("{0:HH:mm:ss}", Convert.ToDateTime(value));
                        }
                        editor = htmlHelper.TextBox(ExpressionHelper.GetExpressionText(expression), value, htmlAttributes2);

                        return MvcHtmlString.Create(string.Format(EditorFieldHora, widthClass, label.ToHtmlString(),
                            editor.ToHtmlString(), hidden.ToHtmlString()));
                    }
                    else if (dataHora != null)
                    {
                        // The hidden input keeps the raw ToString value; only the text box gets
                        // dd/MM/yyyy HH:mm:ss. The clock template is reused here.
                        var hidden = htmlHelper.Hidden(ExpressionHelper.GetExpressionText(expression), value);

                        if (!string.IsNullOrEmpty(value))
                        {
                            value = string.Format("{0:dd/MM/yyyy HH:mm:ss}", Convert.ToDateTime(value));
                        }
                        editor = htmlHelper.TextBox(ExpressionHelper.GetExpressionText(expression), value, htmlAttributes2);

                        return MvcHtmlString.Create(string.Format(EditorFieldHora, widthClass, label.ToHtmlString(),
                            editor.ToHtmlString(), hidden.ToHtmlString()));
                    }
                }

                // A StringLength above 255 (for example 500) switches to a multi-line text area
                // with the given row count; 255 or less, or no attribute, stays a text box.
                if (stringLengthAttribute != null && stringLengthAttribute.MaximumLength > 255)
                {
                    htmlAttributes2["rows"] = rows;
                    editor = htmlHelper.TextArea(ExpressionHelper.GetExpressionText(expression), value, htmlAttributes2);
                }
                else
                {
                    editor = htmlHelper.TextBox(ExpressionHelper.GetExpressionText(expression), value, htmlAttributes2);
                }
            }

            // Currency fields post valorOculto (the number without the symbol); all other types
            // that reach here post the same string the control displays.
            var hidden2 = htmlHelper.Hidden(ExpressionHelper.GetExpressionText(expression), valorOculto ?? value);

            return MvcHtmlString.Create(string.Format(EditorField, widthClass, label.ToHtmlString(),
                editor.ToHtmlString(), hidden2.ToHtmlString()));
        }

        /// <summary>
        /// Always renders a dropdown from the caller's items, without the type-based choice of the
        /// other overload; lista must not be null because it is copied with ToList(). A non-empty
        /// acaoRefresh switches to the lookup template with a refresh button.
        /// </summary>
        public static MvcHtmlString DisplayFieldFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, IEnumerable<SelectListItem> lista, string acaoRefresh = "", Width width = Width.Three, string labelField = "", bool customOrder = false, bool underline = false)
        {
            var widthClass = width.ToSpanString();
            var metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            var modelType = metadata.GetNonNullableModelType();
            var expressionBody = expression.Body as MemberExpression;
            var description = (DescriptionAttribute)expressionBody.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
            metadata.Description = description != null ? description.Description : null;

            if (metadata.Description != null && string.IsNullOrEmpty(labelField))
            {
                labelField = metadata.Description;
            }

            var dictionary = new Dictionary<string, object>
            {
                {"class", "control-label" }
            };
            var label = string.IsNullOrEmpty(labelField) ? htmlHelper.LabelFor(expression, dictionary) : htmlHelper.LabelFor(expression, labelField, dictionary);

            var htmlAttributes2 = new Dictionary<string, object>()
            {
                { "class", "form-control" },
                { "disabled", "disabled"}
            };

            if (metadata.Description != null)
            {
                htmlAttributes2["title"] = metadata.Description;
                htmlAttributes2["placeholder"] = metadata.Description;
            }

            if (expressionBody.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() is LetraMaiuscula)
            {
                htmlAttributes2["class"] += string.Format(" {0}", "letraMaiuscula");
            }

            var text = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            htmlAttributes2["data-bind"] = text;

            // The dropdown takes the same disabled attributes, tooltip, LetraMaiuscula class and
            // data-bind as the first overload, but not the underline class.
            var editor = htmlHelper.DropDownListFor(expression, lista.ToList(), htmlAttributes2);

            // The hidden input carries the model's raw ToString value, not the selected item's
            // text.
            var value = metadata.Model != null ? metadata.Model.ToString() : string.Empty;

            var hidden = htmlHelper.Hidden(ExpressionHelper.GetExpressionText(expression), value);

            if (string.IsNullOrEmpty(acaoRefresh))
            {
                return MvcHtmlString.Create(string.Format(EditorField, widthClass, label.ToHtmlString(),
               editor.ToHtmlString(), hidden.ToHtmlString()));
            }
            else
            {
                // Argument order follows EditorFieldLookup: acaoRefresh fills {3} (the onclick
                // function) and the hidden input fills {4}.
                return MvcHtmlString.Create(string.Format(EditorFieldLookup, widthClass, label.ToHtmlString(),
               editor.ToHtmlString(), acaoRefresh, hidden.ToHtmlString()));
            }
        }
    }
}
