/*
 * Maps two-character occurrence codes from a return file to an enum and to a Portuguese
 * description, and loads the result into an IOcorrencia instance. Each constructor calls Carregar,
 * which turns the code into an enum with GetEnumEspecieByCodigo and then picks the description for
 * that enum, while keeping the caller's code string in Codigo. GetCodigoEspecieByEnum does the
 * reverse mapping and is used only by CarregaTodas to build one instance per enum value. Both
 * lookups fall back to the "02" case for anything they do not list, so no input code is rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Bancos.Caixa
{
	/// <summary>
	/// The state this class sets is Codigo and Descricao, written once by Carregar during
	/// construction, so each instance describes a single occurrence.
	/// </summary>
	public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
	{
		//Esse método retorna um código que consta na documentação
		private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
		{
			// Codes are two-character, zero-padded strings. No case produces 10, 11, 15, 16, 18,
			// 21, 22, 29, 31 to 34, 42 or 43.
			switch (especie)
			{
				// The code-to-enum lookup maps "01" back to this value, so its round trip
				// ends here.
				case EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada:
					return "01";
				case EnumOcorrenciaRetorno.EntradaConfirmada:
					return "02";
				case EnumOcorrenciaRetorno.EntradaRejeitada:
					return "03";
				case EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada:
					return "04";
				case EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa:
					return "05";
				case EnumOcorrenciaRetorno.Liquidacao:
					return "06";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto:
					return "07";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto:
					return "08";
				case EnumOcorrenciaRetorno.Baixa:
					return "09";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
					return "12";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
					return "13";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
					return "14";
				case EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado:
					return "17";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
					return "19";
				case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar:
					return "20";
				case EnumOcorrenciaRetorno.RemessaCartorio:
					return "23";
				case EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira:
					return "24";
				case EnumOcorrenciaRetorno.ProtestadoEBaixado:
					return "25";
				case EnumOcorrenciaRetorno.InstrucaoRejeitada:
					return "26";
				case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
					return "27";
				case EnumOcorrenciaRetorno.DebitoTarifasCustas:
					return "28";
				case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
					return "30";
				case EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador:
					return "35";
				case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador:
					return "36";
				case EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador:
					return "37";
				case EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador:
					return "38";
				case EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada:
					return "39";
				case EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada:
					return "40";
				case EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada:
					return "41";
				case EnumOcorrenciaRetorno.EstornoBaixaLiquidacao:
					return "44";
				case EnumOcorrenciaRetorno.AlteracaoDados:
					return "45";
				// An enum value with no case here is written as "02", the same code as
				// EntradaConfirmada, so several values can map to one code.
				default:
					return "02";
			}
		}

		//Retorna o enum correspondente ao código retornado no retorno
		private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
		{
			//Cada código tem um significado diferente
			switch (codigo)
			{
				// Matching is exact and ordinal, so "2", " 02" or "02 " do not match "02" and fall
				// through to the default.
				case "01":
					return EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada;
				case "02":
					return EnumOcorrenciaRetorno.EntradaConfirmada;
				case "03":
					return EnumOcorrenciaRetorno.EntradaRejeitada;
				case "04":
					return EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada;
				case "05":
					return EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa;
				case "06":
					return EnumOcorrenciaRetorno.Liquidacao;
				case "07":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto;
				case "08":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto;
				case "09":
					return EnumOcorrenciaRetorno.Baixa;
				case "12":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento;
				case "13":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento;
				case "14":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento;
				case "17":
					return EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado;
				case "19":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto;
				case "20":
					return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar;
				case "23":
					return EnumOcorrenciaRetorno.RemessaCartorio;
				case "24":
					return EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira;
				case "25":
					return EnumOcorrenciaRetorno.ProtestadoEBaixado;
				case "26":
					return EnumOcorrenciaRetorno.InstrucaoRejeitada;
				case "27":
					return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;
				case "28":
					return EnumOcorrenciaRetorno.DebitoTarifasCustas;
				case "30":
					return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;
				case "35":
					return EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador;
				case "36":
					return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador;
				case "37":
					return EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador;
				case "38":
					return EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador;
				case "39":
					return EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada;
				case "40":
					return EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada;
				case "41":
					return EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada;
				case "44":
					return EnumOcorrenciaRetorno.EstornoBaixaLiquidacao;
				case "45":
					return EnumOcorrenciaRetorno.AlteracaoDados;
				// Unknown codes, an empty string and null all land here, because a C# switch on a
				// null string takes the default branch. The result is EntradaConfirmada rather
				// than an exception; for example, "99" yields EntradaConfirmada.
				default:
					return EnumOcorrenciaRetorno.EntradaConfirmada;
			}
		}

		//Método que carrega o objeto com os dados passados de acordo com o código
		private void Carregar(string idCodigo)
		{
			try
			{
				// The enum only selects the description, and Codigo is later set from idCodigo
				// itself, not from a canonical code. For example, Carregar("99") maps to
				// EntradaConfirmada, so Codigo becomes "99" while Descricao reads "Entrada
				// confirmada".
				var especie = GetEnumEspecieByCodigo(idCodigo);

				// Each value GetEnumEspecieByCodigo can return has its own case below, and each
				// case assigns Codigo first and then Descricao.
				switch (especie)
				{
					case EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada:
						Codigo = idCodigo;
						Descricao = "Solicitação de impressão de títulos confirmada";
						break;
					case EnumOcorrenciaRetorno.EntradaConfirmada:
						Codigo = idCodigo;
						Descricao = "Entrada confirmada";
						break;
					case EnumOcorrenciaRetorno.EntradaRejeitada:
						Codigo = idCodigo;
						Descricao = "Entrada rejeitada";
						break;
					case EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada:
						Codigo = idCodigo;
						Descricao = "Transferência de carteira/entrada";
						break;
					case EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa:
						Codigo = idCodigo;
						Descricao = "Transferência de carteira/baixa";
						break;
					case EnumOcorrenciaRetorno.Liquidacao:
						Codigo = idCodigo;
						Descricao = "Liquidação";
						break;
					case EnumOcorrenciaRetorno.Baixa:
						Codigo = idCodigo;
						Descricao = "Baixa";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto:
						Codigo = idCodigo;
						Descricao = "Confirmação do Recebimento da Instrução de Desconto ";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto:
						Codigo = idCodigo;
						Descricao = "Confirmação do Recebimento do Cancelamento do Desconto ";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
						Codigo = idCodigo;
						Descricao = "Confirmação recebimento instrução de abatimento ";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
						Codigo = idCodigo;
						Descricao = "Confirmação recebimento instrução de cancelamento abatimento";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
						Codigo = idCodigo;
						Descricao = "Confirmação recebimento instrução alteração de vencimento";
						break;
					case EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado:
						Codigo = idCodigo;
						Descricao = "Liquidação após baixa ou liquidação título não registrado";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
						Codigo = idCodigo;
						Descricao = "Confirmação recebimento instrução de  protesto";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar:
						Codigo = idCodigo;
						Descricao = "Confirmação recebimento instrução de sustação/Não Protestar";
						break;
					case EnumOcorrenciaRetorno.RemessaCartorio:
						Codigo = idCodigo;
						Descricao = "Remessa a cartorio ( aponte em cartorio)";
						break;
					case EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira:
						Codigo = idCodigo;
						Descricao = "Retirada de cartorio e manutenção em carteira";
						break;
					case EnumOcorrenciaRetorno.ProtestadoEBaixado:
						Codigo = idCodigo;
						Descricao = "Protestado e baixado ( baixa por ter sido protestado)";
						break;
					case EnumOcorrenciaRetorno.InstrucaoRejeitada:
						Codigo = idCodigo;
						Descricao = "Instrução rejeitada";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
						Codigo = idCodigo;
						Descricao = "Confirmação do pedido de alteração de outros dados";
						break;
					case EnumOcorrenciaRetorno.DebitoTarifasCustas:
						Codigo = idCodigo;
						Descricao = "Debito de tarifas/custas";
						break;
					case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
						Codigo = idCodigo;
						Descricao = "Alteração de Dados Rejeitada ";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador:
						Codigo = idCodigo;
						Descricao = "Confirmação de Inclusão Banco de Pagador";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador:
						Codigo = idCodigo;
						Descricao = "Confirmação de Alteração Banco de Pagador ";
						break;
					case EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador:
						Codigo = idCodigo;
						Descricao = "Confirmação de Exclusão Banco de Pagador ";
						break;
					case EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador:
						Codigo = idCodigo;
						Descricao = "Emissão de Boletos de Banco de Pagador ";
						break;
					case EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada:
						Codigo = idCodigo;
						Descricao = "Manutenção de Pagador Rejeitada ";
						break;
					case EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada:
						Codigo = idCodigo;
						Descricao = "Entrada de Título via Banco de Pagador Rejeitada ";
						break;
					case EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada:
						Codigo = idCodigo;
						Descricao = "Manutenção de Banco de Pagador Rejeitada ";
						break;
					case EnumOcorrenciaRetorno.EstornoBaixaLiquidacao:
						Codigo = idCodigo;
						Descricao = "Estorno de Baixa / Liquidação ";
						break;
					case EnumOcorrenciaRetorno.AlteracaoDados:
						Codigo = idCodigo;
						Descricao = "Alteração de Dados";
						break;
					default:
						Codigo = "0";
						Descricao = "Selecione...";
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure is wrapped with the original kept as InnerException. Because the
				// constructors wrap again, a caller sees this message twice, with the root cause
				// two levels down.
				throw new Exception("Erro ao carregar objeto", ex);
			}
		}

		//Carrega os dados padrão de Entrada confirmada
		public OcorrenciaRetorno()
		{
			try
			{
				// "02" maps to EntradaConfirmada, so a default instance has Codigo "02" and
				// Descricao "Entrada confirmada".
				Carregar("02");
			}
			catch (Exception ex)
			{
				throw new Exception("Erro ao carregar objeto", ex);
			}
		}

		//Carrega os dados default de acordo com o código passado para o método construtor de OcorrenciaRetorno
		public OcorrenciaRetorno(string codigo)
		{
			try
			{
				// No validation happens here. An unknown or null codigo still produces an instance
				// described as "Entrada confirmada", with codigo kept exactly as given.
				Carregar(codigo);
			}
			catch (Exception ex)
			{
				throw new Exception("Erro ao carregar objeto", ex);
			}
		}

		//Retorna todos os enuns de OcorrenciaRetorno
		public static List<IOcorrencia> CarregaTodas()
		{
			try
			{
				new OcorrenciaRetorno();

				// Builds one instance per enum value by converting each value to its code and
				// back. The list therefore follows enum declaration order and can contain
				// duplicates: any unlisted value produces an entry described as
				// "Entrada confirmada".
				var ocorrencias = Enum.GetValues(typeof(EnumOcorrenciaRetorno))
					.Cast<EnumOcorrenciaRetorno>()
					.Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item)))
					.Cast<IOcorrencia>();

				// ToList forces the lazy query to run inside the try, so an exception from any
				// constructor is wrapped here as "Erro ao listar objetos". Without it, the error
				// would surface later, when the caller enumerates the result.
				return ocorrencias.ToList();
			}
			catch (Exception ex)
			{
				// This is the outermost wrap, so a failure inside Carregar ends up three
				// exceptions deep under this message.
				throw new Exception("Erro ao listar objetos", ex);
			}
		}
	}
}
