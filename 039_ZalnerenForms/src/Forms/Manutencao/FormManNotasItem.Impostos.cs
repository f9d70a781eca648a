/*
 * Calculates an invoice item's taxes and fills the item form's tax editors with the results.
 * setAtualizarImpostos picks a destination state from the invoice, passes it with the invoice,
 * branch, item and amount data to TributacaoBLL.getCalculoImpostos, and reads the first result
 * entry. When that entry has a formula above zero, NotasBLL first updates itemNota from it, and
 * then each ICMS, PIS, COFINS, ISS, IPI, CFOP and sharing editor gets the calculated value or
 * keeps its own. With no formula, a warning is shown instead and no editor changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using Zalneren.Forms;
using Zalneren.BLL;
using FileHelpers;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        /// <summary>
        /// The flag decides whether editors that are tab stops keep what they hold. Only
        /// SqlException is caught, so any other exception goes back to the caller.
        /// </summary>
        private void setAtualizarImpostos(bool atualizarCamposEditaveis)
        {
            // These group box defaults are set before the try, so they apply whether the
            // calculation succeeds, finds no formula or throws.
            gb_SubstituicaoTributaria.Visible = true;
            gb_SubstituicaoTributariaND.Visible = false;

            try
            {
                // Stays 0 when no branch below matches: not model 65, no creditor municipality for
                // model 70, and an empty or null PessoaUf.
                var estado = 0;

                // The branches are tried in order. Model 65 uses the branch's own state, model 70
                // with a creditor municipality uses that municipality's state, and otherwise the
                // person's state abbreviation is trimmed and looked up.
                if (nota.TnoHandle != null && nota.TnoHandle.ModeloDocto == 65)  //Nota de Saída ao Consumidor (NFCe)
                    estado = nota.FilHandle.CidHandle.UfHandle.Handle;
                else if (nota.TnoHandle != null && nota.MunicipioCredor != null && nota.TnoHandle.Modelo.Handle == 70)  //Cte
                    estado = nota.MunicipioCredor.UfHandle.Handle;
                else if (!String.IsNullOrEmpty(nota.PessoaUf))
                    estado = new UfBLL().GetUfPorSigla(nota.PessoaUf.Trim()).Handle;

                // Missing references are sent as 0: no application tributation, no item, no
                // person, no document model or no creditor municipality. With no item the quantity
                // is also 0. Surcharge and other charges are added into one argument. DataEmissao
                // is read with .Value, so the issue date must be set.
                listaImpostos = TributacaoBLL.getCalculoImpostos(_modelo, (nota.TnoHandle != null && nota.TnoHandle.TribAplicHandle != null) ? nota.TnoHandle.TribAplicHandle.Handle : 0,
                    nota.FilHandle.Handle, nota.FilHandle.CidHandle.UfHandle.Handle, estado, (_Item != null) ? _Item.Handle : 0, (nota.PesHandle != null) ? nota.PesHandle.Handle : 0, (decimal)edtTotal.EditValue,
                    getRatDesconto(), getRatAcrescimo() + getRatOutros(), getRatFrete(), getRatSeguro(), nota.DataEmissao.Value, (nota.TnoHandle == null) ? 0 : nota.TnoHandle.ModeloDocto,
                    (nota.MunicipioCredor != null) ? nota.MunicipioCredor.Handle : 0, (_Item != null) ? ((_Item.ItesHandle != null) ? _Item.ItesHandle.Handle : 0 ) : 0, (_Item != null) ? (decimal)edtQuantidade.EditValue : 0);

                // Only the first entry is used, so the call must return at least one. A formula of
                // 0 or less means no tributation table matched.
                if (listaImpostos[0].TRIBUTACAO_FORMULA > 0)
                {
                    // Runs before any editor is filled, so the benefit code, reason and exempted
                    // ICMS copied from itemNota further down see the updated item.
                    new NotasBLL().setAtualizarCamposImpostosItemNota(itemNota, listaImpostos[0], nota.FilHandle.TipoEmpresa);

                    // Each editor follows the same rule. With atualizarCamposEditaveis false and
                    // TabStop true, the editor keeps its value. With the flag true, or TabStop
                    // false, it takes the calculated value. For example, a refresh with false
                    // leaves a tab stop rate of 12 unchanged and overwrites a non tab stop rate.
                    this.edtIcmsAliq.EditValue = (!atualizarCamposEditaveis && this.edtIcmsAliq.TabStop) ? edtIcmsAliq.EditValue : listaImpostos[0].ICMS_ALIQUOTA;
                    this.edtIcmsBase.EditValue = (!atualizarCamposEditaveis && this.edtIcmsBase.TabStop) ? edtIcmsBase.EditValue : listaImpostos[0].ICMS_BASE;
                    this.edtIcmsValor.EditValue = (!atualizarCamposEditaveis && this.edtIcmsValor.TabStop) ? edtIcmsValor.EditValue : listaImpostos[0].ICMS_IMPOSTO;
                    // The CST follows the same test as the other fields: with no full refresh,
                    // the CST keeps its value only when the editor is a tab stop. A "S"
                    // company type shows the CSOSN code in place of the CST.
                    this.edtIcmsCst.EditValue = (!atualizarCamposEditaveis && this.edtIcmsCst.TabStop) ? edtIcmsCst.EditValue : (nota.FilHandle.TipoEmpresa == "S") ? listaImpostos[0].ICMS_CSOSN : listaImpostos[0].ICMS_CST;
                    this.edtIcmsBaseSubst.EditValue = (!atualizarCamposEditaveis && this.edtIcmsBaseSubst.TabStop) ? edtIcmsBaseSubst.EditValue : listaImpostos[0].ICMS_SUBST_BASE;
                    this.edtSubstIcmsAliq.EditValue = (!atualizarCamposEditaveis && this.edtSubstIcmsAliq.TabStop) ? edtSubstIcmsAliq.EditValue : listaImpostos[0].ICMS_SUBST_ALIQ;

                    // Retained ICMS is shown only when the entry's flag for adding it to the note
                    // total equals 1. Any other flag value puts 0, and the keep rule still applies
                    // in both cases.
                    if (listaImpostos[0].ICMS_SUBST_SOMA_TOT_NOTA == 1)
                        this.edtIcmsRetido.EditValue = (!atualizarCamposEditaveis && this.edtIcmsRetido.TabStop) ? edtIcmsRetido.EditValue : listaImpostos[0].ICMS_RETIDO;
                    else
                        this.edtIcmsRetido.EditValue = (!atualizarCamposEditaveis && this.edtIcmsRetido.TabStop) ? edtIcmsRetido.EditValue : 0;


                    // These are the ND counterparts of the substitution base, rate and retained
                    // value, and they are filled the same way.
                    this.edtIcmsBaseSubstND.EditValue = (!atualizarCamposEditaveis && this.edtIcmsBaseSubstND.TabStop) ? edtIcmsBaseSubstND.EditValue : listaImpostos[0].ICMS_SUBST_BASE_ND;
                    this.edtSubstIcmsAliqND.EditValue = (!atualizarCamposEditaveis && this.edtSubstIcmsAliqND.TabStop) ? edtSubstIcmsAliqND.EditValue : listaImpostos[0].ICMS_SUBST_ALIQ_ND;
                    this.edtIcmsRetidoND.EditValue = (!atualizarCamposEditaveis && this.edtIcmsRetidoND.TabStop) ? edtIcmsRetidoND.EditValue : listaImpostos[0].ICMS_SUBST_VALOR_ND;
                    this.edtValorICMSSubstituto.EditValue = (!atualizarCamposEditaveis && this.edtValorICMSSubstituto.TabStop) ? edtValorICMSSubstituto.EditValue : listaImpostos[0].VALOR_ICMS_PROPRIO_SUBSTITUTO;
                    this.edtIcmsIsento.EditValue = (!atualizarCamposEditaveis && this.edtIcmsIsento.TabStop) ? edtIcmsIsento.EditValue : listaImpostos[0].ICMS_ISENTAS;
                    this.edtIcmsOutro.EditValue = (!atualizarCamposEditaveis && this.edtIcmsOutro.TabStop) ? edtIcmsOutro.EditValue : listaImpostos[0].ICMS_OUTRAS;
                    this.edtIcmsSuframa.EditValue = (!atualizarCamposEditaveis && this.edtIcmsSuframa.TabStop) ? edtIcmsSuframa.EditValue : listaImpostos[0].ICMS_SUFRAMA;
                    // These three come straight from itemNota without the keep rule, so they are
                    // always overwritten, even for tab stop editors.
                    this.edtCodigoBeneficio.EditValue = itemNota.NFE_cBenef_I05f;
                    this.edtMotivoBeneficio.EditValue = itemNota.motDesICMS;
                    this.edtIcmsDesonerado.EditValue = itemNota.vICMSDeson;

                    // Called after every substitution editor, normal and ND, has its new value.
                    AtualizarLayoutSubstituicaoTributaria();

                    // PIS, COFINS, ISS and IPI below repeat the keep rule field by field from the
                    // same first entry.
                    this.edtPisAliq.EditValue = (!atualizarCamposEditaveis && this.edtPisAliq.TabStop) ? edtPisAliq.EditValue : listaImpostos[0].PIS_ALIQUOTA;
                    this.edtPisBase.EditValue = (!atualizarCamposEditaveis && this.edtPisBase.TabStop) ? edtPisBase.EditValue : listaImpostos[0].PIS_BASE;
                    this.edtPisValor.EditValue = (!atualizarCamposEditaveis && this.edtPisValor.TabStop) ? edtPisValor.EditValue : listaImpostos[0].PIS_IMPOSTO;
                    this.edtPisCst.EditValue = (!atualizarCamposEditaveis && this.edtPisCst.TabStop) ? edtPisCst.EditValue : listaImpostos[0].PIS_CST;

                    this.edtCofinsAliq.EditValue = (!atualizarCamposEditaveis && this.edtCofinsAliq.TabStop) ? edtCofinsAliq.EditValue : listaImpostos[0].COFINS_ALIQUOTA;
                    this.edtCofinsBase.EditValue = (!atualizarCamposEditaveis && this.edtCofinsBase.TabStop) ? edtCofinsBase.EditValue : listaImpostos[0].COFINS_BASE;
                    this.edtCofinsValor.EditValue = (!atualizarCamposEditaveis && this.edtCofinsValor.TabStop) ? edtCofinsValor.EditValue : listaImpostos[0].COFINS_IMPOSTO;
                    this.edtCofinsCst.EditValue = (!atualizarCamposEditaveis && this.edtCofinsCst.TabStop) ? edtCofinsCst.EditValue : listaImpostos[0].COFINS_CST;


                    this.edtIssAliq.EditValue = (!atualizarCamposEditaveis && this.edtIssAliq.TabStop) ? edtIssAliq.EditValue : listaImpostos[0].ISS_ALIQUOTA;
                    this.edtIssBase.EditValue = (!atualizarCamposEditaveis && this.edtIssBase.TabStop) ? edtIssBase.EditValue : listaImpostos[0].ISS_BASE;
                    this.edtIssValor.EditValue = (!atualizarCamposEditaveis && this.edtIssValor.TabStop) ? edtIssValor.EditValue : listaImpostos[0].ISS_IMPOSTO;

                    this.edtIpiAliq.EditValue = (!atualizarCamposEditaveis && this.edtIpiAliq.TabStop) ? edtIpiAliq.EditValue : listaImpostos[0].IPI_ALIQUOTA;
                    this.edtIpiBase.EditValue = (!atualizarCamposEditaveis && this.edtIpiBase.TabStop) ? edtIpiBase.EditValue : listaImpostos[0].IPI_BASE;
                    this.edtIpiValor.EditValue = (!atualizarCamposEditaveis && this.edtIpiValor.TabStop) ? edtIpiValor.EditValue : listaImpostos[0].IPI_IMPOSTO;
                    this.edtIpiCst.EditValue = (!atualizarCamposEditaveis && this.edtIpiCst.TabStop) ? edtIpiCst.EditValue : listaImpostos[0].IPI_CST;

                    this.edtTribTributacaoFormula.EditValue = (!atualizarCamposEditaveis && this.edtTribTributacaoFormula.TabStop) ? edtTribTributacaoFormula.EditValue : listaImpostos[0].TRIBUTACAO_FORMULA;
                    // The CFOP lookup takes the entry's CFOP unless kept.
                    this.lkpTribCFOP.EditValue = (!atualizarCamposEditaveis && this.lkpTribCFOP.TabStop) ? lkpTribCFOP.EditValue : listaImpostos[0].CFOP;

                    this.edtPartilhaValorUfDestino.EditValue = (!atualizarCamposEditaveis && this.edtPartilhaValorUfDestino.TabStop) ? edtPartilhaValorUfDestino.EditValue : listaImpostos[0].PARTILHA_VALOR_UFDESTINO;
                    this.edtPartilhaValorUfOrigem.EditValue = (!atualizarCamposEditaveis && this.edtPartilhaValorUfOrigem.TabStop) ? edtPartilhaValorUfOrigem.EditValue : listaImpostos[0].PARTILHA_VALOR_UFORIGEM;
                    this.edtPartilhaValorFcpUfDestino.EditValue = (!atualizarCamposEditaveis && this.edtPartilhaValorFcpUfDestino.TabStop) ? edtPartilhaValorFcpUfDestino.EditValue : listaImpostos[0].PARTILHA_VALOR_FCP_UFDESTINO;

                    // Select plus FirstOrDefault reads the same first entry as the indexed reads,
                    // since the list is known to have one here.
                    this.edtCodigoEnquadramentoLegalIPI.EditValue = (!atualizarCamposEditaveis && this.edtCodigoEnquadramentoLegalIPI.TabStop) ? edtCodigoEnquadramentoLegalIPI.EditValue : listaImpostos.Select(x => x.CodigoEnquadramentoLegalIPI).FirstOrDefault();
                    this.edtadRemICMSRet.EditValue = (!atualizarCamposEditaveis && this.edtadRemICMSRet.TabStop) ? edtadRemICMSRet.EditValue : listaImpostos.Select(x => x.adRemICMSRet).FirstOrDefault();
                    this.edtvICMSMono.EditValue = (!atualizarCamposEditaveis && this.edtvICMSMono.TabStop) ? edtvICMSMono.EditValue : listaImpostos.Select(x => x.vICMSMono).FirstOrDefault();
                    this.edtqBCMonoRet.EditValue = (!atualizarCamposEditaveis && this.edtqBCMonoRet.TabStop) ? edtqBCMonoRet.EditValue : listaImpostos.Select(x => x.qBCMonoRet).FirstOrDefault();
                    
                }
                else
                {
                    // No message is shown when the document model is 0. TnoHandle is
                    // null-checked here, as it is everywhere above.
                    if (nota.TnoHandle != null && nota.TnoHandle.ModeloDocto  > 0)
                        ControlMessage.ShowMessage("Não foi encontrada tabela de tributação para calcular os impostos.\n\nVerifique o cadastro de Tributação/Fórmulas ou pelo atalho (Ctrl+F7)");
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The database error text is added after the fixed message. The editors keep
                // whatever was set before the failure.
                ControlMessage.ShowMessageError("Ocorreu um erro ao calcular os Impostos.\n\n" + ex.Message);
            }
        }


    }
}
