/*
 * Handles field-exit events on a note-item editing form and copies the form's editors into the
 * item entity. Leaving the quantity, value or discount editors triggers weight, total or
 * commission-table recalculation, and quantity is first checked against the package size of the
 * loaded bar-code item. AtualizarCamposClasse reads every editor into itemNota, along with data
 * from the note, the bar-code item, import fields and apportioned amounts. It then passes the note
 * and item to NotasBLL to fill the fields the user cannot edit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using Zalneren.Util;
using CheckState = System.Windows.Forms.CheckState;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        /// <summary>
        /// When a bar-code item is loaded (Handle above zero), the quantity must be a whole
        /// multiple of its package quantity. With QtdEmbalagem 12, a quantity of 30 leaves
        /// remainder 6 and is rejected, while 36 leaves 0 and passes on to the recalculation.
        /// </summary>
        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            if (_ItemBarra != null && _ItemBarra.Handle > 0)
            {
                decimal? resto = (decimal)edtQuantidade.EditValue % _ItemBarra.QtdEmbalagem;

                if (resto != 0)
                {
                    MessageBox.Show(string.Format("A quantidade informada deve ser multiplo de {0:N0}", _ItemBarra.QtdEmbalagem), "Aviso");
                    // Focus goes back to the quantity editor and the early return skips the
                    // recalculation, so weights and totals are never computed from a rejected
                    // quantity.
                    edtQuantidade.Focus();

                    return;
                }
            }

            // Weights are refreshed before totals. Quantity, value and absolute-discount exits
            // pass 2 to setAtualizarTotais, while the percentage-discount exit passes 1.
            setAtualizarPesos();
            setAtualizarTotais(2);
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            setAtualizarTotais(2);
            // A change in value also refreshes the commission table, which quantity and discount
            // exits do not do.
            setAtualizarTabelaComissao();
        }

        private void edtDesconto_Leave(object sender, EventArgs e)
        {
            // Comparing against the backup value means totals are recomputed only when the
            // discount actually changed. Tabbing through the field without editing leaves the
            // other discount field alone.
            if ((decimal)edtDesconto.EditValue != _bkpDesconto)
                setAtualizarTotais(2);
        }

        private void edtDescontoPerc_Leave(object sender, EventArgs e)
        {
            // Same guard as the absolute discount, but checked against the stored percentage and
            // passing 1 to setAtualizarTotais.
            if ((decimal)edtDescontoPerc.EditValue != _bkpDescontoPerc)
                setAtualizarTotais(1);
        }

        private void edtIcmsBase_Leave(object sender, EventArgs e)
        {
            // The ICMS base, exempt and other editors all share setAtualizarDiferenca, so leaving
            // any one of them refreshes the same difference.
            setAtualizarDiferenca();
        }

        private void edtIcmsIsento_Leave(object sender, EventArgs e)
        {
            setAtualizarDiferenca();
        }

        private void edtIcmsOutro_Leave(object sender, EventArgs e)
        {
            setAtualizarDiferenca();
        }

        private void AtualizarCamposClasse()
        {
            // Divisor used to turn the commission percentage into a fraction when TotComissao is
            // computed below.
            int perc = 100;

            // The item is linked to the current note and takes the note's branch and operation
            // type before any editor values are copied.
            itemNota.NtaHandle = nota;
            itemNota.FilHandle = nota.FilHandle.Handle;
            itemNota.TnoHandle = nota.TnoHandle;
            itemNota.IteHandle = _Item;

            // Package quantity and percentage come from the bar-code item only when one is loaded.
            // Otherwise all three fields are set to null, so values from a previously chosen bar
            // code do not stay on the item.
            if (_ItemBarra != null && _ItemBarra.Handle > 0)
            {
                itemNota.ItemBarra = _ItemBarra;
                itemNota.ItemBarraQtd = _ItemBarra.QtdEmbalagem;
                itemNota.ItemBarraPercAcresDesc = _ItemBarra.PercAcrescDesc;
            }
            else
            {
                itemNota.ItemBarra = null;
                itemNota.ItemBarraQtd = null;
                itemNota.ItemBarraPercAcresDesc = null;
            }

            itemNota.Preco = cbbPreco.EditValue.ToString();
            // Checkbox states are stored as byte flags, 1 when checked and 0 when not.
            itemNota.Abatimento = chkAbatimento.Checked ? (byte)1 : (byte)0;
            itemNota.Irrf = chkIRRF.Checked ? (byte)1 : (byte)0;
            // An empty date editor is stored as null rather than as a default date.
            itemNota.Validade = edtValidade.EditValue != null ? edtValidade.DateTime : (DateTime?)null;
            itemNota.TabHandle = _tabela;

            //Descricao
            itemNota.IteDescricao = edtIteDescricao.Text;
            itemNota.IteComplemento = edtIteComplemento.Text;
            itemNota.IteCf = edtClassifFiscal.Text;
            itemNota.Quantidade = (decimal)edtQuantidade.EditValue;
            itemNota.IteUnid = edtIteUnidade.Text;
            itemNota.QuantPesoBru = (decimal)edtPesoBruto.EditValue;
            itemNota.QuantPesoLiq = (decimal)edtPesoLiquido.EditValue;
            itemNota.QuantVolume = (decimal)edtQtdVolume.EditValue;
            itemNota.Valor = (decimal)edtValor.EditValue;
            itemNota.TribCfop = this.lkpTribCFOP.Text;
            itemNota.IcmsBaseSubst = (decimal)edtIcmsBaseSubst.EditValue;
            itemNota.SubstIcmsAliq = (decimal)edtSubstIcmsAliq.EditValue;
            itemNota.IcmsRetido = (decimal)edtIcmsRetido.EditValue;
            itemNota.IcmsSubstBaseNd = (decimal)edtIcmsBaseSubstND.EditValue;
            itemNota.IcmsSubstAliqNd = (decimal)edtSubstIcmsAliqND.EditValue;
            itemNota.IcmsSubstValorNd = (decimal)edtIcmsRetidoND.EditValue;
            itemNota.vICMSSubstituto = (decimal)edtValorICMSSubstituto.EditValue;
            // A missing benefit code becomes an empty string, and a missing exemption reason
            // becomes 0.
            itemNota.NFE_cBenef_I05f = edtCodigoBeneficio.EditValue == null ? "" : edtCodigoBeneficio.EditValue.ToString();
            itemNota.motDesICMS = (edtMotivoBeneficio.EditValue == null ? 0 : Convert.ToInt32(edtMotivoBeneficio.EditValue));
            itemNota.Subtotal = (decimal)edtSubTotal.EditValue;
            itemNota.IcmsIsento = (decimal)edtIcmsIsento.EditValue;
            itemNota.Desconto = (decimal)edtDesconto.EditValue;
            itemNota.DescPorc = (decimal)edtDescontoPerc.EditValue;
            itemNota.ValorAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            itemNota.IcmsOutro = (decimal)edtIcmsOutro.EditValue;
            itemNota.Total = (decimal)edtTotal.EditValue;
            // The commission comes from the editor only when that editor is visible and has a
            // value. Otherwise the form-level _percComissao is used, which may itself be null.
            itemNota.PercComissao = edtPercComissao.Visible && edtPercComissao.EditValue != null ? (decimal)edtPercComissao.EditValue : _percComissao;
            itemNota.IpiBase = (decimal)edtIpiBase.EditValue;
            itemNota.IpiAliq = (decimal)edtIpiAliq.EditValue;
            itemNota.IpiValor = (decimal)edtIpiValor.EditValue;
            itemNota.IssBase = (decimal)edtIssBase.EditValue;
            itemNota.IssAliq = (decimal)edtIssAliq.EditValue;
            itemNota.IssValor = (decimal)edtIssValor.EditValue;
            itemNota.VlrBasePis = (decimal)edtPisBase.EditValue;
            itemNota.PisAliq = (decimal)edtPisAliq.EditValue;
            itemNota.PisValor = (decimal)edtPisValor.EditValue;
            itemNota.IcmsBase = (decimal)edtIcmsBase.EditValue;
            itemNota.IcmsAliq = (decimal)edtIcmsAliq.EditValue;
            itemNota.IcmsValor = (decimal)edtIcmsValor.EditValue;
            itemNota.VlrBaseCofins = (decimal)edtCofinsBase.EditValue;
            itemNota.CofinsAliq = (decimal)edtCofinsAliq.EditValue;
            itemNota.CofinsValor = (decimal)edtCofinsValor.EditValue;
            itemNota.IcmsSuframa = (decimal)edtIcmsSuframa.EditValue;
            itemNota.CofinsSuframa = (decimal)edtCofinsSuframa.EditValue;
            // The CST text goes to exactly one of two fields: IteTribSn when the branch's
            // TipoEmpresa is "S", or IteTrib otherwise. The other field gets an empty string.
            itemNota.IteTrib = nota.FilHandle.TipoEmpresa == "S" ? "" : edtIcmsCst.Text;
            itemNota.IteTribSn = nota.FilHandle.TipoEmpresa == "S" ? edtIcmsCst.Text : "";
            itemNota.IteTribPis = edtPisCst.Text;
            itemNota.IteTribCofins = edtCofinsCst.Text;
            itemNota.IteTribIpi = edtIpiCst.Text;
            itemNota.PartilhaValorUfDestino = (decimal)edtPartilhaValorUfDestino.EditValue;
            itemNota.PartilhaValorUfOrigem = (decimal)edtPartilhaValorUfOrigem.EditValue;
            itemNota.PartilhaValorFcpUfDestino = (decimal)edtPartilhaValorFcpUfDestino.EditValue;

            // A stock lot is attached only when the item is lot-controlled. Otherwise LteHandle is
            // null, even if a lot was selected earlier.
            itemNota.LteHandle = _Item.Lote ? _loteEstoque : null;
            itemNota.CodigoEnquadramentoLegalIPI = this.edtCodigoEnquadramentoLegalIPI.Text;

            itemNota.pDevol = (decimal)this.edtPercIPIDevol.EditValue;
            itemNota.vIPIDevol = (decimal)this.edtValorIPIDevol.EditValue;
            itemNota.adRemICMSRet = (decimal)this.edtadRemICMSRet.EditValue;
            itemNota.vICMSMono = (decimal)this.edtvICMSMono.EditValue;
            itemNota.qBCMonoRet = (decimal)this.edtqBCMonoRet.EditValue;
            // Each account lookup is resolved against the configured chart handle: PlnHandleFin
            // for the financial accounts and PlnHandle for the accounting accounts, for both the
            // main and the Rec pairs.
            itemNota.LgPctaHandleFin = getHandleConta(this.lkpContaFinanceira, GlobalConfig.Config.PlnHandleFin);
            itemNota.LgPctaHandleCtb = getHandleConta(this.lkpContaContabil, GlobalConfig.Config.PlnHandle);
            itemNota.LgCcHandle = getHandleCCusto();
            itemNota.RlgPctaHandleFin = getHandleConta(this.lkpContaFinanceiraRec, GlobalConfig.Config.PlnHandleFin);
            itemNota.RlgPctaHandleCtb = getHandleConta(this.lkpContaContabilRec, GlobalConfig.Config.PlnHandle);

            itemNota.DescLonga1 = this.edtDescLonga1.Text;
            itemNota.DescLonga2 = this.edtDescLonga2.Text;
            itemNota.DescLonga3 = this.edtDescLonga3.Text;
            itemNota.DescLonga4 = this.edtDescLonga4.Text;
            itemNota.DescLonga5 = this.edtDescLonga5.Text;
            itemNota.DescLonga6 = this.edtDescLonga6.Text;

            itemNota.Receituario = this.edtReceituario.Text;
            itemNota.VolumeRec = (decimal)this.edtVolumeRec.EditValue;
            itemNota.CpfAgronomo = this.lkpCpf.Text;

            // Import fields are read only when the form reports import information. Otherwise
            // every one of them is reset to null or 0, so the item does not keep declaration data
            // from an earlier state.
            if (getPossuiInformacoesDeImportacao())
            {
                itemNota.NfeI19nDI = this.edtNfeI19nDI.Text;
                itemNota.NfeI20dDI = this.edtNfeI20dDI.EditValue != null ? edtNfeI20dDI.DateTime : (DateTime?)null;
                itemNota.NfeI21xLocDesemb = this.edtNfeI21xLocDesemb.Text;
                itemNota.NfeI22UfDesemb = this.edtNfeI22UfDesemb.Text;
                itemNota.NfeI23dDesemb = this.edtNfeI23dDesemb.EditValue != null ? edtNfeI23dDesemb.DateTime : (DateTime?)null;
                // The selected index of the combo is stored as a short, and empty combo text gives
                // 0.
                itemNota.NfeI23aTpViaTransp = string.IsNullOrEmpty(cbbNfeI23aTpViaTransp.Text) ? (short)0 : (short)cbbNfeI23aTpViaTransp.SelectedIndex;
                itemNota.NfeI23bVafrmm = this.edtNfeI23bVafrmm.EditValue != null ? (decimal)this.edtNfeI23bVafrmm.EditValue : 0;
                itemNota.NfeI23cTpIntermedio = string.IsNullOrEmpty(cbbNfeI23cTpIntermedio.Text) ? (short)0 : (short)cbbNfeI23cTpIntermedio.SelectedIndex;
                itemNota.NfeI23dCnpj = this.edtNfeI23dCnpj.Text;
                itemNota.NfeI23eUfTerceiro = this.edtNfeI23eUfTerceiro.Text;
                itemNota.NfeI24cExportador = this.edtNfeI24cExportador.Text;
                // Addition numbers are converted through Int16 and then widened to int, and empty
                // text gives 0.
                itemNota.NfeI26nAdicao = string.IsNullOrEmpty(this.edtNfeI26nAdicao.Text) ? 0 : (int)Convert.ToInt16(this.edtNfeI26nAdicao.EditValue);
                itemNota.NfeI27nSeqAdic = string.IsNullOrEmpty(this.edtNfeI27nSeqAdic.Text) ? 0 : (int)Convert.ToInt16(this.edtNfeI27nSeqAdic.EditValue);
                itemNota.NfeI28cFabricante = this.edtNfeI28cFabricante.Text;
                itemNota.NfeI29vDescDI = this.edtNfeI29vDescDI.EditValue != null ? (decimal)edtNfeI29vDescDI.EditValue : 0;
                itemNota.NfeP02vBC = this.edtNfeP02vBC.EditValue != null ? (decimal)this.edtNfeP02vBC.EditValue : 0;
                itemNota.NfeP03vDespAdu = this.edtNfeP03vDespAdu.EditValue != null ? (decimal)this.edtNfeP03vDespAdu.EditValue : 0;
                itemNota.NfeP04vII = this.edtNfeP04vII.EditValue != null ? (decimal)this.edtNfeP04vII.EditValue : 0;
                itemNota.NfeP05vIOF = this.edtNfeP05vIOF.EditValue != null ? (decimal)this.edtNfeP05vIOF.EditValue : 0;
            }
            else
            {
                itemNota.NfeI19nDI = null;
                itemNota.NfeI20dDI = null;
                itemNota.NfeI21xLocDesemb = null;
                itemNota.NfeI22UfDesemb = null;
                itemNota.NfeI23dDesemb = null;
                itemNota.NfeI23aTpViaTransp = 0;
                itemNota.NfeI23bVafrmm = 0;
                itemNota.NfeI23cTpIntermedio = 0;
                itemNota.NfeI23dCnpj = null;
                itemNota.NfeI23eUfTerceiro = null;
                itemNota.NfeI24cExportador = null;
                itemNota.NfeI26nAdicao = 0;
                itemNota.NfeI27nSeqAdic = 0;
                itemNota.NfeI28cFabricante = null;
                itemNota.NfeI29vDescDI = 0;
                itemNota.NfeP02vBC = 0;
                itemNota.NfeP03vDespAdu = 0;
                itemNota.NfeP04vII = 0;
                itemNota.NfeP05vIOF = 0;
            }

            // Apportioned surcharge, discount, freight, insurance and other amounts come from the
            // form's rateio getters rather than from editors.
            itemNota.RatAcrescimo = getRatAcrescimo();
            itemNota.RatDesconto = getRatDesconto();
            itemNota.RatFrete = getRatFrete();
            itemNota.RatSeguro = getRatSeguro();
            itemNota.RatOutros = getRatOutros();
            // The commission total is the item total times the percentage over 100. For example, a
            // total of 250 with a 4 percent commission gives 250 × 0.04 = 10. When PercComissao is
            // null, the result is null.
            itemNota.TotComissao = itemNota.PercComissao != null ? (decimal)edtTotal.EditValue * (itemNota.PercComissao / perc) : null;
            itemNota.Issqn = nota.TnoHandle.NfIssqn;

            // Runs after every assignment above, so the business layer fills the non-editable item
            // fields from the values just copied.
            new NotasBLL().setAtualizarCamposNaoEditaveisItemNota(nota, itemNota);
        }

    }
}
