/*
 * Model binder that turns a posted string into a DateTime: it picks a format from the separators
 * the text contains, then splits the text and builds the value by hand.
 */
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.DataLayer
{
    public class DateTimeModelBinder : DefaultModelBinder
    {
        /// <summary>
        /// Accepts dd/MM/yyyy, HH:mm:ss, yyyy-MM-dd, or "dd/MM/yyyy HH:mm:ss", and returns null
        /// for missing or empty input.
        /// </summary>
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);

            if (valueResult == null || string.IsNullOrEmpty(valueResult.AttemptedValue))
            {
                return null;
            }

            DateTime result;
            string[] valores = valueResult.AttemptedValue.Split(' ');
            // The tests run in order: a slash with no colon means parts[2] is the year, parts[1]
            // the month and parts[0] the day.
            if (valueResult.AttemptedValue.Contains('/') && !valueResult.AttemptedValue.Contains(':'))
            {
                string[] parts = valores[0].Split('/');
                result = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[0]));
            }
            else if (valueResult.AttemptedValue.Contains(':') && !valueResult.AttemptedValue.Contains('/'))
            {
                // A bare time such as 14:30:00 gets a fixed date part of year 1900, month 1, day
                // 1.
                string[] parts = valores[0].Split(':');
                result = new DateTime(1900, 1, 1, Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]));
            }
            else if (valueResult.AttemptedValue.Contains('-') && !valueResult.AttemptedValue.Contains(':'))
            {
                // Dashes with no colon are read year first, then month, then day.
                string[] parts = valores[0].Split('-');
                result = new DateTime(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]));
            }
            else
            {
                // Any other input, usually a slash date followed by a colon time, is split on the
                // space into valores[0] (the date) and valores[1] (the time); Convert.ToInt32 or
                // the DateTime constructor throws on any other shape.
                string[] parts = valores[0].Split('/');
                string[] parts1 = valores[1].Split(':');
                result = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[0]), Convert.ToInt32(parts1[0]), Convert.ToInt32(parts1[1]), Convert.ToInt32(parts1[2]));
            }

            return result;
        }
    }
}
