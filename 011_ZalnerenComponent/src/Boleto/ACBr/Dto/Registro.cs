/*
 * A flat result record of strings and ints, plus JSON, an array of Erro. Dates and times such as
 * ControleData, ControleHora and Header_Data_Hora are kept as strings, so no parsing happens here.
 * The int fields HTTPResultCode, Header_Agencia, Header_Indice, IndicadorContinuidade and
 * ProximoIndice read 0 until set, and JSON is null until assigned.
 */
namespace Zalneren.Component.Boleto.ACBr.Dto
{
    public class Registro
    {
        public string CodRetorno { get; set; }
        public string ControleCodRetorno { get; set; }
        public string ControleData { get; set; }
        public string ControleHora { get; set; }
        public string ControleNSU { get; set; }
        public string ControleOriRetorno { get; set; }
        public string ControleRetorno { get; set; }
        public string Excecao { get; set; }
        public int HTTPResultCode { get; set; }
        public int Header_Agencia { get; set; }
        public string Header_Autenticacao { get; set; }
        public string Header_CNPJCPF_Beneficiario { get; set; }
        public string Header_Data_Hora { get; set; }
        public string Header_Id_Origem { get; set; }
        public string Header_Id_Processo { get; set; }
        public int Header_Indice { get; set; }
        public string Header_Operacao { get; set; }
        public string Header_Sistema_Origem { get; set; }
        public string Header_Usuario { get; set; }
        public string Header_Usuario_Servico { get; set; }
        public string Header_Versao { get; set; }
        public string IDCodBarras { get; set; }
        public string IDLinhaDig { get; set; }
        public string IDNossoNum { get; set; }
        public string IDURL { get; set; }
        public int IndicadorContinuidade { get; set; }
        /// <summary>
        /// This reuses Erro, so each entry has the four message fields.
        /// </summary>
        public Erro[] JSON { get; set; }
        public string MsgRetorno { get; set; }
        public string OriRetorno { get; set; }
        public int ProximoIndice { get; set; }
    }
}
