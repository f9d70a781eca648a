#region Using directives

using Newtonsoft.Json;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

#endregion

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        /// <summary>
        /// Define os dados do ICMS de acordo com o CST
        /// </summary>
        /// <param name="emitCrt">CRT do emitente da Nota</param>
        /// <param name="produto">Produto</param>
        private void SetIcms(int emitCrt, Zalneren.Componentes.eDoc.Dto.Nota nota, Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            string strIteTribOrig = string.Empty, strIteTribCST = string.Empty;

            // Simples Nacional issuers (CRT 1) report a CSOSN rather than a CST, taken from
            // IteTribSn. An item with CodigoAnp set falls to the else branch and reports a
            // two-digit CST from IteTrib, even under CRT 1. The same condition picks the field
            // name further down, so both checks must stay identical.
            if (emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp))
            {
                // The first character is always the origin. IteTribSn must hold at least three
                // characters, or Substring throws.
                strIteTribOrig = produto.IteTribSn.Substring(0, 1);
                // Longer values carry a three-digit CSOSN: "0101" gives origin "0" and CSOSN
                // "101". A three-character value keeps two digits: "060" gives "60", which matches
                // the two-digit cases of the switch below.
                strIteTribCST = produto.IteTribSn.Length > 3 ? produto.IteTribSn.Substring(1, 3) : produto.IteTribSn.Substring(1, 2);
            }
            else
            {
                // IteTrib must hold at least three characters. "010" gives origin "0" and CST
                // "10"; any character after the third is ignored.
                strIteTribOrig = produto.IteTrib.Substring(0, 1);
                strIteTribCST = produto.IteTrib.Substring(1, 2);
            }

            // N11 - origem

            DataSetX.SetCampo($"{"orig_N11"}={strIteTribOrig}");

            // N12 - CST  / N12a - CSOSN

            DataSetX.SetCampo($"{(emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp) ? "CSOSN_N12a" : "CST_N12")}={strIteTribCST}");

            // Valores

            switch (strIteTribCST)
            {
                // The CST or CSOSN text picks which value fields are written. A code with no case
                // here, or with extra spaces, gets only its origin and code and no value fields.
                case "00":

                    SetValoresIcms00(produto, DataSetX, config);

                    break;

                case "10":

                    SetValoresIcms10(produto, DataSetX, config);

                    break;

                case "20":

                    SetValoresIcms20(produto, DataSetX, config);

                    break;

                case "30":

                    SetValoresIcms30(produto, DataSetX, config);

                    break;

                case "40":

                    // CSTs 40, 41 and 50 share one writer, which only reports exempted values.
                    SetValoresIcms40(nota, produto, DataSetX, config);

                    break;

                case "41":

                    SetValoresIcms40(nota, produto, DataSetX, config);

                    break;

                case "50":

                    SetValoresIcms40(nota, produto, DataSetX, config);

                    break;

                case "51":

                    SetValoresIcms51(produto, DataSetX, config);

                    break;

                case "60":

                    SetValoresIcms60(produto, DataSetX, config);

                    break;

                case "61":

                    SetValoresIcms61(produto, DataSetX, config);

                    break;

                case "70":

                    SetValoresIcms70(produto, DataSetX, config);

                    break;

                case "90":

                    SetValoresIcms90(produto, DataSetX, config);

                    break;

                case "101":

                    SetValoresIcms101(produto, DataSetX, config);

                    break;

                case "201":

                    SetValoresIcms201(produto, DataSetX, config);

                    break;

                case "202":

                    SetValoresIcms202(produto, DataSetX, config);

                    break;

                case "203":

                    // CSOSN 203 is written by the same method as 202.
                    SetValoresIcms202(produto, DataSetX, config);

                    break;

                case "500":

                    SetValoresIcms500(produto, DataSetX, config);

                    break;

                case "900":

                    SetValoresIcms900(produto, DataSetX, config);

                    break;
            }
        }

        /// <summary>
        /// ICMS fully taxed: base, rate and value with the base mode fixed at 3, plus FCP on layout
        /// version 4 or later.
        /// </summary>
        private void SetValoresIcms00(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                // Unlike the other CSTs, no FCP base (N17a) is written here, only the rate and
                // value.
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// Own ICMS plus ICMS withheld by tax substitution.
        /// </summary>
        private void SetValoresIcms10(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            // N18 -ICMS ST - modBCST - Modalidade de definição da BC do ICMS ST
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");

            //// N19 - pMVAST - Percentual da margem de valor Adicionado do ICMS ST
            if (produto.IcmsSubstLucro > 0) DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");

            // N21 - vBCST - Valor da BC do ICMS ST

            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");

            // N22 - pICMSST - Aliquota do imposto do ICMS ST

            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");

            // N23 - vICMSST - Valor do ICMS ST

            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            // N23a - vBCFCPST / N23b - pFCPST / N23d - vFCPST - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// ICMS with a reduced base. The reduction percentage is always sent, even when it is zero.
        /// </summary>
        private void SetValoresIcms20(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N14 - pRedBC - Percentual da Redução da BC

            DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17a / N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            // N28 - motDesICMS - Motivo da desoneração do ICMS / N28a - valor ICMS desonerado /  N28b - indiDeduzirDesoneração do ICMS

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                // The motive and exempted value are sent only as a pair, and only when both are
                // positive.
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");

                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
            }

            // This flag depends only on the motive being 7, not on the motive and value having
            // been written just above.
            if (produto.motDesICMS == 7) DataSetX.SetCampo($"{"indDeduzDeson_N28b"}={1}");
        }

        /// <summary>
        /// Substitution only. No own-ICMS base, rate or value is sent for this CST.
        /// </summary>
        private void SetValoresIcms30(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N18 -ICMS ST - modBCST - Modalidade de definição da BC do ICMS ST

            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");

            // N19 - pMVAST - Percentual da margem de valor Adicionado do ICMS ST

            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");

            // N21 - vBCST - Valor da BC do ICMS ST

            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");

            // N22 - pICMSST - Aliquota do imposto do ICMS ST

            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");

            // N23 - vICMSST - Valor do ICMS ST

            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            // N23a - vBCFCPST / N23b - pFCPST / N23d - vFCPST - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }

            // N28 - motDesICMS - Motivo da desoneração do ICMS / N28a - valor ICMS desonerado /  N28b - indiDeduzirDesoneração do ICMS

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");

                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
            }

            if (produto.motDesICMS == 7) DataSetX.SetCampo($"{"indDeduzDeson_N28b"}={1}");
        }

        /// <summary>
        /// Fills only the exemption fields. IcmsSuframa takes precedence: when it is positive it is
        /// reported as the exempted value, and vICMSDeson is ignored.
        /// </summary>
        private void SetValoresIcms40(Zalneren.Componentes.eDoc.Dto.Nota nota, Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N27 - vICMSDeson - ICMS CST 40, 41 ou 50 / N28a - vICMSDeson - ICMS CST 40, 41, 50 e 70

            if (produto.IcmsSuframa > 0)
            {
                // From layout version 4 the exempted value goes in N28a; older layouts use N27a.
                // The motive is written in both cases.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual)) DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.IcmsSuframa.FormataDecimalReceita(2)}");
                else DataSetX.SetCampo($"{"vICMSDeson_N27a"}={produto.IcmsSuframa.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");
            }

            else if (produto.vICMSDeson > 0)
            {
                // Reached only when IcmsSuframa is zero or less. The written value is vICMSDeson,
                // and the test is on vICMSDeson as well.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual)) DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
                else DataSetX.SetCampo($"{"vICMSDeson_N27a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");
            }

            // Written whenever the motive is 7, even if neither branch above wrote the motive or
            // the exempted value.
            if (produto.motDesICMS == 7) DataSetX.SetCampo($"{"indDeduzDeson_N28b"}={1}");
        }

        /// <summary>
        /// Deferred ICMS. The reduction, deferral percentage and deferred value are always written,
        /// even when zero.
        /// </summary>
        private void SetValoresIcms51(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N14 - pRedBC - Percentual da Redução da BC

            DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N16a - pICMS - Valor da Operação do ICMS

            DataSetX.SetCampo($"{"vICMSOp_N16a"}={(produto.IcmsValor + produto.icms_valor_diferido).FormataDecimalReceita(2)}");

            // N16b - pDif- Percentual do diferimento

            DataSetX.SetCampo($"{"pDif_N16b"}={produto.icms_perc_diferido.FormataDecimalReceita(2)}");

            // N16c - vICMSDif- Valor do ICMS diferido

            DataSetX.SetCampo($"{"vICMSDif_N16c"}={produto.icms_valor_diferido.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17a / N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// ICMS previously withheld by substitution. The retained base, rate and value are always
        /// written.
        /// </summary>
        private void SetValoresIcms60(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N26 - vBCSTRet...

            DataSetX.SetCampo($"{"vBCSTRet_N26"}={produto.IcmsSubstBaseND.FormataDecimalReceita(2)}");

            // N26a - pST...

            DataSetX.SetCampo($"{"pST_N26a"}={produto.IcmsSubstAliqND.FormataDecimalReceita(2)}");

            // N27 - vICMSSTRet...

            DataSetX.SetCampo($"{"vICMSSTRet_N27"}={produto.IcmsSubstRetidoND.FormataDecimalReceita(2)}");

            // N27a / N27b / N27d - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPSTRet_N27a"}={produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCPSTRet_N27b"}={produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCPSTRet_N27d"}={produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2)}");
            }

            // Always written, after the retained FCP block, even when it is zero.
            DataSetX.SetCampo($"{"vICMSSubstituto_N26b"}={produto.vICMSSubstituto.FormataDecimalReceita(2)}");
        }

        /// <summary>
        /// Single-phase retained ICMS. The quantity and the ad rem rate use four decimals, while
        /// the value uses two.
        /// </summary>
        private void SetValoresIcms61(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N43a - qBCMonoRet

            DataSetX.SetCampo($"{"qBCMonoRet_N43a"}={produto.qBCMonoRet.FormataDecimalReceita(4)}");

            // N44 - adRemICMSRet

            DataSetX.SetCampo($"{"adRemICMSRet_N44"}={produto.adRemICMSRet.FormataDecimalReceita(4)}");

            // N45 - vICMSMonoRet

            DataSetX.SetCampo($"{"vICMSMonoRet_N45"}={produto.vICMSMono.FormataDecimalReceita(2)}");
        }

        /// <summary>
        /// Reduced base combined with substitution, plus the same FCP and exemption rules as CST 10
        /// and 20.
        /// </summary>
        private void SetValoresIcms70(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N14 - pRedBC - Percentual da Redução da BC

            DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17a / N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            // N18 -ICMS ST - modBCST - Modalidade de definição da BC do ICMS ST

            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");

            //// N19 - pMVAST - Percentual da margem de valor Adicionado do ICMS ST
            if (produto.IcmsSubstLucro > 0) DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");

            // N21 - vBCST - Valor da BC do ICMS ST

            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");

            // N22 - pICMSST - Aliquota do imposto do ICMS ST

            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");

            // N23 - vICMSST - Valor do ICMS ST

            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            // N23a - vBCFCPST / N23b - pFCPST / N23d - vFCPST - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }

            // N28 - motDesICMS - Motivo da desoneração do ICMS / N28a - valor ICMS desonerado /  N28b - indiDeduzirDesoneração do ICMS

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");

                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
            }

            if (produto.motDesICMS == 7) DataSetX.SetCampo($"{"indDeduzDeson_N28b"}={1}");
        }

        /// <summary>
        /// Other situations. The reduction percentage is sent only when positive. The value-added
        /// margin is never written here.
        /// </summary>
        private void SetValoresIcms90(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N13 - modBC - Modalidade de definição da BC do ICMS

            DataSetX.SetCampo($"{"modBC_N13"}={3}");

            // N14 - pRedBC - Percentual da Redução da BC

            if (produto.IcmsReducao > 0) DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");

            // N15 - vBC - Valor da BC do ICMS

            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");

            // N16 - pICMS - Aliquota do ICMS

            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");

            // N17 - vICMS - Valor do ICMS

            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");

            // N17a / N17b / N17c - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            // N18 -ICMS ST - modBCST - Modalidade de definição da BC do ICMS ST

            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");

            // N21 - vBCST - Valor da BC do ICMS ST

            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");

            // N22 - pICMSST - Aliquota do imposto do ICMS ST

            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");

            // N23 - vICMSST - Valor do ICMS ST

            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            // N23a - vBCFCPST / N23b - pFCPST / N23d - vFCPST - FCP

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");

                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }

            // N28 - motDesICMS - Motivo da desoneração do ICMS / N28a - valor ICMS desonerado /  N28b - indiDeduzirDesoneração do ICMS

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");

                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
            }

            if (produto.motDesICMS == 7) DataSetX.SetCampo($"{"indDeduzDeson_N28b"}={1}");
        }

        /// <summary>
        /// Simples Nacional with credit: only the credit rate and the credit value are sent.
        /// </summary>
        private void SetValoresIcms101(Zalneren.Componentes.eDoc.Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Zalneren.Componentes.eDoc.Dto.Config config)
        {
            // N29 - pCredSN

            DataSetX.SetCampo($"{"pCredSN_N29"}={produto.AliqCredIcmsSn.FormataDecimalReceita(2)}");

            // N30 vCredICMSSN

            DataSetX.SetCampo($"{"vCredICMSSN_N30"}={produto.VlrCredIcmsSn.FormataDecimalReceita(2)}");
        }
    }
}
