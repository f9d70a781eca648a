/*
 * Handles field-leave and button events on the item maintenance form. It keeps margin and sale
 * price in step with cost, works out dry and wet freight, and binds group, tax formula, CFOP,
 * CEST, account, history and cost-centre lookups to the item or its current classification row. It
 * also edits the supplier list through a modal editor. Shared state is the Itens object in
 * bsItens.DataSource, the _pessoasProdutos list shown through bsPessoasProdutos in
 * grdFornecedores, and _tributacaoFormula, which is set either by the formula lookup or by
 * AtualizarCamposTributacaoNCM.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util.Lookup;
using System.Collections.Generic;
using DevExpress.XtraEditors.ViewInfo;
using Zalneren.Integracao.Foods.Solucoes;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Zalneren.Forms.Forms.Pesquisa;
using System.Transactions;
using Zalneren.Forms.Controls;
using Zalneren.Entity.Enum;
using Zalneren.Util;
using DevExpress.XtraGrid.Views.Base;
using MoreLinq;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        #region Métodos
        #region Eventos Form
        /// <summary>
        /// Margin is the percentage by which sale price exceeds cost, computed as sale*100/cost −
        /// 100. It is written to both the editor and the bound item, and only when the margin
        /// parameter is "SIM" and the user's cost-field access is "Editar"; otherwise nothing
        /// changes.
        /// </summary>
        private void AtualizarMargem()
        {
            if (_paramHabilitarMargemAtualizarFator == "SIM" && GlobalUsuario.Usuario.AcessoCamposCustos == "Editar")
            {
                // Worked example: cost 80 and sale 100 give 10000/80 = 125, minus 100, so margin
                // 25. A cost of zero or less gives margin 0 instead of dividing.
                edtMargem.EditValue = (decimal)edtCustoValor.EditValue > 0 ? ((decimal)edtVendaValor.EditValue * 100 / (decimal)edtCustoValor.EditValue) - 100 : 0;
                (bsItens.DataSource as Itens).Margem = (decimal)(edtMargem.EditValue ?? null);
            }
        }

        /// <summary>
        /// This is the inverse of AtualizarMargem: sale = cost + cost*margin/100. For example, cost
        /// 80 with margin 25 gives 80 + 20 = 100. The same parameter and access check applies, and
        /// the result goes to both the editor and the item.
        /// </summary>
        private void AtualizarFator()
        {
            if (_paramHabilitarMargemAtualizarFator == "SIM" && GlobalUsuario.Usuario.AcessoCamposCustos == "Editar")
            {
                edtVendaValor.EditValue = (decimal)edtCustoValor.EditValue + ((decimal)edtCustoValor.EditValue * ((decimal)edtMargem.EditValue / 100));
                (bsItens.DataSource as Itens).VendaValor = (decimal)(edtVendaValor.EditValue ?? null);
            }
        }

        /// <summary>
        /// When cost is left, a zero margin is first derived from the current sale price, so the
        /// recomputation that follows does not collapse the sale price to the cost. Sale price is
        /// then rebuilt from cost and margin, which keeps an existing nonzero margin fixed. For
        /// example, margin 20 with new cost 90 gives sale 108.
        /// </summary>
        private void edtCustoValor_Leave(object sender, EventArgs e)
        {
            if (_paramHabilitarMargemAtualizarFator == "SIM" && GlobalUsuario.Usuario.AcessoCamposCustos == "Editar")
            {
                // Order matters here. If AtualizarFator ran alone with margin 0, sale would become
                // equal to cost, e.g. 80 instead of 100.
                if ((decimal)edtMargem.EditValue == 0)
                    AtualizarMargem();
                AtualizarFator();
            }
        }

        /// <summary>
        /// Leaving margin recomputes sale price from cost; the parameter and access check is inside
        /// AtualizarFator.
        /// </summary>
        private void edtMargem_Leave(object sender, EventArgs e)
        {
            AtualizarFator();
        }

        /// <summary>
        /// Margin is recomputed from the new sale price, which is gated by parameter and access.
        /// The sale value is then copied into the stock cost field without that gate.
        /// </summary>
        private void edtVendaValor_Leave(object sender, EventArgs e)
        {
            AtualizarMargem();
            edtEstoqueCusto.Value = edtVendaValor.Value;
        }

        /// <summary>
        /// Freight per type is delivery minus pickup per ton, e.g. delivery 150 and pickup 120 give
        /// freight 30. All four source editors are unboxed as decimal, so each EditValue has to
        /// hold a decimal. Both results are stored on the item.
        /// </summary>
        private void AtualizarValoresFrete()
        {
            edtValorFreteSeco.EditValue = (decimal)edtValorEntregaTonSeco.EditValue - (decimal)edtValorRetiradaTonSeco.EditValue;
            (bsItens.DataSource as Itens).BalancaValorFreteSeco = (decimal)(edtValorFreteSeco.EditValue ?? null);

            edtValorFreteMolhado.EditValue = (decimal)edtValorEntregaTonMolhado.EditValue - (decimal)edtValorRetiradaTonMolhado.EditValue;
            (bsItens.DataSource as Itens).BalancaValorFreteMolhado = (decimal)(edtValorFreteMolhado.EditValue ?? null);

            // The price calculations run only after both freight values are computed and stored.
            // Each receives the delivery value and the freight just derived for its type.
            calculaEntPrecoProdutoSeco((decimal)edtValorEntregaTonSeco.EditValue,(decimal)edtValorFreteSeco.EditValue);
            calculaEntPrecoProdutoMolhado((decimal)edtValorEntregaTonMolhado.EditValue, (decimal)edtValorFreteMolhado.EditValue);
        }

        /// <summary>
        /// Leaving either delivery field recomputes dry and wet freight together.
        /// </summary>
        private void edtValorEntregaTonSeco_Leave(object sender, EventArgs e)
        {
            AtualizarValoresFrete();
        }

        private void edtValorEntregaTonMolhado_Leave(object sender, EventArgs e)
        {
            AtualizarValoresFrete();
        }

        /// <summary>
        /// Typed text is resolved to a group 1 record through Handle_Nome and stored on the item;
        /// no match stores null. The text is then normalised to the record's Handle_Nome or
        /// blanked. The lookup is skipped when the control is disabled or read-only.
        /// </summary>
        private void lkpGrupos1_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos1.Enabled && !lkpGrupos1.Properties.ReadOnly)
            {
                Grupos1 grupos1 = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr1Handle = grupos1;
                lkpGrupos1.Text = (grupos1 != null ? grupos1.Handle_Nome : "");

                // Only group 1 triggers this, because its Tipo decides whether the value fields
                // are editable.
                HabilitarDesabilitarValores();
            }
        }

        /// <summary>
        /// This follows the same resolve, store and normalise pattern as group 1, but without
        /// affecting the value fields.
        /// </summary>
        private void lkpGrupos2_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos2.Enabled && !lkpGrupos2.Properties.ReadOnly)
            {
                Grupos2 grupos2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr2Handle = grupos2;
                lkpGrupos2.Text = (grupos2 != null ? grupos2.Handle_Nome : "");
            }
        }

        /// <summary>
        /// The group 3 lookup follows the same pattern: store the match or null, then show
        /// Handle_Nome or blank.
        /// </summary>
        private void lkpGrupos3_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos3.Enabled && !lkpGrupos3.Properties.ReadOnly)
            {
                Grupos3 grupos3 = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr3Handle = grupos3;
                lkpGrupos3.Text = (grupos3 != null ? grupos3.Handle_Nome : "");
            }
        }

        private void lkpGrupos4_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos4.Enabled && !lkpGrupos4.Properties.ReadOnly)
            {
                Grupos4 grupos4 = LookupGrupos.LookupGrupos4HandleNome<Grupos4>(lkpGrupos4, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr4Handle = grupos4;
                lkpGrupos4.Text = (grupos4 != null ? grupos4.Handle_Nome : "");
            }
        }

        private void lkpGrupos5_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos5.Enabled && !lkpGrupos5.Properties.ReadOnly)
            {
                Grupos5 grupos5 = LookupGrupos.LookupGrupos5HandleNome<Grupos5>(lkpGrupos5, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr5Handle = grupos5;
                lkpGrupos5.Text = (grupos5 != null ? grupos5.Handle_Nome : "");
            }
        }

        /// <summary>
        /// The group 6 lookup follows the same pattern as groups 2 to 5.
        /// </summary>
        private void lkpGrupos6_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos6.Enabled && !lkpGrupos6.Properties.ReadOnly)
            {
                Grupos6 grupos6 = LookupGrupos.LookupGrupos6HandleNome<Grupos6>(lkpGrupos6, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr6Handle = grupos6;
                lkpGrupos6.Text = (grupos6 != null ? grupos6.Handle_Nome : "");
            }
        }

        /// <summary>
        /// Setting each DataSource to null before reassigning it makes the reassignment of the same
        /// list or binding source count as a change. The grid then rebinds and shows entries added
        /// to or replaced in _pessoasProdutos.
        /// </summary>
        private void AtualizarGridPessoasFornecedores()
        {
            bsPessoasProdutos.DataSource = null;
            bsPessoasProdutos.DataSource = _pessoasProdutos;
            grdFornecedores.DataSource = null;
            grdFornecedores.DataSource = bsPessoasProdutos;
        }
        #endregion

        #region Grid Fornecedores
        /// <summary>
        /// The supplier editor opens repeatedly in insert mode. Each OK opens another blank editor,
        /// and any other result ends the loop, including None when validation fails. An exception
        /// clears the flag before it is rethrown.
        /// </summary>
        private void btnIncluirFornecedor_Click(object sender, EventArgs e)
        {
            _continuaInclusao = true;
            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = (ExecutarManutencaoPessoasProduto(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception ex)
                {
                    _continuaInclusao = false;
                    throw ex;
                }
            } 
        }

        /// <summary>
        /// When ValidarCampos fails, nothing opens and None is returned. On OK, an insert appends
        /// the editor's record to the list and an update replaces the current entry; the grid is
        /// then rebound.
        /// </summary>
        private DialogResult ExecutarManutencaoPessoasProduto(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            if (ValidarCampos())
            {
                // An item with Handle 0 is saved before its supplier editor opens, so the editor
                // receives an item that has gone through Save.
                if ((bsItens.DataSource as Itens).Handle == 0)
                    Save();

                PessoasProdutos pessoasProdutos = null;
                // Insert uses a fresh PessoasProdutos. Every other operation edits the grid's
                // focused row, which must not be null because its Handle is read below.
                if (op == OperationForm.Insert)
                    pessoasProdutos = new PessoasProdutos();
                else
                    pessoasProdutos = (PessoasProdutos)grdvwFornecedores.GetFocusedRow();

                // KeyValue is the record's Handle only when it is positive, and null otherwise.
                // The editor is disposed when the using block ends.
                using (FormManPessoasProdutos form = new FormManPessoasProdutos
                {
                    item = (bsItens.DataSource as Itens),
                    KeyValue = (pessoasProdutos.Handle > 0 ? (object)pessoasProdutos.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();

                    result = form.DialogResult;

                    if (result == DialogResult.OK)
                    {
                        // The list is created only when the first record is confirmed.
                        if (_pessoasProdutos == null)
                            _pessoasProdutos = new List<PessoasProdutos>();

                        if (op == OperationForm.Insert)
                            _pessoasProdutos.Add(form.bsPessoasProdutos.DataSource as PessoasProdutos);
                        else
                        {
                            // The binding source's Current has to be an element of
                            // _pessoasProdutos, because IndexOf returns −1 otherwise and the
                            // indexed assignment then throws.
                            int position = _pessoasProdutos.IndexOf(bsPessoasProdutos.Current as PessoasProdutos);
                            _pessoasProdutos[position] = form.bsPessoasProdutos.DataSource as PessoasProdutos;
                        }

                        AtualizarGridPessoasFornecedores();
                        grid_setPosicionarRegistroNoGrid(grdvwFornecedores, 0, "Handle", pessoasProdutos.Handle);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// An update is allowed only when a row is focused and the list holds entries. Otherwise
        /// the select-a-record message is shown.
        /// </summary>
        private void btnAlterarFornecedor_Click(object sender, EventArgs e)
        {
            if (grdvwFornecedores.GetFocusedRow() != null && _pessoasProdutos.Count > 0)
                ExecutarManutencaoPessoasProduto(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The current supplier record is deleted in its own transaction after confirmation. It is
        /// then removed through the binding source, which removes it from _pessoasProdutos, and the
        /// grid is rebound.
        /// </summary>
        private void btnExcluirFornecedor_Click(object sender, EventArgs e)
        {
            if (bsPessoasProdutos.Current != null && _pessoasProdutos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused row handle is read before removal, so focus can move to the row
                    // above afterwards, e.g. deleting row 3 focuses row 2.
                    int focusedRowHandle = grdvwFornecedores.FocusedRowHandle;

                    //Remove do banco o item excluído
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasProdutos.Current);

                    bsPessoasProdutos.RemoveCurrent();

                    AtualizarGridPessoasFornecedores();
                    grid_setPosicionarRegistroNoGrid(grdvwFornecedores, (focusedRowHandle - 1), "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
        #region Cotação do dólar
        /// <summary>
        /// Only a parsed DateTime is copied to the item's quote date. Null or any other type leaves
        /// CotacaoData unchanged.
        /// </summary>
        private void edtCotData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsItens.DataSource as Itens).CotacaoData = (DateTime?)e.Value;
        }
        #endregion
        /// <summary>
        /// The Plus button opens the formula search. Unless the search was dismissed (donotlookup),
        /// the selected handle is written as text. Focus then returns to the lookup, so leaving it
        /// resolves the handle into a formula.
        /// </summary>
        private void lkpTribFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula frm = new FormPesTributacaoFormula())
                {
                    frm.ShowDialog();
                    object objReturn = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null);

                    if (objReturn != null)
                        lkpTribFormula.Text = objReturn.ToString();
                }
                lkpTribFormula.Focus();
            }
        }

        /// <summary>
        /// After the formula is resolved, the CFOP fields are filled from one of two parameters.
        /// The substitution parameter is used when NcontribIcmsSubstTrib is set, and the standard
        /// one otherwise. When no formula matches, the text is blanked and the CFOP fields keep
        /// their values.
        /// </summary>
        private void lkpTribFormula_Leave(object sender, EventArgs e)
        {
            if (lkpTribFormula.Enabled && !lkpTribFormula.Properties.ReadOnly)
            {
                _tributacaoFormula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTribFormula, "Handle_Descricao");

                lkpTribFormula.Text = (_tributacaoFormula != null ? _tributacaoFormula.Handle_Descricao : "");

                if (_tributacaoFormula != null)
                {
                    if (_tributacaoFormula.NcontribIcmsSubstTrib)
                    {
                        // An empty parameter skips the database lookup and counts as not found.
                        // Both CFOP fields are then blanked, a warning is shown and focus goes
                        // back to the formula.
                        CodFiscal cfopSubst = !string.IsNullOrEmpty(_paramTribNcmCfopSubst) ? new CfopBLL().getDadosCfopPorCfop(_paramTribNcmCfopSubst) : null;
                        edtTribCfop.Text = cfopSubst != null ? cfopSubst.Cfop : "";
                        edtTribCfopDesc.Text = cfopSubst != null ? cfopSubst.Descricao : "";

                        if (cfopSubst == null)
                        {
                            ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP de Substituição para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP_SUBSTITUICAO'");
                            lkpTribFormula.Focus();
                        }
                    }
                    else
                    {
                        CodFiscal cfop = !string.IsNullOrEmpty(_paramTribNcmCfop) ? new CfopBLL().getDadosCfopPorCfop(_paramTribNcmCfop) : null;
                        edtTribCfop.Text = cfop != null ? cfop.Cfop : "";
                        edtTribCfopDesc.Text = cfop != null ? cfop.Descricao : "";

                        if (cfop == null)
                        {
                            ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP'");
                            lkpTribFormula.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Plus button opens the CFOP search and writes the selected "cfop" value unless the
        /// search was dismissed. Focus then returns so Leave can resolve the value.
        /// </summary>
        private void edtTribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frm = new FormPesCodFiscal())
                {
                    frm.ShowDialog();
                    object objReturn = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("cfop") : null);

                    if (objReturn != null)
                        edtTribCfop.Text = objReturn.ToString();
                }
                edtTribCfop.Focus();
            }

        }

        /// <summary>
        /// A match fills the code and its description. Unmatched text is left as typed and the
        /// description is unchanged. Unlike most lookups here, there is no Enabled or ReadOnly
        /// check.
        /// </summary>
        private void edtTribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal cfop = new LookupCfop().LookupCodFiscal<CodFiscal>(edtTribCfop, "Cfop_Descricao");
            if (cfop != null)
            {
                edtTribCfop.Text = cfop.Cfop;
                edtTribCfopDesc.Text = cfop.Descricao;
            }
        }

        /// <summary>
        /// The formula lookup is locked first: read-only, its second button disabled and removed
        /// from the tab order. When an NCM tax record exists for the classification text and the
        /// current branch, formula and CFOP come from that record and the lookup stays locked.
        /// Otherwise all fields are cleared, and the lookup is unlocked only when the NFCe module
        /// setting is on.
        /// </summary>
        private void AtualizarCamposTributacaoNCM()
        {
            lkpTribFormula.Properties.ReadOnly = true; lkpTribFormula.Properties.Buttons[1].Enabled = false; lkpTribFormula.TabStop = false;

            // A blank classification skips the query and is treated as no record.
            TributacaoNcm tribNcm = string.IsNullOrEmpty(lkpClasFiscal.Text) ? null : new TributacaoBLL().getTributacaoNcmPorFilialVenda(lkpClasFiscal.Text, GlobalConfig.Config.FilHandle);
            if (tribNcm != null)
            {
                _tributacaoFormula = tribNcm.HandleTributacaoFormula;
                lkpTribFormula.Text = tribNcm.HandleTributacaoFormula.Handle_Descricao;

                edtTribCfop.Text = tribNcm.NcontribCfop;
                edtTribCfopDesc.Text = tribNcm.NcontribCfopDesc;
            }
            else
            {
                _tributacaoFormula = null;
                lkpTribFormula.Text = "";

                edtTribCfop.Text = "";
                edtTribCfopDesc.Text = "";

                if (ParametrosBLL.getUtilizaModuloNFCe())
                {
                    lkpTribFormula.Properties.ReadOnly = false; lkpTribFormula.Properties.Buttons[1].Enabled = true; lkpTribFormula.TabStop = true;
                }
            }
        }
        #region Frete CTE
        /// <summary>
        /// Only analytic accounts of the PlnHandle chart are accepted. A match is shown as
        /// Reduzido_Descricao and stored on the current classification row. No match leaves both
        /// the text and the row unchanged.
        /// </summary>
        private void lkpCtaContabil_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaContabil = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (ctaContabil != null)
            {
                lkpCtaContabil.Text = ctaContabil.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaHandle = ctaContabil;
            }
        }

        /// <summary>
        /// The financial account is looked up in the PlnHandleFin chart instead of the accounting
        /// chart, and stored in LgPctaHandleFin.
        /// </summary>
        private void lkpCtaFin_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaFinanceiro = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (ctaFinanceiro != null)
            {
                lkpCtaFin.Text = ctaFinanceiro.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaHandleFin = ctaFinanceiro;
            }
        }

        /// <summary>
        /// The AV financial account uses the PlnHandleFin chart and is stored in LgPctaFinAv.
        /// </summary>
        private void lkpCtaFinAV_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaFinanceiro = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAV, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (ctaFinanceiro != null)
            {
                lkpCtaFinAV.Text = ctaFinanceiro.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAv = ctaFinanceiro;
            }
        }

        /// <summary>
        /// The AV accounting account uses the PlnHandle chart and is stored in LgPctaAv.
        /// </summary>
        private void lkpCtaCtbAV_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaContabil = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAV, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (ctaContabil != null)
            {
                lkpCtaCtbAV.Text = ctaContabil.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAv = ctaContabil;
            }
        }

        /// <summary>
        /// The AP financial account uses the PlnHandleFin chart and is stored in LgPctaFinAp.
        /// </summary>
        private void lkpCtaFinAP_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaFinanceiro = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAP, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (ctaFinanceiro != null)
            {
                lkpCtaFinAP.Text = ctaFinanceiro.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAp = ctaFinanceiro;
            }
        }

        /// <summary>
        /// The AP accounting account uses the PlnHandle chart and is stored in LgPctaAp.
        /// </summary>
        private void lkpCtaCtbAP_Leave(object sender, EventArgs e)
        {
            LgPlanoctas ctaContabil = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAP, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (ctaContabil != null)
            {
                lkpCtaCtbAP.Text = ctaContabil.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAp = ctaContabil;
            }
        }

        /// <summary>
        /// A matching history is stored on the current classification row. Unmatched text is left
        /// as typed.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historicos = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            if (historicos != null)
            {
                lkpHistorico.Text = historicos.Historico_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).HisHandle = historicos;
            }
        }

        /// <summary>
        /// A cost centre whose CTipo is "T" is rejected with a message and refocused, and it is
        /// never assigned to the row. Any other result is stored, with null clearing the row's
        /// value, and the text is normalised to Codigo_Descricao or blanked.
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                LgCentcust ctoCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                if (ctoCusto != null && ctoCusto.CTipo == "T")
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.NaoSeraPermitidoLancamentoCtoTitulo);
                    if (lkpCentroCusto.CanFocus)
                        lkpCentroCusto.Focus();
                }
                else
                {
                    (bsEnquadramentoItens.Current as EnquadramentoItens).LgCcHandle = ctoCusto;
                    lkpCentroCusto.Text = ctoCusto != null ? ctoCusto.Codigo_Descricao : "";
                }
            }
        }
        #endregion

        /// <summary>
        /// The five value fields are locked and removed from the tab order when group 1's Tipo is
        /// "Combo" or the user's cost access is not "Editar". With no group 1, tipo is empty, so
        /// editability depends only on access.
        /// </summary>
        private void HabilitarDesabilitarValores()
        {
            string tipo = (bsItens.DataSource as Itens).Gr1Handle != null ? (bsItens.DataSource as Itens).Gr1Handle.Tipo : "";
            if (tipo == "Combo" || GlobalUsuario.Usuario.AcessoCamposCustos != "Editar")
            {
                edtPrecoValor.Properties.ReadOnly = true; edtPrecoValor.TabStop = false;
                edtCustoValor.Properties.ReadOnly = true; edtCustoValor.TabStop = false;
                edtVendaValor.Properties.ReadOnly = true; edtVendaValor.TabStop = false;
                edtMargem.Properties.ReadOnly = true; edtMargem.TabStop = false;
                edtValorWhatsApp.Properties.ReadOnly = true; edtValorWhatsApp.TabStop = false;
            }
            else
            {
                // The WhatsApp value field is switched back to editable here along with the other
                // value fields.
                edtPrecoValor.Properties.ReadOnly = false; edtPrecoValor.TabStop = true;
                edtCustoValor.Properties.ReadOnly = false; edtCustoValor.TabStop = true;
                edtVendaValor.Properties.ReadOnly = false; edtVendaValor.TabStop = true;
                edtMargem.Properties.ReadOnly = false; edtMargem.TabStop = true;
                edtValorWhatsApp.Properties.ReadOnly = false; edtValorWhatsApp.TabStop = true;
            }
        }

        /// <summary>
        /// The Plus button opens the CEST search and writes the selected "cest" value unless the
        /// search was dismissed. Focus then returns so Leave can resolve the value.
        /// </summary>
        private void lkpCodigoCest_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodigoCest frm = new FormPesCodigoCest())
                {
                    frm.ShowDialog();
                    object objReturn = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("cest") : null);

                    if (objReturn != null)
                        lkpCodigoCest.Text = objReturn.ToString();
                }
                lkpCodigoCest.Focus();
            }
        }

        /// <summary>
        /// The item stores the CEST code as a string, not the entity. Unmatched text stores an
        /// empty string and blanks the field.
        /// </summary>
        private void lkpCodigoCest_Leave(object sender, EventArgs e)
        {
            if (lkpCodigoCest.Enabled && !lkpCodigoCest.Properties.ReadOnly)
            {
                Zalneren.Entity.CodigoCest CodigoCest = new LookupCodigoCest().LookupCodigoCestCodigoDescricao<CodigoCest>(lkpCodigoCest, "Cest");
                (bsItens.DataSource as Itens).CodigoCest = (CodigoCest != null ? CodigoCest.Cest : "");
                lkpCodigoCest.Text = (CodigoCest != null ? CodigoCest.Cest : "");
            }
        }

        /// <summary>
        /// The item's insert and last-change date, time and user are shown in a modal window. Dates
        /// and times without a value are shown blank.
        /// </summary>
        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            using (Zalneren.Forms.Forms.Util.FormVisualizarInformacoesManutencao frm = new Zalneren.Forms.Forms.Util.FormVisualizarInformacoesManutencao())
            {
                Itens item = bsItens.DataSource as Itens;

                frm.lblIData.Text = item.IData.HasValue ? Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeToStr(item.IData) : "";
                frm.lblIHora.Text = item.IHora.HasValue ? Zalneren.Component.Infra.Util.DateTimeUtil.TimeToStr(item.IHora) : "";
                frm.lblIUsu.Text = item.IUsu;

                frm.lblAData.Text = item.AData.HasValue ? Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeToStr(item.AData) : "";
                frm.lblAHora.Text = item.AHora.HasValue ? Zalneren.Component.Infra.Util.DateTimeUtil.TimeToStr(item.AHora) : "";
                frm.lblAUsu.Text = item.AUsu;

                frm.ShowDialog();
            }            
        }
        #endregion
        #region Unidade Tributável NCM
        /// <summary>
        /// The export taxable unit is taken from the given NCM classification, and a null
        /// classification blanks it.
        /// </summary>
        private void atualizarInformacaoNCM(ClassificacaoFiscal ncm)
        {            
            edtUnidadeTributacaoExportacao.Text = ncm != null ? ncm.UnidadeTributavelExportacao : "";
           
        }
        #endregion
    }
}
