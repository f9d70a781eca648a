/*
 * Financial DTOs: a per-person summary of overdue documents and a flat entry record with cheque
 * fields. Each RecpagChequeDto property except AuxProc has a Description attribute with an
 * upper-case, column-style name, which code that reads attributes through reflection can use
 * instead of the property name.
 */
using System;
using System.ComponentModel;
    
namespace Zalneren.Entity.DTO.Financeiro
{
    public class InformacaoFinanceiraPessoaDto
    {
    	public  int QuantidadeDocumentosVencidos { get;set;}
    	/// <summary>
    	/// Nullable, so it can be left without a date, while the count above it always has a value
    	/// and defaults to 0.
    	/// </summary>
    	public  DateTime? VencimentoMaisAntigo { get;set;}
    }
    
    public class RecpagChequeDto
    {
    	[Description("HANDLE")]
    	public  int Handle { get;set;}
    	[Description("DIGITO")]
    	public  string Digito { get;set;}
    	[Description("CONTA")]
    	public  string Conta { get;set;}
    	/// <summary>
    	/// byte? holds 0 to 255 or null, and Impresso and Quant_Parc use the same type.
    	/// </summary>
    	[Description("BLOQUEADO")]
    	public  byte? Bloqueado { get;set;}
    	[Description("TPDOC_HANDLE")]
    	public  int? Tpdoc_Handle { get;set;}
    	[Description("FIL_HANDLE")]
    	public  int? Fil_Handle { get;set;}
    	[Description("HIS_HANDLE")]
    	public  int? His_Handle { get;set;}
    	[Description("HIS_COMPLEMENTO")]
    	public  string His_complemento { get;set;}
    	[Description("DOCPARC")]
    	public  string Docparc { get;set;}
    	[Description("QUANT_PARC")]
    	public  byte? Quant_Parc { get;set;}
    	[Description("DOCUMENTO")]
    	public  string Documento { get;set;}
    	[Description("NOTA_NUMERO")]
    	public  string Nota_Numero { get;set;}
    	[Description("ORIGEM")]
    	public  string Origem { get;set;}
    	[Description("ORIGEM_TIPO")]
    	public  string Origem_Tipo { get;set;}
    	[Description("NTA_HANDLE")]
    	public  int? Nta_Handle { get;set;}
    	/// <summary>
    	/// These five dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue
    	/// rather than null. Of the dates in this class, only Ch_Situacao_Data is nullable.
    	/// </summary>
    	[Description("DATA_LANC")]
    	public  DateTime Data_Lanc { get;set;}
    	[Description("DATA")]
    	public  DateTime Data { get;set;}
    	/// <summary>
    	/// The Description is DATA_EMISSAO but the property is Data_Emmissao, so a match by
    	/// property name and a match by Description compare different strings.
    	/// </summary>
    	[Description("DATA_EMISSAO")]
    	public  DateTime Data_Emmissao { get;set;}
    	[Description("DT_VENC")]
    	public  DateTime Dt_Venc { get;set;}
    	[Description("DT_VENCPREV")]
    	public  DateTime Dt_VencPrev { get;set;}
    	[Description("VALOR")]
    	public  decimal? Valor { get;set;}
    	/// <summary>
    	/// The Description VLR_OUTROS does not follow the property name Valor_Outros.
    	/// </summary>
    	[Description("VLR_OUTROS")]
    	public  decimal? Valor_Outros { get;set;}
    	[Description("CND_HANDLE")]
    	public  int? Cnd_Handle { get;set;}
    	[Description("VALOR_IRRF")]
    	public  decimal? Valor_Irrf { get;set;}
    	[Description("VALOR_INSS")]
    	public  decimal? Valor_Inss { get;set;}
    	[Description("VALOR_ISSQN")]
    	public  decimal? Valor_Issqn { get;set;}
    	[Description("PES_HANDLE")]
    	public  int? Pes_Handle { get;set;}
    	[Description("POR_HANDLE")]
    	public  int? Por_Handle { get;set;}
    	[Description("BAN_HANDLE")]
    	public  int? Ban_Handle { get;set;}
    	[Description("IMPRESSO")]
    	public  byte? Impresso { get;set;}
    	[Description("OBSERVACAO")]
    	public  string Observacao { get;set;}
    	[Description("OS_HANDLE")]
    	public  int? Os_Handle { get;set;}
    	[Description("OS_CODIGOEXTERNO")]
    	public  int? Os_CodigoExterno { get;set;}
    	[Description("SALDO")]
    	public  decimal? Saldo { get;set;}
    	[Description("TPDOC")]
    	public  string Tpdoc { get;set;}
    	[Description("PESSOA")]
    	public  string Pessoa { get;set;}
    	[Description("NR_AUTORIZACAO_CARTAO")]
    	public  string Nr_Autorizacao_Cartao { get;set;}
    	[Description("PORTADOR")]
    	public  string Portador { get;set;}
    	[Description("GRG_HANDLE")]
    	public  int? Grg_Handle { get;set;}
    	[Description("CAT_REDUZIDO")]
    	public  string Cat_Reduzido { get;set;}
    	[Description("CAT_NOME")]
    	public  string Cat_Nome { get;set;}
    	[Description("NFSE_NUMERO")]
    	public  int? Nfse_Numero { get;set;}
    	[Description("CAR_HANDLE")]
    	public  int? Car_Handle { get;set;}
    	/// <summary>
    	/// Unlike the others, this Description is mixed case and identical to the property name.
    	/// </summary>
    	[Description("ValorLiquido")]
    	public  decimal? ValorLiquido { get;set;}
    	/// <summary>
    	/// Ch_Banco is numeric while Ch_Conta and Ch_Cheque are strings, so only the latter two
    	/// keep leading zeros.
    	/// </summary>
    	[Description("CH_BANCO")]
    	public  int? Ch_Banco { get;set;}
    	[Description("CH_CONTA")]
    	public  string Ch_Conta { get;set;}
    	[Description("CH_CHEQUE")]
    	public  string Ch_Cheque { get;set;}
    	[Description("CH_EMITENTE")]
    	public  string Ch_Emitente { get;set;}
    	[Description("CH_EMITENTE_CPF_CNPJ")]
    	public  string Ch_Emitente_Cpf_Cnpj { get;set;}
    	[Description("CH_EMITENTE_FONE")]
    	public  string Ch_Emitente_Fone { get;set;}
    	[Description("CH_SITUACAO")]
    	public  string Ch_Situacao { get;set;}
    	[Description("CH_SITUACAO_DATA")]
    	public  DateTime? Ch_Situacao_Data { get;set;}
    	/// <summary>
    	/// The only property without a Description, so any lookup by Description finds nothing for
    	/// it.
    	/// </summary>
    	public  string AuxProc { get; set; }
    }
}
