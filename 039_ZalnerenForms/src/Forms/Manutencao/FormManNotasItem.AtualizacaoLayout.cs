/*
 * Configures the note item maintenance form and keeps its computed fields consistent.
 * AtualizarLayout runs when the form is shown, before focus moves to the item lookup. It sets the
 * validation rules and unlocks tax editors according to the flags on the note type (TnoHandle),
 * then applies masks and visibility. setAtualizarTotais derives volume, subtotal, discount and
 * total from quantity and price. When the total changes it asks about or triggers a tax
 * recalculation, remembering the total in _Total and the discount and surcharge values in backup
 * fields. The getRat methods prorate note-level amounts onto this item by its share of the items
 * total, and the event handlers cover lot lookup, stock query, price list changes and tax values
 * recomputed from rates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Ionic.Zip;
using NHibernate;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        private void AtualizarLayout()
        {
            // Item and description are required for every model, including complementary and
            // adjustment notes.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtIteDescricao, ValidationRuleNotEmpty);

            // Complementary and adjustment models skip the greater-than-zero amount rules and all
            // tax unlocking below, and are laid out by AtualizarLayoutNotaComplementar instead.
            if (ModelosBLL.getIsModeloNotaComplementar(_modelo) || ModelosBLL.getIsModeloNotadeAjuste(_modelo))
            {
                AtualizarLayoutNotaComplementar(_modelo);
            }
            else
            {
                dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleGreaterZero);
                dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
                dxValidationProvider.SetValidationRule(edtSubTotal, ValidationRuleGreaterZero);
                dxValidationProvider.SetValidationRule(edtTotal, ValidationRuleGreaterZero);
                dxValidationProvider.SetValidationRule(lkpContaFinanceira, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpContaContabil, ValidationRuleNotEmpty);
                // Tax editors are only ever switched to writable in this method, never back to
                // read-only, so any editor not unlocked here keeps whatever ReadOnly state it
                // already had. TabStop is set together with ReadOnly so keyboard navigation
                // reaches an editor exactly when it becomes writable.
                if (this.nota.TnoHandle.ModeloDocto > 0 && this.nota.TnoHandle.PermitirEditarImpostos)
                {
                    edtIcmsBase.Properties.ReadOnly = false;
                    edtIcmsBase.TabStop = true;
                    edtIcmsAliq.Properties.ReadOnly = false;
                    edtIcmsAliq.TabStop = true;
                    edtIcmsValor.Properties.ReadOnly = false;
                    edtIcmsValor.TabStop = true;
                    edtIcmsBaseSubst.Properties.ReadOnly = false;
                    edtIcmsBaseSubst.TabStop = true;
                    edtSubstIcmsAliq.Properties.ReadOnly = false;
                    edtSubstIcmsAliq.TabStop = true;
                    edtIcmsRetido.Properties.ReadOnly = false;
                    edtIcmsRetido.TabStop = true;
                    edtIcmsBaseSubstND.Properties.ReadOnly = false;
                    edtIcmsBaseSubstND.TabStop = true;
                    edtSubstIcmsAliqND.Properties.ReadOnly = false;
                    edtSubstIcmsAliqND.TabStop = true;
                    edtIcmsRetidoND.Properties.ReadOnly = false;
                    edtIcmsRetidoND.TabStop = true;
                    edtValorICMSSubstituto.Properties.ReadOnly = false;
                    edtValorICMSSubstituto.TabStop = true;
                    edtIcmsIsento.Properties.ReadOnly = false;
                    edtIcmsIsento.TabStop = true;
                    edtIcmsOutro.Properties.ReadOnly = false;
                    edtIcmsOutro.TabStop = true;
                    edtIcmsSuframa.Properties.ReadOnly = false;
                    edtIcmsSuframa.TabStop = true;
                    edtCofinsSuframa.Properties.ReadOnly = false;
                    edtCofinsSuframa.TabStop = true;
                    edtIcmsCst.Properties.ReadOnly = false;
                    edtIcmsCst.TabStop = true;
                    edtCodigoBeneficio.Properties.ReadOnly = false;
                    edtCodigoBeneficio.TabStop = true;
                    edtMotivoBeneficio.Properties.ReadOnly = false;
                    edtMotivoBeneficio.TabStop = true;
                    //Combustivel
                    edtadRemICMSRet.Properties.ReadOnly = false;
                    edtadRemICMSRet.TabStop = true;
                    edtvICMSMono.Properties.ReadOnly = false;
                    edtvICMSMono.TabStop = true;
                    edtqBCMonoRet.Properties.ReadOnly = false;
                    edtqBCMonoRet.TabStop = true;

                    // Inside the tax-editing branch, the PIS, COFINS, IPI and ISS groups are each
                    // gated again by their own flag on the note type; PIS and COFINS are booleans,
                    // while IPI and ISSQN are compared against 1.
                    if (this.nota.TnoHandle.Pis)
                    {
                        edtPisBase.Properties.ReadOnly = false;
                        edtPisBase.TabStop = true;
                        edtPisAliq.Properties.ReadOnly = false;
                        edtPisAliq.TabStop = true;
                        edtPisValor.Properties.ReadOnly = false;
                        edtPisValor.TabStop = true;
                    }

                    if (this.nota.TnoHandle.Cofins)
                    {
                        edtCofinsBase.Properties.ReadOnly = false;
                        edtCofinsBase.TabStop = true;
                        edtCofinsAliq.Properties.ReadOnly = false;
                        edtCofinsAliq.TabStop = true;
                        edtCofinsValor.Properties.ReadOnly = false;
                        edtCofinsValor.TabStop = true;
                    }

                    if (this.nota.TnoHandle.NfIpi == 1)
                    {
                        edtIpiBase.Properties.ReadOnly = false;
                        edtIpiBase.TabStop = true;
                        edtIpiAliq.Properties.ReadOnly = false;
                        edtIpiAliq.TabStop = true;
                        edtIpiValor.Properties.ReadOnly = false;
                        edtIpiValor.TabStop = true;
                        edtIpiCst.Properties.ReadOnly = false;
                        edtIpiCst.TabStop = true;
                        edtCodigoEnquadramentoLegalIPI.Properties.ReadOnly = false;
                        edtCodigoEnquadramentoLegalIPI.TabStop = true;
                    }

                    //Devolução de Compra | ValorIPIDevol | PercIPIDevol
                    if (this.nota.TnoHandle.Modelo.Handle == 52)
                    {
                        // These two editors are unlocked only when the note type's model handle
                        // equals 52, and only within the tax-editing branch.
                        edtValorIPIDevol.Properties.ReadOnly = false;
                        edtValorIPIDevol.TabStop = true;
                        edtPercIPIDevol.Properties.ReadOnly = false;
                        edtPercIPIDevol.TabStop = true;
                    }

                    if (this.nota.TnoHandle.NfIssqn == 1)
                    {
                        edtIssBase.Properties.ReadOnly = false;
                        edtIssBase.TabStop = true;
                        edtIssAliq.Properties.ReadOnly = false;
                        edtIssAliq.TabStop = true;
                        edtIssValor.Properties.ReadOnly = false;
                        edtIssValor.TabStop = true;
                    }

                    // The lookup's first button is enabled as well as its text, so the user can
                    // both type a CFOP and open the picker.
                    lkpTribCFOP.Properties.Buttons[0].Enabled = true;
                    lkpTribCFOP.Properties.ReadOnly = false;
                    lkpTribCFOP.TabStop = true;
                }
                //Caso seja uma nota de Transferencia | Prestação de Serviços apenas o ISS pode ser editado
                if (this.nota.TnoHandle.NfOrigem == "T" && this.nota.TnoHandle.NfIssqn == 1)
                {
                    // This runs independently of the tax-editing condition above, so for a note
                    // type with origin "T" and ISSQN equal to 1 the ISS editors become writable
                    // even when PermitirEditarImpostos is false or ModeloDocto is zero.
                    edtIssBase.Properties.ReadOnly = false;
                    edtIssBase.TabStop = true;
                    edtIssAliq.Properties.ReadOnly = false;
                    edtIssAliq.TabStop = true;
                    edtIssValor.Properties.ReadOnly = false;
                    edtIssValor.TabStop = true;
                }
            }
            // PIS and COFINS CST editors are unlocked for every note type, on both branches,
            // including complementary and adjustment models.
            edtPisCst.Properties.ReadOnly = false;
            edtPisCst.TabStop = true;
            edtCofinsCst.Properties.ReadOnly = false;
            edtCofinsCst.TabStop = true;

            setAplicarMascaraQtdVlrItem();

            // The commission percentage is hidden only when the note type's Comissao equals 1 and
            // the calculation type is something other than "0"; for example, Comissao 1 with type
            // "0" still shows it.
            lblPercComissao.Visible = this.nota.TnoHandle.Comissao != 1 || ComissaoBLL.getTipoCalculoComissao() == "0";
            edtPercComissao.Visible = lblPercComissao.Visible;
            lblComissaoPerc.Visible = lblPercComissao.Visible;

            // TabStop is assigned after ReadOnly so it reads the value just set and stays in step
            // with it.
            edtQuantidade.Properties.ReadOnly = !permitirEditarQtd;
            edtQuantidade.TabStop = !edtQuantidade.Properties.ReadOnly;

            // modeloTelaNota is a string, so the numbers are turned into "20" and "70" for
            // comparison; for either value the stock query button is hidden.
            btnConsultarEstoque.Visible = modeloTelaNota != 20.ToString() && modeloTelaNota != 70.ToString();
            tabInfImportacao.PageVisible = getPossuiInformacoesDeImportacao();
            // The null test comes first, so for a missing note type the description becomes
            // read-only without ItemDescr being converted.
            edtIteDescricao.Properties.ReadOnly = this.nota.TnoHandle == null || !Convert.ToBoolean(this.nota.TnoHandle.ItemDescr);

            bool ramoAgro = ParametrosBLL.getRamoAtividadeCliente() == "AGRO";
            // Showing the Siagro tab is followed by reselecting the data tab, so the form still
            // opens on the main data page.
            if (ramoAgro)
            {
                TabSiagro.PageVisible = true;
                TabSiagro.Visible = true;
                pgcPrincipal.SelectedTabPage = tabDados;
            }
            // Runs last so it sees the ICMS CST value already loaded into the editor.
            AtualizarLayoutSubstituicaoTributaria();
        }

        private void AtualizarLayoutSubstituicaoTributaria()
        {
            // A null CST is treated as an empty string, which matches neither pattern below and
            // leaves the groups unchanged.
            string substituicao = (string)edtIcmsCst.EditValue ?? "";

            // Matches a 3-character CST whose last two characters are "60" (e.g. "060") or a
            // 4-character CST whose last three are "500" (e.g. "0500"). Only this case switches
            // from the regular substitution group to the ND group; any other value leaves the
            // current visibility untouched.
            if ((substituicao.Length == 3 && substituicao.Substring(1, 2) == "60") || (substituicao.Length == 4 && substituicao.Substring(1, 3) == "500"))
            {
                gb_SubstituicaoTributaria.Visible = false;
                gb_SubstituicaoTributariaND.Visible = true;
            }
        }

        private void setAtualizarPesos()
        {
            // Gross and net weights start from the item's unit weights and are multiplied by the
            // quantity only when it is positive. For example, a unit gross weight of 1.5 with
            // quantity 4 gives 6.0, while a quantity of zero leaves the unit weight shown. With no
            // item selected, both weights are zeroed.
            if (_Item != null)
            {
                edtPesoBruto.EditValue = _Item.PesoBruto;
                edtPesoLiquido.EditValue = _Item.PesoLiquido;
                if ((decimal)edtQuantidade.EditValue > 0)
                {
                    edtPesoBruto.EditValue = (decimal)edtPesoBruto.EditValue * (decimal)edtQuantidade.EditValue;
                    edtPesoLiquido.EditValue = (decimal)edtPesoLiquido.EditValue * (decimal)edtQuantidade.EditValue;
                }
            }
            else
            {
                edtPesoBruto.EditValue = 0;
                edtPesoLiquido.EditValue = 0;
            }
        }

        /// <summary>
        /// Atualizar os campos relacionados a totalização dos itens
        /// </summary>
        private void setAtualizarTotais(int campoDescontoAtualizar)
        {
            // The volume is the quantity divided by the item's AssociadoFator, with 1 used when
            // the factor is zero, rounded to 2 places. The parameter then picks the final form:
            // "0" keeps it as is, "1" takes the ceiling and "2" the floor. For example, quantity
            // 10 with factor 3 gives 3.33, 4 or 3. Any other non-empty value leaves the volume
            // unchanged, and an empty parameter behaves like "0". _Item must be set, because its
            // factor is read on every path.
            if (!string.IsNullOrEmpty(_paramArredondarVolumeItens))
            {
                switch (_paramArredondarVolumeItens)
                {
                    case "0":
                        edtQtdVolume.EditValue = decimal.Round((decimal)edtQuantidade.EditValue / (_Item.AssociadoFator != 0 ? _Item.AssociadoFator : 1), 2);
                        break;
                    case "1":
                        edtQtdVolume.EditValue = Math.Ceiling(decimal.Round((decimal)edtQuantidade.EditValue / (_Item.AssociadoFator != 0 ? _Item.AssociadoFator : 1), 2));
                        break;
                    case "2":
                        edtQtdVolume.EditValue = Math.Floor(decimal.Round((decimal)edtQuantidade.EditValue / (_Item.AssociadoFator != 0 ? _Item.AssociadoFator : 1), 2));
                        break;
                }
            }
            else
                edtQtdVolume.EditValue = decimal.Round((decimal)edtQuantidade.EditValue / (_Item.AssociadoFator != 0 ? _Item.AssociadoFator : 1), 2);

            // Subtotal is price times quantity rounded to 2 places, and is always recomputed
            // before the discount so the discount works from the new subtotal.
            edtSubTotal.EditValue = decimal.Round((decimal)edtValor.EditValue * (decimal)edtQuantidade.EditValue, 2);
            // campoDescontoAtualizar picks which discount field is derived. With 1, the amount
            // comes from the percentage (subtotal 200 at 5% gives 10). With 2, the percentage
            // comes from the amount (15 on 200 gives 7.5), with a zero subtotal giving 0 instead
            // of dividing. Any other value leaves both fields as they are.
            if (campoDescontoAtualizar == 1)
                edtDesconto.EditValue = ((decimal)edtDescontoPerc.EditValue > 0 ? decimal.Round(((decimal)edtSubTotal.EditValue * ((decimal)edtDescontoPerc.EditValue / 100)), 2) : 0);
            else if (campoDescontoAtualizar == 2)
                edtDescontoPerc.EditValue = ((decimal)edtSubTotal.EditValue > 0 ? decimal.Round(((decimal)edtDesconto.EditValue * 100) / (decimal)edtSubTotal.EditValue, 2) : 0);

            edtTotal.EditValue = (decimal)edtSubTotal.EditValue - (decimal)edtDesconto.EditValue + (decimal)edtValorAcrescimo.EditValue;
            // Taxes are reconsidered only when the total differs from the last stored _Total. The
            // user is asked to confirm when taxes are editable, the origin is "T" or the model is
            // a purchase-return exit model, all with ModeloDocto above zero. Origin "P"
            // recalculates without asking.
            if (_Total != (decimal)edtTotal.EditValue)
            {
                bool modeloAtualizaImpostos = nota.TnoHandle.ModeloDocto > 0 &&
                    (nota.TnoHandle.NfOrigem == "T" || nota.TnoHandle.PermitirEditarImpostos ||
                    ModelosBLL.getIsModeloSaidaNotaDevolucaoCompra(nota.TnoHandle.Modelo.Handle));
                if (modeloAtualizaImpostos)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos ?"))
                        setAtualizarImpostos(true);
                }
                else if (nota.TnoHandle.NfOrigem == "P")
                    setAtualizarImpostos(true);
                // _Total is updated even if the user declined, so the question is not repeated
                // until the total changes again.
                _Total = (decimal)edtTotal.EditValue;
            }
            // The discount, percentage and surcharge values are saved after every recompute, so
            // later handlers can compare against the values this method last settled on.
            _bkpDesconto = (decimal)edtDesconto.EditValue;
            _bkpDescontoPerc = (decimal)edtDescontoPerc.EditValue;
            _bkpAcrescimo = (decimal)edtValorAcrescimo.EditValue;

            // Runs after the totals so both follow-up calculations see the new total.
            setAtualizarDiferenca();
            setAtualizarValoresII();
        }

        private int getHandleConta(ComboBoxEdit lookup, int plano)
        {
            // The reduced account code is the text before the first '|' in the combo, e.g.
            // "123|..." gives 123. An empty code returns 0, and a non-numeric code makes
            // Convert.ToInt32 throw.
            string[] codText = lookup.Text.Split('|');
            int handle = 0;
            if (codText[0] != "")
                handle = new LgPlanosBLL().getContaPorReduzido(plano, Convert.ToInt32(codText[0])).Handle;
            return handle;
        }

        private int getHandleCCusto()
        {
            // Resolves the cost centre from the lookup's "Codigo_Descricao" text within the
            // configured plan, returning 0 when nothing matches.
            var lkp_CentroDeCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            int handleCentroCusto = lkp_CentroDeCusto != null ? lkp_CentroDeCusto.Handle : 0;
            return handleCentroCusto;
        }

        private decimal getTotalItensNota()
        {
            // Replaces this item's previous total (_TotalBkp) with its current one inside the
            // note's items total. For example, items 1000, previous 200 and current 250 give 1050.
            return this.nota.ItensTotal + (decimal)edtTotal.EditValue - _TotalBkp;
        }

        private decimal getRatAcrescimo()
        {
            decimal total = getTotalItensNota();
            // The item's percentage share of the items total, times the note amount over 100,
            // rounded to 2 places. For example, item 250 of 1050 is 23.8095% and, with a surcharge
            // of 21, gives 5.00. A non-positive total or amount returns 0, which also avoids
            // dividing by zero.
            return ((total > 0) && (this.nota.AcrescimoValor > 0) ? decimal.Round(((decimal)edtTotal.EditValue * 100) / total * (this.nota.AcrescimoValor / 100), 2) : 0);
        }

        private decimal getRatDesconto()
        {
            decimal total = getTotalItensNota();
            // Same proration as the surcharge, applied to the note's discount value.
            return ((total > 0) && (this.nota.DescontoValor > 0) ? decimal.Round(((decimal)edtTotal.EditValue * 100) / total * (this.nota.DescontoValor / 100), 2) : 0);
        }

        private decimal getRatFrete()
        {
            decimal total = getTotalItensNota();
            // Same proration, applied to the note's freight value.
            return ((total > 0) && (this.nota.FreteValor > 0) ? decimal.Round(((decimal)edtTotal.EditValue * 100) / total * (this.nota.FreteValor / 100), 2) : 0);
        }

        private decimal getRatSeguro()
        {
            decimal total = getTotalItensNota();
            // Same proration, applied to the note's insurance value.
            return ((total > 0) && (this.nota.SeguroValor > 0) ? decimal.Round(((decimal)edtTotal.EditValue * 100) / total * (this.nota.SeguroValor / 100), 2) : 0);
        }

        private decimal getRatOutros()
        {
            decimal total = getTotalItensNota();
            // Same proration, applied to the note's other expenses value.
            return ((total > 0) && (this.nota.ValorOutros > 0) ? decimal.Round(((decimal)edtTotal.EditValue * 100) / total * (this.nota.ValorOutros / 100), 2) : 0);
        }

        #region [ "Events" ]

        private void FormManNotasItem_Shown(object sender, EventArgs e)
        {
            // The layout is applied on Shown, so it reads the note and item state already loaded
            // into the form; focus moves only if the item lookup can take it.
            AtualizarLayout();

            if (lkpItem.CanFocus)
                lkpItem.Focus();
        }

        private void lkpLoteEstoque_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the glyph button opens a search. When the client name parameter is "DENTAL" a
            // different lot search form is used, and each form receives the item through its own
            // field. Both forms read the "handle" column unless donotlookup is set. The lot text
            // is replaced only when a value came back, and focus returns to the lookup either way.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                if (ParametrosBLL.getNomeCliente() == "DENTAL")
                {
                    using (FormPesLoteEstoque_Assinaturas getLoteEstoque = new FormPesLoteEstoque_Assinaturas())
                    {
                        getLoteEstoque.item = _Item;
                        getLoteEstoque.ShowDialog();
                        var OK = getLoteEstoque.donotlookup ? null : getLoteEstoque.GetValueSelectedByFieldName("handle");
                        if (OK != null)
                            lkpLoteEstoque.Text = OK?.ToString() ?? "";
                    }
                }
                else
                {
                    using (FormPesLoteEstoque getLoteEstoque = new FormPesLoteEstoque())
                    {
                        getLoteEstoque._item = _Item;
                        getLoteEstoque.ShowDialog();
                        var OK = getLoteEstoque.donotlookup ? null : getLoteEstoque.GetValueSelectedByFieldName("handle");
                        if (OK != null)
                            lkpLoteEstoque.Text = OK?.ToString() ?? "";
                    }
                }
                lkpLoteEstoque.Focus();
            }
        }

        private void cbbPreco_EditValueChanged(object sender, EventArgs e)
        {
            // Comparing with _bkpPreco stops repeated change events with the same price list from
            // recomputing. Mode 2 keeps the discount amount and derives the percentage from the
            // new subtotal.
            if (cbbPreco.Text != _bkpPreco)
            {
                AtualizarPrecos();
                setAtualizarTotais(2);
                setAtualizarTabelaComissao();
                _bkpPreco = cbbPreco.Text;
            }
        }

        #endregion

        private void lkpLoteEstoque_Leave(object sender, EventArgs e)
        {
            // Runs only while the lot editor is enabled and writable. With an item, the lot is
            // searched for that item without clearing the typed text. A found lot normalizes the
            // text and copies its expiry date when it has one. When no lot is found, an entry note
            // ("E") keeps the typed lot on itemNota, and any other note clears the text. Without
            // an item, both the lot and the text are cleared.
            if (lkpLoteEstoque.Enabled && !lkpLoteEstoque.Properties.ReadOnly)
            {
                if (_Item != null)
                {
                    //Procurar o lote se existe o item/lote
                    _loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem_SemLimpar<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", _Item.Handle);
                    if (_loteEstoque != null)
                    {
                        lkpLoteEstoque.Text = _loteEstoque.Handle_Lote;
                        if ((_loteEstoque != null) && _loteEstoque.Validade.HasValue)
                            edtValidade.DateTime = _loteEstoque.Validade.Value;
                    }
                    else
                        //Se for entrada o sistema cadastra o lote na Inserção
                        if (nota.EntSai == "E")
                            itemNota.Lote = lkpLoteEstoque.Text;
                        else
                            lkpLoteEstoque.Text = "";
                }
                else
                {
                    _loteEstoque = null;
                    lkpLoteEstoque.Text = "";
                }
            }
        }

        private void btnConsultarEstoque_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                // Only the code before the first '|' in the item text is passed to the query form.
                string[] codText = lkpItem.Text.Split('|');
                FormRotConsultaItem frm = new FormRotConsultaItem();
                frm._codigoItem = codText[0];
                // The stock-by-group parameter is upper-cased before comparing with "SIM", so any
                // letter case enables mode 1.
                frm.modeloTela = new ParametrosBLL().getValorParametro("ITENS", "VISUALIZAR_ESTOQUE_POR_GRUPO").ToUpper() == "SIM" ? 1 : 0;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                ControlMessage.ShowMessage("Por favor informe o Item.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // The same "N0" plus configured suffix is used for the edit mask and both format
            // strings, so typed and displayed values keep the same precision; quantity and value
            // each use their own configured suffix.
            edtQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        private void edtIpiAliq_Leave(object sender, EventArgs e)
        {
            // When the rate is writable, leaving it recomputes the value as base times rate over
            // 100, unrounded; base 1000 at 12 gives 120. The ISS, ICMS and PIS handlers below
            // follow the same rule for their fields.
            if (!edtIpiAliq.Properties.ReadOnly)
                edtIpiValor.EditValue = (decimal)edtIpiBase.EditValue * ((decimal)edtIpiAliq.EditValue / 100);
        }

        private void edtIssAliq_Leave(object sender, EventArgs e)
        {
            // Same base-times-rate calculation for ISS, skipped while the rate editor is
            // read-only.
            if (!edtIssAliq.Properties.ReadOnly)
                edtIssValor.EditValue = (decimal)edtIssBase.EditValue * ((decimal)edtIssAliq.EditValue / 100);
        }

        private void edtIcmsAliq_Leave(object sender, EventArgs e)
        {
            // Same base-times-rate calculation for ICMS, skipped while the rate editor is
            // read-only.
            if (!edtIcmsAliq.Properties.ReadOnly)
                edtIcmsValor.EditValue = (decimal)edtIcmsBase.EditValue * ((decimal)edtIcmsAliq.EditValue / 100);
        }

        private void edtPisAliq_Leave(object sender, EventArgs e)
        {
            // Same base-times-rate calculation for PIS, skipped while the rate editor is
            // read-only.
            if (!edtPisAliq.Properties.ReadOnly)
                edtPisValor.EditValue = (decimal)edtPisBase.EditValue * ((decimal)edtPisAliq.EditValue / 100);
        }
    }
}
