/*
 * Fills and recalculates the editors of the form that maintains a single item of a note.
 * AtualizarCamposTela copies the values of itemNota into the DevExpress editors. It builds the one
 * product entry of lkpItem from _Item and _ItemBarra. It turns stored account and cost-centre
 * handles into display text through BLL lookups, and fills the import fields only when
 * getPossuiInformacoesDeImportacao returns true. setAtualizarDiferenca derives the difference
 * field from the total, the value returned by getRatAcrescimo and the ICMS base, exempt and other
 * editors, and zeroes it for models that ModelosBLL reports as complementary. nota, itemNota,
 * _Item and _ItemBarra must all be assigned before AtualizarCamposTela runs, because it
 * dereferences each of them without a null check.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        #region Propriedades

        /// <summary>
        /// The parent note. AtualizarCamposTela uses its Preco as the price when the item has none,
        /// and reads its FilHandle.TipoEmpresa to choose which ICMS CST field to show.
        /// </summary>
        public Zalneren.Entity.Notas nota { get; set; }

        /// <summary>
        /// The item being edited and the source of almost every value written to the editors. It
        /// must be non-null before AtualizarCamposTela is called.
        /// </summary>
        public Zalneren.Entity.ItensNota itemNota { get; set; }

        /// <summary>
        /// The product of the item. Handle greater than zero means it is offered in lkpItem, and a
        /// non-empty Codigo means its AssociadoUnid is shown.
        /// </summary>
        private Zalneren.Entity.Itens _Item;

        /// <summary>
        /// Barcode record of the product. When its Handle is greater than zero, its QtdEmbalagem is
        /// appended to the text of the lkpItem entry.
        /// </summary>
        private Zalneren.Entity.ItensBarra _ItemBarra;

        /// <summary>
        /// Model number passed to ModelosBLL.getIsModeloNotaComplementar to decide whether the
        /// difference is computed or forced to zero.
        /// </summary>
        private int _modelo;

        #endregion

        #region Controls

        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.TextEdit edtIteUnidade;
        private DevExpress.XtraEditors.TextEdit edtClassifFiscal;
        private DevExpress.XtraEditors.TextEdit edtIteComplemento;
        private DevExpress.XtraEditors.TextEdit edtIteDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.TextEdit edtIpiCst;
        private DevExpress.XtraEditors.TextEdit edtIteUnidadeAssoc;
        private DevExpress.XtraEditors.TextEdit edtCofinsCst;
        private DevExpress.XtraEditors.TextEdit edtPisCst;
        private DevExpress.XtraEditors.TextEdit edtIcmsCst;
        private DevExpress.XtraEditors.DateEdit edtValidade;
        private DevExpress.XtraEditors.TextEdit edtDescLonga4;
        private DevExpress.XtraEditors.TextEdit edtDescLonga3;
        private DevExpress.XtraEditors.TextEdit edtDescLonga2;
        private DevExpress.XtraEditors.TextEdit edtDescLonga1;
        private DevExpress.XtraEditors.TextEdit edtDescLonga6;
        private DevExpress.XtraEditors.TextEdit edtDescLonga5;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLoteEstoque;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContaFinanceira;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContaContabilRec;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContaFinanceiraRec;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContaContabil;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.SpinEdit edtPesoLiquido;
        private DevExpress.XtraEditors.SpinEdit edtPesoBruto;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.SpinEdit edtIcmsRetido;
        private DevExpress.XtraEditors.SpinEdit edtIcmsBaseSubst;
        private DevExpress.XtraEditors.SpinEdit edtQtdVolume;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.SpinEdit edtCofinsAliq;
        private DevExpress.XtraEditors.SpinEdit edtPisAliq;
        private DevExpress.XtraEditors.SpinEdit edtCofinsBase;
        private DevExpress.XtraEditors.SpinEdit edtPisBase;
        private DevExpress.XtraEditors.SpinEdit edtCofinsSuframa;
        private DevExpress.XtraEditors.SpinEdit edtIcmsSuframa;
        private DevExpress.XtraEditors.SpinEdit edtCofinsValor;
        private DevExpress.XtraEditors.SpinEdit edtPisValor;
        private DevExpress.XtraEditors.SpinEdit edtIcmsOutro;
        private DevExpress.XtraEditors.SpinEdit edtIcmsIsento;
        private DevExpress.XtraEditors.SpinEdit edtPercComissao;
        private DevExpress.XtraEditors.SpinEdit edtDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.SpinEdit edtSubTotal;
        private DevExpress.XtraEditors.SpinEdit edtIcmsBase;
        private DevExpress.XtraEditors.SpinEdit edtIpiBase;
        private DevExpress.XtraEditors.SpinEdit edtIcmsValor;
        private DevExpress.XtraEditors.SpinEdit edtIpiValor;
        private DevExpress.XtraEditors.SpinEdit edtIcmsAliq;
        private DevExpress.XtraEditors.SpinEdit edtIpiAliq;
        private DevExpress.XtraEditors.CheckEdit chkIRRF;
        private DevExpress.XtraEditors.CheckEdit chkAbatimento;
        private DevExpress.XtraEditors.SpinEdit edtDiferenca;
        private DevExpress.XtraEditors.SpinEdit edtIssValor;
        private DevExpress.XtraEditors.SpinEdit edtIssAliq;
        private DevExpress.XtraEditors.SpinEdit edtIssBase;
        private DevExpress.XtraEditors.SpinEdit edtNfeI29vDescDI;
        private DevExpress.XtraEditors.TextEdit edtNfeI28cFabricante;
        private DevExpress.XtraEditors.TextEdit edtNfeI27nSeqAdic;
        private DevExpress.XtraEditors.TextEdit edtNfeI26nAdicao;
        private DevExpress.XtraEditors.DateEdit edtNfeI20dDI;
        private DevExpress.XtraEditors.TextEdit edtNfeI19nDI;
        private DevExpress.XtraEditors.TextEdit edtNfeI21xLocDesemb;
        private DevExpress.XtraEditors.TextEdit edtNfeI24cExportador;
        private DevExpress.XtraEditors.DateEdit edtNfeI23dDesemb;
        private DevExpress.XtraEditors.TextEdit edtNfeI22UfDesemb;
        private DevExpress.XtraEditors.SpinEdit edtNfeP03vDespAdu;
        private DevExpress.XtraEditors.SpinEdit edtNfeP02vBC;
        private DevExpress.XtraEditors.SpinEdit edtNfeP04vII;
        private DevExpress.XtraEditors.SpinEdit edtNfeP05vIOF;
        private DevExpress.XtraEditors.SpinEdit edtNfeI23bVafrmm;
        private DevExpress.XtraEditors.TextEdit edtNfeI23eUfTerceiro;
        private DevExpress.XtraEditors.TextEdit edtNfeI23dCnpj;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNfeI23cTpIntermedio;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNfeI23aTpViaTransp;
        private DevExpress.XtraEditors.TextEdit edtTribTributacaoFormula;
        /// <summary>
        /// Declared protected rather than private, so classes derived from this form can reach the
        /// CFOP editor directly.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit lkpTribCFOP;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaValorFcpUfDestino;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaValorUfOrigem;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaValorUfDestino;
        private DevExpress.XtraEditors.SpinEdit edtValorAcrescimo;
        private DevExpress.XtraEditors.SpinEdit edtSubstIcmsAliq;
        private DevExpress.XtraEditors.SpinEdit edtValorICMSSubstituto;
        private DevExpress.XtraEditors.SpinEdit edtIcmsRetidoND;
        private DevExpress.XtraEditors.SpinEdit edtIcmsBaseSubstND;
        private DevExpress.XtraEditors.SpinEdit edtSubstIcmsAliqND;
        private DevExpress.XtraEditors.SpinEdit edtIcmsDesonerado;
        private DevExpress.XtraEditors.TextEdit edtMotivoBeneficio;
        private DevExpress.XtraEditors.TextEdit edtCodigoBeneficio;
        private DevExpress.XtraEditors.TextEdit edtCodigoEnquadramentoLegalIPI;
        private DevExpress.XtraEditors.SpinEdit edtadRemICMSRet;
        private DevExpress.XtraEditors.SpinEdit edtvICMSMono;
        private DevExpress.XtraEditors.SpinEdit edtqBCMonoRet;
        private DevExpress.XtraEditors.SpinEdit edtVolumeRec;
        private DevExpress.XtraEditors.TextEdit edtReceituario;
        private DevExpress.XtraEditors.SpinEdit edtPercIPIDevol;
        private DevExpress.XtraEditors.SpinEdit edtValorIPIDevol;
        /// <summary>
        /// Its data source is set in AtualizarCamposTela with "Valor" as both value and display
        /// member, so EditValue is matched against the stored CPF text itself.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpCpf;

        #endregion

        #region Métodos

        /// <summary>
        /// Copies the stored item into the screen. It makes one pass through the item fields,
        /// resolves handles to display text, and finishes by calling setPreencherLookupTabela and,
        /// conditionally, filling the import block.
        /// </summary>
        private void AtualizarCamposTela()
        {
            // The CPF list is loaded only when CpfAgronomo differs from the empty string; a null
            // value also differs, so it loads the list too. With an empty value the lookup has no
            // source, and the assignment near the end of the method finds nothing to select.
            if (itemNota.CpfAgronomo != "")
                lkpCpf.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("SIAGRO_CPF"), "Valor", "Valor");

            // The display text is read by reflection from the Codigo_Descricao_Complemento
            // property. The barcode branch is tested first and appends " | " and the package
            // quantity, so a text "ABC" with QtdEmbalagem 12 becomes "ABC | 12". Only when there
            // is no barcode does the plain text with a positive product handle get used.
            if (_ItemBarra.Handle > 0)
                lkpItem.Properties.Items.Add(new ItemLookUpValue { Item = _Item, Display = _Item.GetType().GetProperty("Codigo_Descricao_Complemento").GetValue(_Item, null).ToString() + string.Format(" | {0}", _ItemBarra.QtdEmbalagem) });
            else if (_Item.Handle > 0)
                lkpItem.Properties.Items.Add(new ItemLookUpValue { Item = _Item, Display = _Item.GetType().GetProperty("Codigo_Descricao_Complemento").GetValue(_Item, null).ToString() });

            // EditValue gets the plain text without the package quantity, then SelectedIndex 0
            // points the combo at its first entry. That entry carries the quantity suffix when the
            // barcode branch ran.
            if (_Item.Handle > 0)
            {
                lkpItem.EditValue = _Item.Codigo_Descricao_Complemento;
                lkpItem.SelectedIndex = 0;
            }

            // The item's own price wins; a null or empty item price falls back to the note's
            // price.
            cbbPreco.EditValue = (!string.IsNullOrEmpty(itemNota.Preco) ? itemNota.Preco : this.nota.Preco);
            // Abatimento and Irrf are stored as numbers. Any positive value ticks the box, while
            // zero or a negative value leaves it unticked.
            chkAbatimento.Checked = itemNota.Abatimento > 0 ? true : false;
            chkIRRF.EditValue = itemNota.Irrf > 0 ? true : false;
            // With no lot object the editor is cleared to an empty string instead of receiving
            // null.
            lkpLoteEstoque.EditValue = itemNota.LteHandle != null ? itemNota.LteHandle.Handle_Lote : "";
            edtValidade.EditValue = itemNota.Validade;
            edtIteDescricao.EditValue = itemNota.IteDescricao;
            edtIteComplemento.EditValue = itemNota.IteComplemento;
            edtClassifFiscal.EditValue = itemNota.IteCf;
            edtQuantidade.EditValue = itemNota.Quantidade;
            edtIteUnidade.EditValue = itemNota.IteUnid;
            edtPesoBruto.EditValue = itemNota.QuantPesoBru;
            edtPesoLiquido.EditValue = itemNota.QuantPesoLiq;
            edtQtdVolume.EditValue = itemNota.QuantVolume;
            // The associated unit comes from the product, not from the item, and is shown only
            // when the product has a non-empty Codigo.
            edtIteUnidadeAssoc.EditValue = (!string.IsNullOrEmpty(_Item.Codigo) ? _Item.AssociadoUnid : "");
            edtTribTributacaoFormula.EditValue = itemNota.TribTributacaoFormula;
            lkpTribCFOP.EditValue = itemNota.TribCfop;
            edtValor.EditValue = itemNota.Valor;
            edtIcmsBaseSubst.EditValue = itemNota.IcmsBaseSubst;
            edtSubstIcmsAliq.EditValue = itemNota.SubstIcmsAliq;
            edtIcmsRetido.EditValue = itemNota.IcmsRetido;
            edtIcmsBaseSubstND.EditValue = itemNota.IcmsSubstBaseNd;
            edtSubstIcmsAliqND.EditValue = itemNota.IcmsSubstAliqNd;
            edtIcmsRetidoND.EditValue = itemNota.IcmsSubstValorNd;
            edtValorICMSSubstituto.EditValue = itemNota.vICMSSubstituto;
            edtSubTotal.EditValue = itemNota.Subtotal;
            edtIcmsIsento.EditValue = itemNota.IcmsIsento;
            edtDesconto.EditValue = itemNota.Desconto;
            edtDescontoPerc.EditValue = itemNota.DescPorc;
            edtValorAcrescimo.EditValue = itemNota.ValorAcrescimo;
            edtIcmsOutro.EditValue = itemNota.IcmsOutro;
            edtTotal.EditValue = itemNota.Total;
            edtPercComissao.EditValue = itemNota.PercComissao;
            edtIpiBase.EditValue = itemNota.IpiBase;
            edtIpiAliq.EditValue = itemNota.IpiAliq;
            edtIpiValor.EditValue = itemNota.IpiValor;
            edtIssBase.EditValue = itemNota.IssBase;
            edtIssAliq.EditValue = itemNota.IssAliq;
            edtIssValor.EditValue = itemNota.IssValor;
            edtPisBase.EditValue = itemNota.VlrBasePis;
            edtPisAliq.EditValue = itemNota.PisAliq;
            edtPisValor.EditValue = itemNota.PisValor;
            edtIcmsBase.EditValue = itemNota.IcmsBase;
            edtIcmsAliq.EditValue = itemNota.IcmsAliq;
            edtIcmsValor.EditValue = itemNota.IcmsValor;
            edtCofinsBase.EditValue = itemNota.VlrBaseCofins;
            edtCofinsAliq.EditValue = itemNota.CofinsAliq;
            edtCofinsValor.EditValue = itemNota.CofinsValor;
            edtIcmsSuframa.EditValue = itemNota.IcmsSuframa;
            edtCofinsSuframa.EditValue = itemNota.CofinsSuframa;
            // For a branch whose TipoEmpresa is "S", the CST shown is IteTribSn. Any other value,
            // including null, shows IteTrib.
            edtIcmsCst.EditValue = nota.FilHandle.TipoEmpresa == "S" ? itemNota.IteTribSn : itemNota.IteTrib;
            edtPisCst.EditValue = itemNota.IteTribPis;
            edtCofinsCst.EditValue = itemNota.IteTribCofins;
            edtIpiCst.EditValue = itemNota.IteTribIpi;
            edtPartilhaValorUfDestino.EditValue = itemNota.PartilhaValorUfDestino;
            edtPartilhaValorUfOrigem.EditValue = itemNota.PartilhaValorUfOrigem;
            edtPartilhaValorFcpUfDestino.EditValue = itemNota.PartilhaValorFcpUfDestino;
            edtCodigoBeneficio.EditValue = itemNota.NFE_cBenef_I05f;
            edtMotivoBeneficio.EditValue = itemNota.motDesICMS;
            edtIcmsDesonerado.EditValue = itemNota.vICMSDeson;
            edtCodigoEnquadramentoLegalIPI.EditValue = itemNota.CodigoEnquadramentoLegalIPI;
            edtValorIPIDevol.EditValue = itemNota.vIPIDevol;
            edtPercIPIDevol.EditValue = itemNota.pDevol;
            // These three values are nullable and show as 0 when absent, so the spin editors
            // always receive a number.
            edtadRemICMSRet.EditValue = itemNota.adRemICMSRet ?? 0;
            edtvICMSMono.EditValue = itemNota.vICMSMono ?? 0;
            edtqBCMonoRet.EditValue = itemNota.qBCMonoRet ?? 0;

            // Each stored handle is resolved with its own BLL call, one per positive handle. A
            // handle of zero or less skips the lookup and leaves whatever the editor already held.
            if (itemNota.LgPctaHandleFin > 0)
                lkpContaFinanceira.EditValue = new LgPlanosBLL().getContaPorHandle(itemNota.LgPctaHandleFin).Reduzido_Descricao;

            if (itemNota.LgPctaHandleCtb > 0)
                lkpContaContabil.EditValue = new LgPlanosBLL().getContaPorHandle(itemNota.LgPctaHandleCtb).Reduzido_Descricao;

            if (itemNota.LgCcHandle > 0)
                lkpCentroCusto.EditValue = new CentroCustosBLL().GetCentroCustoPorHandle(itemNota.LgCcHandle).Codigo_Descricao;

            if (itemNota.RlgPctaHandleFin > 0)
                lkpContaFinanceiraRec.EditValue = new LgPlanosBLL().getContaPorHandle(itemNota.RlgPctaHandleFin).Reduzido_Descricao;

            if (itemNota.RlgPctaHandleCtb > 0)
                lkpContaContabilRec.EditValue = new LgPlanosBLL().getContaPorHandle(itemNota.RlgPctaHandleCtb).Reduzido_Descricao;

            edtDescLonga1.EditValue = itemNota.DescLonga1;
            edtDescLonga2.EditValue = itemNota.DescLonga2;
            edtDescLonga3.EditValue = itemNota.DescLonga3;
            edtDescLonga4.EditValue = itemNota.DescLonga4;
            edtDescLonga5.EditValue = itemNota.DescLonga5;
            edtDescLonga6.EditValue = itemNota.DescLonga6;
            edtReceituario.EditValue = itemNota.Receituario;
            edtVolumeRec.EditValue = itemNota.VolumeRec;
            lkpCpf.EditValue = itemNota.CpfAgronomo;

            // The price-table lookup is filled from the item's TabHandle after all plain fields
            // have been set.
            setPreencherLookupTabela(itemNota.TabHandle);

            // Import declaration fields are copied only when getPossuiInformacoesDeImportacao
            // returns true; otherwise those editors keep their current contents.
            if (getPossuiInformacoesDeImportacao())
            {
                edtNfeI19nDI.EditValue = itemNota.NfeI19nDI;
                edtNfeI20dDI.EditValue = itemNota.NfeI20dDI;
                edtNfeI21xLocDesemb.EditValue = itemNota.NfeI21xLocDesemb;
                edtNfeI22UfDesemb.EditValue = itemNota.NfeI22UfDesemb;
                edtNfeI23dDesemb.EditValue = itemNota.NfeI23dDesemb;
                // The stored transport-route value is cast to int and used directly as
                // SelectedIndex, so the order of the combo entries must match the numeric values;
                // the intermediary type below follows the same rule.
                cbbNfeI23aTpViaTransp.SelectedIndex = (int)itemNota.NfeI23aTpViaTransp;
                edtNfeI23bVafrmm.EditValue = itemNota.NfeI23bVafrmm;
                cbbNfeI23cTpIntermedio.SelectedIndex = (int)itemNota.NfeI23cTpIntermedio;
                edtNfeI23dCnpj.EditValue = itemNota.NfeI23dCnpj;
                edtNfeI23eUfTerceiro.EditValue = itemNota.NfeI23eUfTerceiro;
                edtNfeI24cExportador.EditValue = itemNota.NfeI24cExportador;
                edtNfeI26nAdicao.EditValue = itemNota.NfeI26nAdicao;
                edtNfeI27nSeqAdic.EditValue = itemNota.NfeI27nSeqAdic;
                edtNfeI28cFabricante.EditValue = itemNota.NfeI28cFabricante;
                edtNfeI29vDescDI.EditValue = itemNota.NfeI29vDescDI;
                edtNfeP02vBC.EditValue = itemNota.NfeP02vBC;
                edtNfeP03vDespAdu.EditValue = itemNota.NfeP03vDespAdu;
                edtNfeP04vII.EditValue = itemNota.NfeP04vII;
                edtNfeP05vIOF.EditValue = itemNota.NfeP05vIOF;
            }
        }

        /// <summary>
        /// Recomputes the difference shown in edtDiferenca from values already in the editors, not
        /// from itemNota. Each of edtTotal, edtIcmsBase, edtIcmsIsento and edtIcmsOutro must hold a
        /// boxed decimal for the casts to succeed.
        /// </summary>
        private void setAtualizarDiferenca()
        {
            // Formula: total plus getRatAcrescimo, minus the ICMS base, exempt and other values.
            // With total 100, addition 5, base 80, exempt 10 and other 15, the difference is 0. A
            // base of 60 with the same numbers leaves 20. Complementary models always show 0.
            if (!ModelosBLL.getIsModeloNotaComplementar(_modelo))
                edtDiferenca.EditValue = ((decimal)edtTotal.EditValue + getRatAcrescimo()) - (decimal)edtIcmsBase.EditValue - (decimal)edtIcmsIsento.EditValue - (decimal)edtIcmsOutro.EditValue;
            else
                edtDiferenca.EditValue = 0;
        }
        #endregion
    }
}
