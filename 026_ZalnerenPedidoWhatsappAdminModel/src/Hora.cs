/*
 * Declares Hora, an empty marker attribute for properties, which is used on the Abre and Fecha
 * properties of HorarioFuncionamento.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Hora : System.Attribute { }
}
