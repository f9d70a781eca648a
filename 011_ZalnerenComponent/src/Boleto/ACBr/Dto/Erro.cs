/*
 * One message entry. Registro.JSON carries an array of these.
 */
namespace Zalneren.Component.Boleto.ACBr.Dto
{
    public class Erro
    {
        public string codigoMensagem { get; set; }
        public string versaoMensagem { get; set; }
        public string codigoRetorno { get; set; }
        public string textoMensagem { get; set; }

    }
}
