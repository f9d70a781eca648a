/*
 * Builds the markup for a single form field: a column div with a form-group that holds a label and
 * an input. The first EditorFieldFor reads attributes from the member the lambda points at
 * (Description, LetraMaiuscula, StringLength, Moeda, DecimalPrecision, Hora) and turns them into
 * CSS classes, data- attributes and a display value. It then picks a drop-down for bool and enum,
 * a formatted text box for decimal, long and DateTime, a textarea for long strings, or a text,
 * email or password box, and formats the result into one of the HTML templates. The second
 * overload always renders a supplied item list as a drop-down, optionally with a refresh button.
 * ExpressionExtensions finds the MemberInfo or MethodInfo behind an expression.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Zalneren.PedidoWhatsapp.Admin.Infra.Attributos;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlEditorFieldExtensions
    {
        #region Private Consts

        /// <summary>
        /// Placeholders: {0} is the column CSS class, {1} the label HTML and {2} the field HTML.
        /// </summary>
        private const string EditorField = "<div class=\"{0}\">" +
                                           "   <div class=\"form-group\">{1}{2}" +
                                           "   </div>" +
                                           "</div>";

        /// <summary>
        /// Same placeholders as EditorField; the field is wrapped in a "date" input group with a
        /// calendar icon added after it.
        /// </summary>
        private const string EditorFieldDate = "<div class=\"{0}\">" +
                                               "   <div class=\"form-group\">{1}" +
                                               "       <div class=\"input-group date\">{2}" +
                                               "        <span class=\"input-group-addon\"><i class=\"glyphicon glyphicon-calendar\"></i></span>\t" +
                                               "   </div>" +
                                               "   </div>" +
                                               "</div>";

        /// <summary>
        /// Same placeholders as EditorField; the field sits in a "timepicker" input group followed
        /// by a clock button.
        /// </summary>
        private const string EditorFieldHora = "<div class=\"{0}\">" +
                                               "   <div class=\"form-group\">{1}" +
                                               "       <div class=\"input-group input-append timepicker\">{2}" +
                                               "        <span class=\"input-group-btn\">" +
                                               "             <button type = \"button\" class=\"btn btn-default\">" +
                                               "               <i class=\"glyphicon glyphicon-time\"></i>" +
                                               "            </button>" +
                                               "        </span>\t" +
                                               "   </div>" +
                                               "   </div>" +
                                               "</div>";

        /// <summary>
        /// Adds placeholder {3}, the name of a script function that the refresh button calls
        /// through onclick as "{3}();".
        /// </summary>
        private const string EditorFieldLookup = "<div class=\"{0}\">" +
                                                 "   <div class=\"form-group\">{1}" +
                                                 "       <div class=\"input-group input-append\">{2}" +
                                                 "        <span class=\"input-group-btn\">" +
                                                 "             <button type = \"button\" class=\"btn btn-default\" onclick=\"{3}();\">" +
                                                 "                <i class=\"glyphicon glyphicon-refresh\"></i>" +
                                                 "             </button> " +
                                                 "         </span> \t" +
                                                 "   </div>" +
                                                 "   </div>" +
                                                 "</div>";

        #endregion Private Consts

        #region DescriptionField

        /// <summary>
        /// Returns the first DescriptionAttribute text on an enum field, including inherited ones,
        /// or the field name when there is none. The enum branch uses it both to sort and to label
        /// the options.
        /// </summary>
        private static string GetDescription(this System.Reflection.FieldInfo enumField)
        {
            var attribute = enumField.GetCustomAttributes(true)
                                    .OfType<DescriptionAttribute>()
                                    .FirstOrDefault();

            return attribute != null ? attribute.Description : enumField.Name;
        }

        #endregion DescriptionField

        #region EditorField

        /// <summary>
        /// The path is chosen by the non-nullable property type. bool and enum become drop-downs;
        /// DateTime returns early with a date or time template; decimal and long are formatted and
        /// then fall through to the text box or textarea choice. rows is used only for a textarea,
        /// ehPassword only for a short non-email text box, and ehInteiro only for decimal.
        /// </summary>
        public static MvcHtmlString EditorFieldFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper,
            Expression<Func<TModel, TProperty>> expression, Width width = Width.Three, string labelField = "", bool customOrder = false,
            bool underline = false, int rows = 3, bool ehPassword = false, bool ehInteiro = false)
        {
            string colunCss = WidthExtensions.ToSpanString(width);

            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            Type typeMetadata = metadata.GetNonNullableModelType();
            // The lambda body must be a direct member access such as m => m.Nome. Otherwise
            // expressionMember is null and the next line throws a NullReferenceException.
            var expressionMember = expression.Body as MemberExpression;

            DescriptionAttribute descriptionAttribute = (expressionMember.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault()) as DescriptionAttribute;
            // Replaces whatever description the metadata had with the member's own
            // DescriptionAttribute (inherited attributes are not read), or with null when there is
            // none.
            metadata.Description = descriptionAttribute != null ? descriptionAttribute.Description : null;

            // An explicit labelField always wins; the description only fills in an empty one.
            if (metadata.Description != null && string.IsNullOrEmpty(labelField))
                labelField = metadata.Description;

            Dictionary<string, object> label = new Dictionary<string, object>
            {
                { "class", "control-label" }
            };

            // Without label text, LabelFor falls back to the metadata's display name.
            MvcHtmlString labelHtml = !string.IsNullOrEmpty(labelField)
                ? LabelExtensions.LabelFor(htmlHelper, expression, labelField, label)
                : LabelExtensions.LabelFor(htmlHelper, expression, label);

            MvcHtmlString field;
            // This is the current value's ToString() text. The decimal and DateTime branches parse
            // it back with Convert, which uses the current culture, and then reformat it.
            string value = ((metadata.Model == null) ? string.Empty : ((TProperty)metadata.Model).ToString());
            Dictionary<string, object> addAttributes = new Dictionary<string, object>()
            {
                { "class", "form-control" },
            };

            if (underline)
            {
                addAttributes["class"] += string.Format(" {0}", "underline");
            }

            // The description is also used as the tooltip and the placeholder text.
            if (metadata.Description != null)
            {
                addAttributes["title"] = metadata.Description;
                addAttributes["placeholder"] = metadata.Description;
            }

            var attrLetraMaiusculaAttribs = expressionMember.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() as LetraMaiuscula;
            if (attrLetraMaiusculaAttribs != null)
            {
                addAttributes["class"] += string.Format(" {0}", "letraMaiuscula");
            }

            // The same attribute is checked again below: a MaximumLength above 255 switches the
            // field to a textarea.
            var maxLengthAttribs = expressionMember.Member.GetCustomAttributes(typeof(StringLengthAttribute), false).FirstOrDefault() as StringLengthAttribute;
            if (maxLengthAttribs != null)
                addAttributes["maxlength"] = maxLengthAttribs.MaximumLength;

            // The binding path is the expression text; for example, m => m.Cliente.Nome gives
            // "value: Cliente.Nome".
            string bind = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            addAttributes["data-bind"] = bind;

            // The first option, with null text and value, gives an unset value a blank entry to
            // select, ahead of "Sim" (true) and "Não" (false).
            if (typeMetadata == typeof(bool) || typeMetadata == typeof(bool?))
            {
                IList<SelectListItem> selectListItems = new List<SelectListItem>
                {
                    new SelectListItem
                    {
                        Text = null,
                        Value = null
                    },
                    new SelectListItem
                    {
                        Text = "Sim",
                        Value = "true"
                    },
                    new SelectListItem
                    {
                        Text = "Não",
                        Value = "false"
                    },

                };

                field = SelectExtensions.DropDownListFor(htmlHelper, expression, selectListItems, addAttributes);
            }
            else if (typeMetadata.IsEnum)
            {
                // As with bool, a blank first option comes before the real choices.
                IList<SelectListItem> selectListItems = new List<SelectListItem>
                {
                    new SelectListItem
                    {
                        Text = null,
                        Value = null
                    },
                };
                Type typeMetadataItem = metadata.GetNonNullableModelType();

                // Public static fields of an enum type are its members. They are sorted by
                // description text, and each option's value is the member name, so the choice
                // posts back by name. A member named "Indefinido" is left out.
                foreach (var item in typeMetadataItem.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetField).OrderBy(f => f.GetDescription()))
                {
                    string value2 = item.Name;
                    if (value2 != "Indefinido")
                    {
                        selectListItems.Add(new SelectListItem()
                        {
                            Text = item.GetDescription(),
                            Value = value2
                        });
                    }
                }

                field = SelectExtensions.DropDownListFor(htmlHelper, expression, selectListItems, addAttributes);
            }
            else
            {
                if (typeMetadata == typeof(decimal) || typeMetadata == typeof(decimal?))
                {
                    if (ehInteiro)
                    {
                        // An empty value becomes 0 before Convert.ToInt64 runs, because "" would
                        // throw. The text is parsed as a decimal first, so a fractional part is
                        // rounded away.
                        if (value == "")
                            value = "0";

                        // The "number" class, right alignment and numeric inputmode match the long
                        // branch below.
                        addAttributes["class"] += string.Format(" {0}", "number");
                        addAttributes["style"] = "text-align:right";
                        addAttributes["inputmode"] = "numeric";

                        // Convert.ToInt64(decimal) rounds to the nearest integer with ties going
                        // to even: 2.5 becomes 2 and 3.5 becomes 4.
                        value = string.Format("{0}", System.Convert.ToInt64(System.Convert.ToDecimal(value)));
                    }
                    else
                    {
                        // The empty case becomes zero so that Convert.ToDecimal below has text to
                        // parse.
                        if (value == "")
                            value = "0.00";

                        // The four combinations of these two attributes decide the CSS class, the
                        // currency prefix and the format precision.
                        var decimalMoney = expressionMember.Member.GetCustomAttributes(typeof(Moeda), false).FirstOrDefault() as Moeda;
                        var decimalPrecision = expressionMember.Member.GetCustomAttributes(typeof(DecimalPrecisionAttribute), false).FirstOrDefault() as DecimalPrecisionAttribute;

                        if (decimalMoney == null && decimalPrecision == null)
                        {
                            addAttributes["class"] += string.Format(" {0}", "decimal");
                            addAttributes["data-prefix"] = "";
                            addAttributes["inputmode"] = "numeric";
                            // N2 follows the current culture; for example, 1234.5 shows as
                            // "1,234.50" under en-US and "1.234,50" under pt-BR.
                            value = string.Format("{0:N2}", System.Convert.ToDecimal(value));
                        }
                        else if (decimalMoney != null && decimalPrecision == null)
                        {
                            addAttributes["class"] += string.Format(" {0}", "moeda");
                            addAttributes["data-prefix"] = "R$ ";
                            addAttributes["inputmode"] = "numeric";
                            // C2 uses the current culture's currency symbol in the visible text,
                            // while data-prefix is fixed to "R$ ".
                            value = string.Format("{0:C2}", System.Convert.ToDecimal(value));
                        }
                        else if (decimalPrecision != null && decimalMoney == null)
                        {
                            addAttributes["class"] += string.Format(" {0}", "decimal");
                            addAttributes["data-prefix"] = "";
                            addAttributes["inputmode"] = "numeric";
                            // The format string is built from Scale; for example, Scale 3 gives
                            // "{0:N3}", so 1.5 shows with three decimal places.
                            value = string.Format("{0:N" + decimalPrecision.Scale + "}", System.Convert.ToDecimal(value));
                        }
                        else if (decimalPrecision != null && decimalMoney != null)
                        {
                            addAttributes["class"] += string.Format(" {0}", "moeda");
                            addAttributes["data-prefix"] = "R$ ";
                            addAttributes["inputmode"] = "numeric";
                            value = string.Format("{0:C" + decimalPrecision.Scale + "}", System.Convert.ToDecimal(value));
                        }

                        // These attributes are shared by all four non-integer cases. The
                        // separators are fixed to "." and ",", whatever the server culture. The
                        // precision is Scale, or 2 when DecimalPrecision is absent.
                        addAttributes["style"] = "text-align:right";
                        addAttributes["data-thousands"] = ".";
                        addAttributes["data-decimal"] = ",";
                        addAttributes["data-precision"] = decimalPrecision != null ? decimalPrecision.Scale.ToString() : "2";
                    }
                }
                else if (typeMetadata == typeof(long) || typeMetadata == typeof(long?))
                {
                    // A long gets only styling; its value keeps the plain ToString() text.
                    addAttributes["class"] += string.Format(" {0}", "number");
                    addAttributes["style"] = "text-align:right";
                    addAttributes["inputmode"] = "numeric";
                }
                else if (typeMetadata == typeof(DateTime) || typeMetadata == typeof(DateTime?))
                {
                    // Both DateTime paths return at once, so the StringLength, email and password
                    // checks below never apply to dates. A member marked Hora keeps its raw
                    // ToString() text inside the time template.
                    if (expressionMember.Member.GetCustomAttributes(typeof(Hora), false).FirstOrDefault() is Hora)
                    {
                        field = InputExtensions.TextBox(htmlHelper, ExpressionHelper.GetExpressionText(expression), value, addAttributes);

                        return MvcHtmlString.Create(
                            string.Format(EditorFieldHora, colunCss, labelHtml.ToHtmlString(), field.ToHtmlString()));
                    }
                    else
                    {
                        // The value is parsed with the current culture and shown as
                        // day/month/year; an empty value is left empty.
                        if (!string.IsNullOrEmpty(value))
                            value = string.Format("{0:dd/MM/yyyy}", System.Convert.ToDateTime(value));

                        field = InputExtensions.TextBox(htmlHelper, ExpressionHelper.GetExpressionText(expression), value, addAttributes);

                        return MvcHtmlString.Create(
                            string.Format(EditorFieldDate, colunCss, labelHtml.ToHtmlString(), field.ToHtmlString()));
                    }
                }

                // Campo Texto longo
                if (maxLengthAttribs != null && maxLengthAttribs.MaximumLength > 255)
                {
                    // This is reached for strings, decimals, longs and every other type that is
                    // not bool, enum or DateTime.
                    addAttributes["rows"] = rows;
                    field = TextAreaExtensions.TextArea(htmlHelper, ExpressionHelper.GetExpressionText(expression), value, addAttributes);
                }
                else
                {
                    // The email check is a case-insensitive substring match on the description
                    // text, and it takes priority over ehPassword.
                    if (descriptionAttribute != null &&
                        (descriptionAttribute.Description.ToLower().Contains("email") || descriptionAttribute.Description.ToLower().Contains("e-mail")))
                    {
                        addAttributes["type"] = "email";
                    }
                    else if (ehPassword)
                    {
                        addAttributes["type"] = "password";
                    }
                    field = InputExtensions.TextBox(htmlHelper, ExpressionHelper.GetExpressionText(expression), value, addAttributes);
                }
            }

            return MvcHtmlString.Create(string.Format(EditorField, colunCss, labelHtml.ToHtmlString(), field.ToHtmlString()));
        }

        /// <summary>
        /// This overload always renders the supplied list as a drop-down. There is no type
        /// dispatch, no maxlength and no value formatting. The ehSelect flag adds the "select2"
        /// class and a full width style, and a non-empty acaoRefresh adds a refresh button.
        /// </summary>
        public static MvcHtmlString EditorFieldFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper,
                        Expression<Func<TModel, TProperty>> expression, IEnumerable<SelectListItem> lista, string acaoRefresh = "", Width width = Width.Three,
                        string labelField = "", bool customOrder = false, bool underline = false, bool ehSelect = false)
        {
            string colunCss = WidthExtensions.ToSpanString(width);

            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            Type typeMetadata = metadata.GetNonNullableModelType();
            var expressionMember = expression.Body as MemberExpression;

            DescriptionAttribute descriptionAttribute = (expressionMember.Member.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault()) as DescriptionAttribute;
            metadata.Description = descriptionAttribute != null ? descriptionAttribute.Description : null;

            if (metadata.Description != null && string.IsNullOrEmpty(labelField))
                labelField = metadata.Description;

            Dictionary<string, object> label = new Dictionary<string, object>
            {
                { "class", "control-label" }
            };

            // Same label rule as the first overload: explicit text, otherwise the metadata's
            // display name.
            MvcHtmlString labelHtml = string.IsNullOrEmpty(labelField) ? LabelExtensions.LabelFor(htmlHelper, expression, label) : LabelExtensions.LabelFor(htmlHelper, expression, labelField, label);

            Dictionary<string, object> addAttributes = new Dictionary<string, object>()
            {
                { "class", "form-control" },
            };

            MvcHtmlString field;
            if (ehSelect)
            {
                addAttributes["class"] += string.Format(" {0}", "select2");
                addAttributes["style"] = string.Format(" {0}", "width: 100%;");
            }

            if (metadata.Description != null)
            {
                addAttributes["title"] = metadata.Description;
                addAttributes["placeholder"] = metadata.Description;
            }

            var attrLetraMaiusculaAttribs = expressionMember.Member.GetCustomAttributes(typeof(LetraMaiuscula), false).FirstOrDefault() as LetraMaiuscula;
            if (attrLetraMaiusculaAttribs != null)
            {
                addAttributes["class"] += string.Format(" {0}", "letraMaiuscula");
            }

            // Same binding format as the first overload, taken from the expression text.
            string bind = string.Format("value: {0}", ExpressionHelper.GetExpressionText(expression));
            addAttributes["data-bind"] = bind;

            // Carregando Combos 
            field = SelectExtensions.DropDownListFor(htmlHelper, expression, lista.ToList(), addAttributes);

            // acaoRefresh is inserted as-is into the button's onclick as a function name followed
            // by "();".
            if (string.IsNullOrEmpty(acaoRefresh))
            {
                return MvcHtmlString.Create(string.Format(EditorField, colunCss, labelHtml.ToHtmlString(), field.ToHtmlString()));
            }
            else
            {
                return MvcHtmlString.Create(string.Format(EditorFieldLookup, colunCss, labelHtml.ToHtmlString(), field.ToHtmlString(), acaoRefresh));
            }
        }

        #endregion EditorField
    }

    /// <summary>
    /// Resolves the reflection member behind an expression: a property, field or other member for
    /// member access, or the MethodInfo for a method call, with one unary node (such as a Convert)
    /// unwrapped first.
    /// </summary>
    public static class ExpressionExtensions
    {
        /// <summary>
        /// Holds the PropertyInfo of LambdaExpression.Body, taken from the lambda e =&gt; e.Body.
        /// GetMemberInfo uses it to read Body from any Expression&lt;TDelegate&gt; without knowing
        /// TDelegate.
        /// </summary>
        private static readonly System.Reflection.PropertyInfo BodyInfo =
            ((System.Linq.Expressions.MemberExpression)((System.Linq.Expressions.Expression<Func<System.Linq.Expressions.Expression<object>, System.Linq.Expressions.Expression>>)(e => e.Body)).Body).Member as System.Reflection.PropertyInfo;

        /// <summary>
        /// Unwraps at most one UnaryExpression, for example the boxing Convert in m =&gt;
        /// (object)m.Id. It then casts to the requested node type and returns null when the node is
        /// of another kind.
        /// </summary>
        internal static TResultExpression HandleUnary<TResultExpression>(this System.Linq.Expressions.Expression expression) where TResultExpression : System.Linq.Expressions.Expression
        {
            var unaryExpression = expression as System.Linq.Expressions.UnaryExpression;
            return (unaryExpression != null ? unaryExpression.Operand : expression) as TResultExpression;
        }

        /// <summary>
        /// Returns null when the member found is not a TInfo, for example a field when a
        /// PropertyInfo is requested.
        /// </summary>
        public static TInfo GetMemberInfo<TInfo>(this System.Linq.Expressions.Expression expression) where TInfo : System.Reflection.MemberInfo
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }

            return GetMemberInfo(expression) as TInfo;
        }

        /// <summary>
        /// There is no null check here, so a null expression throws a NullReferenceException at
        /// GetType.
        /// </summary>
        public static System.Reflection.MemberInfo GetMemberInfo(this System.Linq.Expressions.Expression expression)
        {
            // Only Expression<TDelegate> nodes are generic types, so lambdas are reduced to their
            // Body; any other node is examined as it is.
            if (expression.GetType().IsGenericType)
                expression = BodyInfo.GetValue(expression, null) as System.Linq.Expressions.Expression;

            var memberExpression = expression.HandleUnary<System.Linq.Expressions.MemberExpression>();
            if (memberExpression != null)
            {
                // An instance member is looked up on the static type of the expression it is
                // accessed through, and a static member on its declaring type. First() throws if
                // the lookup finds nothing, and when several members share the name it returns the
                // first one.
                var ownerType = memberExpression.Expression != null ? memberExpression.Expression.Type : memberExpression.Member.DeclaringType;
                return ownerType.GetMember(memberExpression.Member.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
                    | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).First();
            }
            var methodCallExpression = expression.HandleUnary<System.Linq.Expressions.MethodCallExpression>();
            if (methodCallExpression != null)
            {
                // For example, x => x.ToString() returns the MethodInfo of ToString.
                return methodCallExpression.Method;
            }
            // Constants, parameters and any other node kinds give null.
            return null;
        }

        public static System.Reflection.PropertyInfo GetPropertyInfo<TObject, TProperty>(this Expression<Func<TObject, TProperty>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }

            // Body is passed rather than the lambda, so the generic-type branch is skipped. The
            // result is null when the member is a field or the body is a method call.
            return GetMemberInfo<System.Reflection.PropertyInfo>(expression.Body);
        }

        public static System.Reflection.MethodInfo GetMethodInfo<TDelegate>(this Expression<TDelegate> expression)
        {
            // There is no null check on expression. The result is null unless the body, after one
            // unary node is unwrapped, is a method call.
            var methodCallExpression = expression.Body.HandleUnary<System.Linq.Expressions.MethodCallExpression>();
            if (methodCallExpression == null)
            {
                return null;
            }
            return methodCallExpression.Method;
        }
    }
}
