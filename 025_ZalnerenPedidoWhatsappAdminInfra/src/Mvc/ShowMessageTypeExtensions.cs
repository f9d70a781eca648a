/*
 * Maps each ShowMessageType value to a Bootstrap alert CSS class name.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class ShowMessageTypeExtensions
    {

        /// <summary>
        /// Convert Enum para a classe CSS do alerta.
        /// </summary>
        /// <param name="showmessage">Enum Show Type.</param>
        /// <returns>extensao Show type.</returns>
        public static string ToCssClass(this ShowMessageType showmessage)
        {
            string messagetype;
            switch (showmessage)
            {
                case ShowMessageType.Success:
                    messagetype = "alert-success";
                    break;
                case ShowMessageType.Warning:
                    messagetype = "alert-warning";
                    break;
                // Error maps to alert-danger, the class Bootstrap uses for error alerts.
                case ShowMessageType.Error:
                    messagetype = "alert-danger";
                    break;
                case ShowMessageType.Info:
                    messagetype = "alert-info";
                    break;
                // Any value outside the four named cases falls back to alert-info, the same as
                // Info.
                default:
                    messagetype = "alert-info";
                    break;
            }

            return messagetype;
        }
    }
}
