/*
 * Model binder for currency text: it strips the R and $ symbols and parses the rest as a decimal.
 */
using System;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.DataLayer
{
    public class DecimalModelBinder : DefaultModelBinder
    {
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);

            // A zero amount is treated like missing input and returns an empty string, not 0.
            if (valueResult == null || string.IsNullOrEmpty(valueResult.AttemptedValue) || valueResult.AttemptedValue == "R$ 0,00")
            {
                return "";
            }

            var retorno = valueResult.AttemptedValue.Replace("R", "").Replace("$", "").Trim();
            decimal valor;
            // TryParse uses the current culture, which therefore decides how separators are read;
            // a failed parse adds a model error.
            if (!decimal.TryParse(retorno, out valor))
            {
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Valor inválido.");
                return null;
            }
            return valor;
        }
    }
}
