/*
 * Four string properties and two ints, Ocorrencia and Versao, which read 0 until set.
 * RetornoConsulta holds one of these.
 */
namespace Zalneren.Component.Boleto.ACBr.Dto
{
    public class Rejeicao
    {
        public string Campo { get; set; }
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public int Ocorrencia { get; set; }
        public string Valor { get; set; }
        public int Versao { get; set; }

    }
}
