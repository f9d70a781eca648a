using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Threading;
using System.Web.Mvc;
using Xunit;
using Zalneren.PedidoWhatsapp.Admin.DataLayer;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    /// <summary>The binders that MvcApplication registers for DateTime and Decimal form values.</summary>
    public class ModelBindersTests
    {
        private static object Vincular(IModelBinder binder, string valor)
        {
            var contexto = new ModelBindingContext
            {
                ModelName = "Campo",
                ValueProvider = new NameValueCollectionValueProvider(new NameValueCollection { { "Campo", valor } }, CultureInfo.GetCultureInfo("pt-BR"))
            };
            return binder.BindModel(new ControllerContext(), contexto);
        }

        [Theory]
        [InlineData("25/12/2023", 2023, 12, 25, 0, 0, 0)]
        [InlineData("14:30:15", 1900, 1, 1, 14, 30, 15)]
        [InlineData("2023-12-25", 2023, 12, 25, 0, 0, 0)]
        [InlineData("25/12/2023 08:15:00", 2023, 12, 25, 8, 15, 0)]
        public void Data_e_hora_nas_formas_aceitas(string texto, int ano, int mes, int dia, int hora, int minuto, int segundo)
        {
            Assert.Equal(new DateTime(ano, mes, dia, hora, minuto, segundo), Vincular(new DateTimeModelBinder(), texto));
        }

        [Fact]
        public void Data_vazia_vira_nulo()
        {
            Assert.Null(Vincular(new DateTimeModelBinder(), ""));
        }

        [Fact]
        public void Moeda_brasileira_e_zero()
        {
            var antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal(1234.56m, Vincular(new DecimalModelBinder(), "R$ 1.234,56"));
                Assert.Equal("", Vincular(new DecimalModelBinder(), "R$ 0,00"));
                Assert.Equal("", Vincular(new DecimalModelBinder(), ""));
                // A typed amount that is no number is left to the model's validation.
                Assert.Null(Vincular(new DecimalModelBinder(), "R$ 12a"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }
    }
}
