/*
 * Translates the two- or three-character text codes and small integer codes read from the
 * application's own data into the matching ACBrLib enum values, for use when a document is filled
 * in through ACBrLib. Every method is a standalone switch with its own fallback. Unknown, empty or
 * null input yields a fixed default value instead of an exception, so callers cannot tell a
 * recognised code from a miss. The class keeps no state, so the methods can be called in any order
 * and from any thread.
 */
using ACBrLib.Core.DFe;
using ACBrLib.NFe;


namespace Zalneren.Componentes.eDoc.ACBr
{
	/// <summary>
	/// Static and stateless, so no instance is created and results depend only on the argument
	/// passed. Callers that must reject bad codes have to validate them before calling, because no
	/// method here signals an unmatched input.
	/// </summary>
	public static class Helper
	{

		#region CST
		/// <summary>
		/// Converte um valor para CSTCofins
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// CSTCofins
		/// </returns>
		public static CSTCofins ToCSTCofins(string valor)
		{
			// String cases match exactly and case-sensitively, with no trimming or zero padding.
			// For example, "1" or " 01" matches no case and falls to the default, so the input
			// must already be the two-digit form.
			switch (valor)
			{
				case "01":
					return CSTCofins.cof01;
				case "02":
					return CSTCofins.cof02;
				case "03":
					return CSTCofins.cof03;
				case "04":
					return CSTCofins.cof04;
				case "05":
					return CSTCofins.cof05;
				case "06":
					return CSTCofins.cof06;
				case "07":
					return CSTCofins.cof07;
				case "08":
					return CSTCofins.cof08;
				case "09":
					return CSTCofins.cof09;
				case "49":
					return CSTCofins.cof49;
				case "50":
					return CSTCofins.cof50;
				case "51":
					return CSTCofins.cof51;
				case "52":
					return CSTCofins.cof52;
				case "53":
					return CSTCofins.cof53;
				case "54":
					return CSTCofins.cof54;
				case "55":
					return CSTCofins.cof55;
				case "56":
					return CSTCofins.cof56;
				case "60":
					return CSTCofins.cof60;
				case "61":
					return CSTCofins.cof61;
				case "62":
					return CSTCofins.cof62;
				case "63":
					return CSTCofins.cof63;
				case "64":
					return CSTCofins.cof64;
				case "65":
					return CSTCofins.cof65;
				case "66":
					return CSTCofins.cof66;
				case "67":
					return CSTCofins.cof67;
				case "70":
					return CSTCofins.cof70;
				case "71":
					return CSTCofins.cof71;
				case "72":
					return CSTCofins.cof72;
				case "73":
					return CSTCofins.cof73;
				case "74":
					return CSTCofins.cof74;
				case "75":
					return CSTCofins.cof75;
				case "98":
					return CSTCofins.cof98;
				case "99":
					return CSTCofins.cof99;
				// Any code outside the listed set, including null, returns cof01. A caller
				// therefore gets the same value for "01" and for "XX", and the two cannot be told
				// apart from the result.
				default:
					return CSTCofins.cof01;
			}
		}

		/// <summary>
		/// Converte um valor para CSTPIS
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// CSTPIS
		/// </returns>
		public static CSTPIS ToCSTPIS(string valor)
		{
			// Follows the same list and the same exact-match rules as ToCSTCofins. Only the enum
			// type and member prefix change, so the two methods should be edited together when
			// codes are added.
			switch (valor)
			{
				case "01":
					return CSTPIS.pis01;
				case "02":
					return CSTPIS.pis02;
				case "03":
					return CSTPIS.pis03;
				case "04":
					return CSTPIS.pis04;
				case "05":
					return CSTPIS.pis05;
				case "06":
					return CSTPIS.pis06;
				case "07":
					return CSTPIS.pis07;
				case "08":
					return CSTPIS.pis08;
				case "09":
					return CSTPIS.pis09;
				case "49":
					return CSTPIS.pis49;
				case "50":
					return CSTPIS.pis50;
				case "51":
					return CSTPIS.pis51;
				case "52":
					return CSTPIS.pis52;
				case "53":
					return CSTPIS.pis53;
				case "54":
					return CSTPIS.pis54;
				case "55":
					return CSTPIS.pis55;
				case "56":
					return CSTPIS.pis56;
				case "60":
					return CSTPIS.pis60;
				case "61":
					return CSTPIS.pis61;
				case "62":
					return CSTPIS.pis62;
				case "63":
					return CSTPIS.pis63;
				case "64":
					return CSTPIS.pis64;
				case "65":
					return CSTPIS.pis65;
				case "66":
					return CSTPIS.pis66;
				case "67":
					return CSTPIS.pis67;
				case "70":
					return CSTPIS.pis70;
				case "71":
					return CSTPIS.pis71;
				case "72":
					return CSTPIS.pis72;
				case "73":
					return CSTPIS.pis73;
				case "74":
					return CSTPIS.pis74;
				case "75":
					return CSTPIS.pis75;
				case "98":
					return CSTPIS.pis98;
				case "99":
					return CSTPIS.pis99;
				// An unlisted or null value falls back to pis01, mirroring the cof01 fallback in
				// ToCSTCofins.
				default:
					return CSTPIS.pis01;
			}
		}

		/// <summary>
		/// Converte um valor para CSTIPI
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// CSTIPI
		/// </returns>
		public static CSTIPI ToCSTIPI(string valor)
		{
			// Case order has no effect on matching, since each label is a distinct constant. "00"
			// is listed first, but the result would be the same in any order.
			switch (valor)
			{
				case "00":
					return CSTIPI.ipi00;
				case "49":
					return CSTIPI.ipi49;
				case "50":
					return CSTIPI.ipi50;
				case "99":
					return CSTIPI.ipi99;
				case "01":
					return CSTIPI.ipi01;
				case "02":
					return CSTIPI.ipi02;
				case "03":
					return CSTIPI.ipi03;
				case "04":
					return CSTIPI.ipi04;
				case "05":
					return CSTIPI.ipi05;
				case "51":
					return CSTIPI.ipi51;
				case "52":
					return CSTIPI.ipi52;
				case "53":
					return CSTIPI.ipi53;
				case "54":
					return CSTIPI.ipi54;
				case "55":
					return CSTIPI.ipi55;
				// Unmatched input returns ipi00, the same value as an explicit "00". For example,
				// "1" (not "01") yields ipi00 rather than ipi01.
				default:
					return CSTIPI.ipi00;
			}
		}

		/// <summary>
		/// Converte um valor para DeterminacaoBaseIcmsST
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// DeterminacaoBaseIcmsST
		/// </returns>
		public static DeterminacaoBaseIcmsST ToDeterminacaoBaseIcmsST(string valor)
		{
			// Takes single-digit strings "0" to "6". Padded forms such as "00" or "01" fall to the
			// default.
			switch (valor)
			{
				case "0":
					return DeterminacaoBaseIcmsST.dbisPrecoTabelado;
				case "1":
					return DeterminacaoBaseIcmsST.dbisListaNegativa;
				case "2":
					return DeterminacaoBaseIcmsST.dbisListaPositiva;
				case "3":
					return DeterminacaoBaseIcmsST.dbisListaNeutra;
				case "4":
					return DeterminacaoBaseIcmsST.dbisMargemValorAgregado;
				case "5":
					return DeterminacaoBaseIcmsST.dbisValorTabelado;
				case "6":
					return DeterminacaoBaseIcmsST.dbsPautaValor;
				// The default repeats the "0" mapping, so any unknown value, for example "7",
				// becomes dbisPrecoTabelado.
				default:
					return DeterminacaoBaseIcmsST.dbisPrecoTabelado;
			}
		}

		/// <summary>
		/// Converte um valor para CSTIcms
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// CSTIcms
		/// </returns>
		public static CSTIcms ToCSTIcms(string valor)
		{
			// Unlike most converters here, this one has a distinct NONE result for empty or
			// unrecognised input. A caller can test for NONE to detect a missing code.
			switch (valor)
			{
				// An empty string is matched explicitly, but the default returns the same NONE.
				// Removing this case would not change the result.
				case "":
					return CSTIcms.NONE;
				case "00":
					return CSTIcms.cst00;
				case "10":
					return CSTIcms.cst10;
				case "20":
					return CSTIcms.cst20;
				case "30":
					return CSTIcms.cst30;
				case "40":
					return CSTIcms.cst40;
				case "41":
					return CSTIcms.cst41;
				case "45":
					return CSTIcms.cst45;
				case "50":
					return CSTIcms.cst50;
				case "51":
					return CSTIcms.cst51;
				case "60":
					return CSTIcms.cst60;
				case "70":
					return CSTIcms.cst70;
				case "80":
					return CSTIcms.cst80;
				case "81":
					return CSTIcms.cst81;
				case "90":
					return CSTIcms.cst90;
				case "02":
					return CSTIcms.cstPart02;
				case "15":
					return CSTIcms.cstPart15;
				case "53":
					return CSTIcms.cstPart53;
				case "61":
					return CSTIcms.cstPart61;
				// Null and any unlisted value, such as "01", also map to NONE.
				default:
					return CSTIcms.NONE;
			}
		}

        /// <summary>
        /// Integer codes 1 to 4 select the purpose. Zero, negative or larger values all return
        /// fnNormal, the same as 1.
        /// </summary>
        public static FinalidadeNFe ToFinalidadeNFe(int valor)
        {
            switch (valor)
            {
                case 1:
                    return FinalidadeNFe.fnNormal;
                case 2:
                    return FinalidadeNFe.fnComplementar;
                case 3:
                    return FinalidadeNFe.fnAjuste;
                case 4:
                    return FinalidadeNFe.fnDevolucao;
                // For example, 0 and 5 both return fnNormal.
                default:
                    return FinalidadeNFe.fnNormal;
            }
        }

		/// <summary>
		/// Converte um valor para FormaPagamento
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// FormaPagamento
		/// </returns>
		public static FormaPagamento ToFormaPagamento(string valor)
		{
			// Codes 06 to 09 and 19 to 89 have no case here. Input such as "06" therefore falls to
			// the default.
			switch (valor)
			{
				case "01":
					return FormaPagamento.fpDinheiro;
				case "02":
					return FormaPagamento.fpCheque;
				case "03":
					return FormaPagamento.fpCartaoDeCredito;
				case "04":
					return FormaPagamento.fpCartaoDeDebito;
				case "05":
					return FormaPagamento.fpCreditoLoja;
				case "10":
					return FormaPagamento.fpValeAlimentacao;
				case "11":
					return FormaPagamento.fpValeRefeicao;
				case "12":
					return FormaPagamento.fpValePresente;
				case "13":
					return FormaPagamento.fpValeCombustivel;
				case "14":
					return FormaPagamento.fpDuplicataMercantil;
				case "15":
					return FormaPagamento.fpBoletoBancario;
				case "16":
					return FormaPagamento.fpDepositoBancario;
				case "17":
					return FormaPagamento.fpPagamentoInstantaneo;
				case "18":
					return FormaPagamento.fpTransferenciaBancaria;
				case "90":
					return FormaPagamento.fpSemPagamento;
				case "99":
					return FormaPagamento.fpOutro;
				// An unknown or null code becomes fpDinheiro, identical to "01". A mistyped
				// payment code is silently recorded as that method.
				default:
					return FormaPagamento.fpDinheiro;
			}
		}

		/// <summary>
		/// Converte um valor para CSOSNIcms
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// CSOSNIcms
		/// </returns>
		public static CSOSNIcms ToCSOSNIcms(string valor)
		{
			// Expects three-digit strings. Empty and unmatched input both yield NONE, matching the
			// behaviour of ToCSTIcms.
			switch (valor)
			{
				case "":
					return CSOSNIcms.NONE;
				case "101":
					return CSOSNIcms.csosn101;
				case "102":
					return CSOSNIcms.csosn102;
				case "103":
					return CSOSNIcms.csosn103;
				case "201":
					return CSOSNIcms.csosn201;
				case "202":
					return CSOSNIcms.csosn202;
				case "203":
					return CSOSNIcms.csosn203;
				case "300":
					return CSOSNIcms.csosn300;
				case "400":
					return CSOSNIcms.csosn400;
				case "500":
					return CSOSNIcms.csosn500;
				case "900":
					return CSOSNIcms.csosn900;
				// For example, "102 " with a trailing space, or "104", returns NONE.
				default:
					return CSOSNIcms.NONE;
			}
		}

		/// <summary>
		/// Converte um valor para OrigemMercadoria
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// OrigemMercadoria
		/// </returns>
		public static ACBrLib.Core.DFe.OrigemMercadoria ToOrigemMercadoria(string valor)
		{
			// Accepts single-digit strings "0" to "8". The return type is written fully qualified,
			// while the case labels use the imported name, and both refer to the same enum.
			switch (valor)
			{
				case "0":
					return OrigemMercadoria.oeNacional;
				case "1":
					return OrigemMercadoria.oeEstrangeiraImportacaoDireta;
				case "2":
					return OrigemMercadoria.oeEstrangeiraAdquiridaBrasil;
				case "3":
					return OrigemMercadoria.oeNacionalConteudoImportacaoSuperior40;
				case "4":
					return OrigemMercadoria.oeNacionalProcessosBasicos;
				case "5":
					return OrigemMercadoria.oeNacionalConteudoImportacaoInferiorIgual40;
				case "6":
					return OrigemMercadoria.oeEstrangeiraImportacaoDiretaSemSimilar;
				case "7":
					return OrigemMercadoria.oeEstrangeiraAdquiridaBrasilSemSimilar;
				case "8":
					return OrigemMercadoria.oeNacionalConteudoImportacaoSuperior70;
				// Unknown input such as "9" or "08" maps to oeNacional, the same as "0".
				default:
					return OrigemMercadoria.oeNacional;
			}
		}


		#endregion


		/// <summary>
		/// Converte um valor para MotivoDesoneracaoICMS
		/// </summary>
		/// <param name="valor">
		/// O valor que será convertido
		/// </param>
		/// <returns>
		/// MotivoDesoneracaoICMS
		/// </returns>
		public static MotivoDesoneracaoICMS ToMotivoDesoneracaoICMS(int valor)
		{
			// Codes 1 to 12, 16 and 90 are listed. Gaps such as 13 to 15 fall to the default.
			switch (valor)
			{
				case 1:
					return MotivoDesoneracaoICMS.musTaxi;
				case 2:
					return MotivoDesoneracaoICMS.mumPessPortDefic;
				case 3:
					return MotivoDesoneracaoICMS.musProdutorAgropecuario;
				case 4:
					return MotivoDesoneracaoICMS.musFrotistaLocadora;
				case 5:
					return MotivoDesoneracaoICMS.musDiplomaticoConsular;
				case 6:
					return MotivoDesoneracaoICMS.musAmazoniaLivre;
				case 7:
					return MotivoDesoneracaoICMS.musSuframa;
				case 8:
					return MotivoDesoneracaoICMS.musVendaOrgaosPublicos;
				case 9:
					return MotivoDesoneracaoICMS.musOutros;
				case 10:
					return MotivoDesoneracaoICMS.mudes10;
				case 11:
					return MotivoDesoneracaoICMS.mudes11;
				case 12:
					return MotivoDesoneracaoICMS.mudes12;
				case 16:
					return MotivoDesoneracaoICMS.mudes16;
				case 90:
					return MotivoDesoneracaoICMS.mudes90;
				// The fallback is musTaxi, so 0, 13 or any unlisted integer gives the same result
				// as 1.
				default:
					return MotivoDesoneracaoICMS.musTaxi;
			}
		}

		/// <summary>
		/// Converte um valor para ModalidadeFrete
		/// </summary>
		/// <param name="valor">
		/// O valor que será convertido
		/// </param>
		/// <returns>
		/// ModalidadeFrete
		/// </returns>
		public static ModalidadeFrete ToModalidadeFrete(int valor)
		{
			// Zero is not a listed case, so it reaches the default.
			switch (valor)
			{
				case 1:
					return ModalidadeFrete.mfPorContaEmitente;
				case 2:
					return ModalidadeFrete.mfPorContaDestinatario;
				case 3:
					return ModalidadeFrete.mfPorContaTerceiros;
				case 4:
					return ModalidadeFrete.mfProprioPorContaRemetente;
				case 5:
					return ModalidadeFrete.mfProprioPorContaDestinatario;
				// mfSemFrete is returned only from here. It covers 0, 6 and above, and negatives,
				// so it can never be selected by a specific code.
				default:
					return ModalidadeFrete.mfSemFrete;
			}
		}

		/// <summary>
		/// Converte um valor para PresencaComprador
		/// </summary>
		/// <param name="valor">
		/// O valor que será convertido
		/// </param>
		/// <returns>
		/// PresencaComprador
		/// </returns>
		public static PresencaComprador ToPresencaComprador(int valor)
		{
			// Handles 0 to 5 and 9. The value 0 is listed explicitly and also serves as the
			// fallback result.
			switch (valor)
			{
				case 0:
					return PresencaComprador.pcNao;
				case 1:
					return PresencaComprador.pcPresencial;
				case 2:
					return PresencaComprador.pcInternet;
				case 3:
					return PresencaComprador.pcTeleatendimento;
				case 4:
					return PresencaComprador.pcEntregaDomicilio;
				case 5:
					return PresencaComprador.pcPresencialForaEstab;
				case 9:
					return PresencaComprador.pcOutros;
				// For example, 6, 7 or -1 return pcNao, the same as 0.
				default:
					return PresencaComprador.pcNao;
			}
		}

        /// <summary>
        /// Integer codes 1 to 12 map one-to-one in order. The member for 4 is spelled tiviAerea as
        /// declared by the library enum.
        /// </summary>
        public static TipoViaTransp ToTipoViaTransp(int valor)
        {
            switch (valor)
            {
                case 1:
                    return TipoViaTransp.tviMaritima;
                case 2:
                    return TipoViaTransp.tviFluvial;
                case 3:
                    return TipoViaTransp.tviLacustre;
                case 4:
                    return TipoViaTransp.tiviAerea;
                case 5:
                    return TipoViaTransp.tviPostal;
                case 6:
                    return TipoViaTransp.tviFerroviaria;
                case 7:
                    return TipoViaTransp.tviRodoviaria;
                case 8:
                    return TipoViaTransp.tviConduto;
                case 9:
                    return TipoViaTransp.tviMeiosProprios;
                case 10:
                    return TipoViaTransp.tviEntradaServicoAmbienteFazenda;
                case 11:
                    return TipoViaTransp.tviOutros;
                case 12:
                    return TipoViaTransp.tviEmMaos;
                // Zero, 13 or any other unlisted value returns tviMaritima, indistinguishable from
                // an explicit 1.
                default:
                    return TipoViaTransp.tviMaritima;
            }
        }

		/// <summary>
		/// Converte um valor para IndicadorPagamento
		/// </summary>
		/// <param name="valor">
		/// O valor que será convertido
		/// </param>
		/// <returns>
		/// IndicadorPagamento
		/// </returns>
		public static IndicadorPagamento ToIndicadorPagamento(int valor)
		{
			// Only 1 to 3 are listed. ipPagamentoVista has no case of its own and is reached only
			// through the default.
			switch (valor)
			{
				case 1:
					return IndicadorPagamento.ipPagamentoAPrazo;
				case 2:
					return IndicadorPagamento.ipPagamentoOutros;
				case 3:
					return IndicadorPagamento.ipSemPagamento;
				// For example, 0 and 4 both give ipPagamentoVista.
				default:
					return IndicadorPagamento.ipPagamentoVista;
			}
		}
		

		/// <summary>
		/// Converte um valor para TipoEmissao
		/// </summary>
		/// <param name="valor">
		/// A string com o valor que será convertido
		/// </param>
		/// <returns>
		/// TipoEmissao
		/// </returns>
		public static TipoEmissao ToTipoEmissao(string valor)
		{
			// The variable is pre-set to teNormal, so the switch needs no default branch.
			// Unmatched or null input, such as "0" or "10", leaves this initial value in place.
			TipoEmissao retorno = TipoEmissao.teNormal;
			// Each case assigns the result and breaks instead of returning, and every path leaves
			// through the single return below. Codes "1" to "9" are single digits without zero
			// padding.
			switch (valor)
			{
				case "1":
					retorno = TipoEmissao.teNormal;
					break;
				case "2":
					retorno = TipoEmissao.teContingencia;
					break;
				case "3":
					retorno = TipoEmissao.teContingenciaSCAN;
					break;
				case "4":
					retorno = TipoEmissao.teDPEC;
					break;
				case "5":
					retorno = TipoEmissao.teFSDA;
					break;
				case "6":
					retorno = TipoEmissao.teSVCAN;
					break;
				case "7":
					retorno = TipoEmissao.teSVCRS;
					break;
				case "8":
					retorno = TipoEmissao.teSVCSP;
					break;
				case "9":
					retorno = TipoEmissao.teOffLine;
					break;
			}

			// Returns either the value set by a matched case or the teNormal initial value, so a
			// normal emission and an unrecognised code look the same to the caller.
			return retorno;
		}
	}
}
