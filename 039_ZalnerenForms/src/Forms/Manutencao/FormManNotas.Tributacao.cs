/*
 * Recalculates a note's tax totals from its item list, assigns the note number, builds
 * installments and financial settings, and opens the item and abatement editing dialogs, all on
 * the note maintenance form. Tax data starts in the per-item fields of _itensNota. Those fields
 * are summed with LINQ into the editors, then cast back from EditValue and written to the Notas
 * object held in bsNotas.DataSource, so the editors and the bound note stay in step. The item and
 * abatement dialogs add new records to their lists on OK and then call AtualizarTotais. Keyboard
 * shortcuts route to the same button handlers, chosen by the active tab and by whether the button
 * is enabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using FileHelpers;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        /// <summary>
        /// Sums the three ICMS sharing values over every item; when _itensNota is null each total
        /// is zero, and an empty list also sums to zero.
        /// </summary>
        private void AtualizarTotaisPartilhaICMS()
        {
            edtTotalPartilhaValorUfOrigem.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorUfOrigem).Sum() : decimal.Zero;
            edtTotalPartilhaValorUfDestino.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorUfDestino).Sum() : decimal.Zero;
            edtTotalPartilhaValorFcpUfDestino.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorFcpUfDestino).Sum() : decimal.Zero;

            // The destination total is the destination value plus the destination FCP value, e.g.
            // 30 + 5 = 35; the casts rely on the two lines above having just stored decimals.
            edtTotalPartilhaUfDestino.EditValue = (decimal)edtTotalPartilhaValorUfDestino.EditValue + (decimal)edtTotalPartilhaValorFcpUfDestino.EditValue;
        }

        /// <summary>
        /// Parameters: by default every item's taxes are recomputed; passing an item limits the
        /// recomputation to that one item; calcularImpostosTerceiros forces recomputation even when
        /// automatic recalculation is off for the note.
        /// </summary>
        private void AtualizarTributacao(bool atualizarImpostosItemNota = true, ItensNota itemNota_AtualizarImposto = null, bool calcularImpostosTerceiros = false)
        {
            // When abatements are enabled and no creditor municipality is chosen, the branch's
            // city is used as the default; the text is set first so the lookup can resolve it
            // through the "Cidade_Uf" field.
            if (HabilitarAbatimentos() && lkpMunicipioCredor.EditValue == null)
            {
                lkpMunicipioCredor.Text = (bsNotas.DataSource as Notas).FilHandle.CidHandle.Cidade_Uf;
                var cidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpMunicipioCredor, "Cidade_Uf");
                // If the lookup finds no city, the editor keeps the branch city text but the
                // note's MunicipioCredor is left unset.
                if (cidade != null)
                {
                    lkpMunicipioCredor.Text = cidade.Cidade_Uf;
                    var nota = (Notas)bsNotas.DataSource;
                    nota.MunicipioCredor = cidade;
                }
            }

            // Item taxes are recomputed only when asked for and either the business layer reports
            // automatic recalculation for this note or the third-party calculation is forced.
            if (atualizarImpostosItemNota && (new NotasBLL().getAtualizarImpostosAutomatico(bsNotas.DataSource as Notas) || calcularImpostosTerceiros))
            {
                if (itemNota_AtualizarImposto != null)
                {
                    // The given item must be an element of _itensNota for IndexOf to locate it.
                    int index = _itensNota.IndexOf(itemNota_AtualizarImposto);
                    new NotasBLL().setAtualizarImpostosItemNota(bsNotas.DataSource as Notas, _itensNota[index]);
                }
                else
                    new NotasBLL().setAtualizarImpostosItensNota(_itensNota);
            }

            AtualizarNotaImcs();

            if (_itensNota != null && _itensNota.Count > 0)
            {
                // The note's CFOP and its description come from the first item only; with no items
                // the CFOP editors and note fields keep their previous values.
                edtCfop.Text = _itensNota[0].TribCfop;
                edtCfopDescricao.Text = _itensNota[0].TribCfopDesc;
                (bsNotas.DataSource as Notas).CodFiscal = edtCfop.Text;
                (bsNotas.DataSource as Notas).CodFiscalDesc = edtCfopDescricao.Text;
            }
            // Each note total below is the plain sum of the matching item field, or zero without
            // an item list; the editors are filled first and then copied into the note.
            edtIcmsBase.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsBase).Sum() : decimal.Zero;
            edtIcmsValor.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsValor).Sum() : decimal.Zero;
            edtIpiValor.EditValue = _itensNota != null ? _itensNota.Select(p => p.IpiValor).Sum() : decimal.Zero;
            edtIcmsIsento.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsIsento).Sum() : decimal.Zero;
            edtIcmsOutros.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsOutro).Sum() : decimal.Zero;
            edtPisValor.EditValue = _itensNota != null ? _itensNota.Select(p => p.PisValor).Sum() : decimal.Zero;
            edtCofinsValor.EditValue = _itensNota != null ? _itensNota.Select(p => p.CofinsValor).Sum() : decimal.Zero;
            edtIcmsBaseSubst.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsBaseSubst).Sum() : decimal.Zero;
            edtIcmsRetido.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsRetido).Sum() : decimal.Zero;
            edtIcmsSuframa.EditValue = _itensNota != null ? _itensNota.Select(p => p.IcmsSuframa).Sum() : decimal.Zero;
            // The Suframa total mirrors only the ICMS Suframa amount; the PIS and COFINS Suframa
            // amounts are kept in their own editors.
            edtTotalSuframa.EditValue = edtIcmsSuframa.EditValue;
            edtPisSuframa.EditValue = _itensNota != null ? _itensNota.Select(p => p.PisSuframa).Sum() : decimal.Zero;
            edtCofinsSuframa.EditValue = _itensNota != null ? _itensNota.Select(p => p.CofinsSuframa).Sum() : decimal.Zero;
            edtIssBase.EditValue = _itensNota != null ? _itensNota.Select(p => p.IssBase).Sum() : decimal.Zero;
            edtIssValor.EditValue = _itensNota != null ? _itensNota.Select(p => p.IssValor).Sum() : decimal.Zero;
            // The ISS rate is derived as value × 100 / base, rounded to two places, e.g. 12.50 on
            // a base of 250.00 gives 5.00; a zero base yields a zero rate instead of dividing by
            // zero.
            edtIssAliq.EditValue = ((decimal)edtIssBase.EditValue > decimal.Zero) ? decimal.Round((decimal)edtIssValor.EditValue * 100 / (decimal)edtIssBase.EditValue, 2) : decimal.Zero;
            (bsNotas.DataSource as Notas).IcmsBase = (decimal)edtIcmsBase.EditValue;
            (bsNotas.DataSource as Notas).IcmsValor = (decimal)edtIcmsValor.EditValue;
            (bsNotas.DataSource as Notas).IpiValor = (decimal)edtIpiValor.EditValue;
            (bsNotas.DataSource as Notas).IcmsIsento = (decimal)edtIcmsIsento.EditValue;
            (bsNotas.DataSource as Notas).IcmsOutros = (decimal)edtIcmsOutros.EditValue;
            (bsNotas.DataSource as Notas).PisValor = (decimal)edtPisValor.EditValue;
            (bsNotas.DataSource as Notas).CofinsValor = (decimal)edtCofinsValor.EditValue;
            (bsNotas.DataSource as Notas).IcmsBaseSubst = (decimal)edtIcmsBaseSubst.EditValue;
            (bsNotas.DataSource as Notas).IcmsRetido = (decimal)edtIcmsRetido.EditValue;
            (bsNotas.DataSource as Notas).IcmsSuframa = (decimal)edtIcmsSuframa.EditValue;
            (bsNotas.DataSource as Notas).PisSuframa = (decimal)edtPisSuframa.EditValue;
            (bsNotas.DataSource as Notas).CofinsSuframa = (decimal)edtCofinsSuframa.EditValue;
            (bsNotas.DataSource as Notas).IssBase = (decimal)edtIssBase.EditValue;
            (bsNotas.DataSource as Notas).IssValor = (decimal)edtIssValor.EditValue;
            (bsNotas.DataSource as Notas).IssAliq = (decimal)edtIssAliq.EditValue;

            // Sharing totals are refreshed last, after the note fields have been written.
            AtualizarTotaisPartilhaICMS();
        }

        /// <summary>
        /// Sets the note number on the note and on both number editors, so the two editors always
        /// show the same value.
        /// </summary>
        private void AtualizarNumeroNota()
        {
            // The all-zero number stays when branch or note type is missing, or when the type's
            // NfOrigem is not "P".
            string numeroNota = "000000000";
            if ((bsNotas.DataSource as Notas).FilHandle != null && (bsNotas.DataSource as Notas).TnoHandle != null)
                if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "P")
                    numeroNota = new NotasBLL().getProximoNumeroNota((bsNotas.DataSource as Notas).FilHandle.Handle, (bsNotas.DataSource as Notas).SnfHandle.Handle);

            (bsNotas.DataSource as Notas).Numero = numeroNota;
            // Both editors are filled from the note after assignment, so they match the number the
            // note holds.
            edtNumero.Text = (bsNotas.DataSource as Notas).Numero;
            edtNtaNumero.Text = (bsNotas.DataSource as Notas).Numero;
        }
        /// <summary>
        /// Generates installments only when a payment condition, a note total and an emission date
        /// are all present; otherwise the current list is left untouched.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && edtTotalNota.EditValue != null && edtDtEmissao.EditValue != null)
            {
                // The condition text is expected to start with its numeric handle before the first
                // '|'; Convert.ToInt32 throws if that piece is not a number.
                string[] entrada = lkpCondicao.Text.Split('|');
                // The amount split into installments is the note total plus the change value, e.g.
                // 100 + 5 = 105. The emission date is passed without its time part. The retained
                // ICMS is passed only when the note is set to add it to the first installment,
                // otherwise zero.
                _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(entrada[0])).Handle,
                                                                    (decimal)edtTotalNota.EditValue + (decimal)edtValorTroco.EditValue,
                                                                    DateTimeUtil.RemoveHoras(edtDtEmissao.DateTime),
                                                                    string.Empty,
                                                                    (bsNotas.DataSource as Notas).SubstTribSomarParcela1 ? (bsNotas.DataSource as Notas).IcmsRetido : decimal.Zero);

                // The installment grid is refreshed from the new _listpGeraParcelas.
                AtualizarGridParcelas();
            }
        }
        /// <summary>
        /// Resolves the document type, document number, surcharge, bank and holder used to generate
        /// financial entries; returns false only when the confirmation dialog is not closed with
        /// OK.
        /// </summary>
        private bool ConfigParcelasFinanceiro()
        {
            // The document type comes from the first generated installment when it is positive;
            // otherwise from the note type's document type; otherwise 0.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0 && _listpGeraParcelas[0].Tipo_de_Documento_Parcela > 0)
                _parcTipoDocumento = _listpGeraParcelas[0].Tipo_de_Documento_Parcela;
            else
                _parcTipoDocumento = (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle != null ? (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle.Handle : 0;

            IList<f_RetornarConfigGerarFinanceiro> financeiros = new List<f_RetornarConfigGerarFinanceiro>();
            // The code reads financeiros[0] directly, so GetConfig must return at least one
            // configuration for the note type and document type.
            financeiros = FinanceiroBLL.GetConfig((bsNotas.DataSource as Notas).TnoHandle.Handle, _parcTipoDocumento);
            // The document is the note number left-padded with zeros to ten characters, e.g. "123"
            // becomes "0000000123".
            _parcDocumento = edtNtaNumero.Text.PadLeft(10, '0');
            // When the note already has installments and its type was not changed, their positive
            // surcharge and bank and their non-empty holder are kept; any missing value falls back
            // to the configuration defaults.
            if (_notaParc != null && _notaParc.Count > 0 && !_alterouTipoNota)
            {
                _parcAcrescimo = _notaParc[0].Acrescimos > 0 ? _notaParc[0].Acrescimos : financeiros[0].HandleAcrescimo;
                _parcBanco = _notaParc[0].Banco > 0 ? _notaParc[0].Banco : financeiros[0].HandleBanco;
                _parcPortador = !string.IsNullOrEmpty(_notaParc[0].Portador) ? _notaParc[0].Portador : financeiros[0].HandlePortador.ToString();
            }
            else
            {
                _parcAcrescimo = financeiros[0].HandleAcrescimo;
                _parcBanco = financeiros[0].HandleBanco;
                _parcPortador = financeiros[0].HandlePortador.ToString();
            }

            // The confirmation dialog opens only when the note generates financial entries and its
            // type asks for confirmation, both flags equal to 1; otherwise the resolved values are
            // used as they are.
            if ((bsNotas.DataSource as Notas).RpGera == 1 && (bsNotas.DataSource as Notas).TnoHandle.RpConfirma == 1)
            {
                using (FormConfigFinanceiroNota pForm = new FormConfigFinanceiroNota())
                {
                    pForm._pessoa = lkpPessoa.Text;
                    pForm._numeroNF = edtNtaNumero.Text + " / " + edtNtaSerie.Text;
                    pForm._documento = _parcDocumento;
                    pForm._handleAcrescimo = _parcAcrescimo;
                    pForm._handleBanco = _parcBanco;
                    // The holder is stored as a string, so it must hold an integer for this
                    // conversion to succeed.
                    pForm._handlePortador = Convert.ToInt32(_parcPortador);
                    pForm._handleTipoDocto = _parcTipoDocumento;
                    pForm.ShowDialog();
                    // On OK the user's edits replace the resolved values; any other result aborts
                    // with false, leaving the defaults computed above in the fields.
                    if (pForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        _parcDocumento = pForm._documento;
                        _parcAcrescimo = pForm._handleAcrescimo;
                        _parcBanco = pForm._handleBanco;
                        _parcPortador = pForm._handlePortador.ToString();
                    }
                    else
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Makes every person data editor writable and reachable by Tab, then focuses the name
        /// editor so the user can correct the data on the note.
        /// </summary>
        private void LiberarEdicaoDadosPessoa()
        {
            edtPesNome.Properties.ReadOnly = false;
            edtPesNome.TabStop = true;
            edtPesCnpjCpf.Properties.ReadOnly = false;
            edtPesCnpjCpf.TabStop = true;
            edtPesEnderecoCompleto.Properties.ReadOnly = false;
            edtPesEnderecoCompleto.TabStop = true;
            edtPesBairro.Properties.ReadOnly = false;
            edtPesBairro.TabStop = true;
            edtPesInscEst.Properties.ReadOnly = false;
            edtPesInscEst.TabStop = true;
            edtPesCidade.Properties.ReadOnly = false;
            edtPesCidade.TabStop = true;
            edtPesUF.Properties.ReadOnly = false;
            edtPesUF.TabStop = true;
            edtPesTelefone.Properties.ReadOnly = false;
            edtPesTelefone.TabStop = true;

            edtPesNome.Focus();
        }

        /// <summary>
        /// Shortcuts act only on the note tab and the others tab; on the note tab Ctrl+F4 unlocks
        /// the person data.
        /// </summary>
        private void FormManNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (pgcPrincipal.SelectedTabPage == tabNota)
            {
                if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.Control)
                    LiberarEdicaoDadosPessoa();

                // F6 first requires a note type; if the handle in the lookup text differs from
                // _HandleTipoNota, the leave handler runs so the new type is applied before the
                // import.
                if (e.KeyCode == Keys.F6)
                {
                    if (string.IsNullOrEmpty(lkpTipoNota.Text))
                    {
                        ControlMessage.ShowMessage("Informe antes o Tipo de Nota");
                        if (lkpTipoNota.CanFocus)
                            lkpTipoNota.Focus();
                        // Returning here also skips the order import below, so F6 with no note
                        // type does nothing more than warn.
                        return;
                    }

                    string[] entrada = lkpTipoNota.Text.Split('|');
                    if (_HandleTipoNota != Convert.ToInt32(entrada[0]))
                        lkpTipoNota_Leave(sender, e);
                }

                // F6 imports an order only when the form is idle or updating, never while
                // inserting.
                if (e.KeyCode == Keys.F6 && (Operation == OperationForm.None || Operation == OperationForm.Update))
                    ExecutarRotinaImportarPedido(sender, e);

                // Alt+I, Alt+A and Alt+E insert, alter and delete an item, and Ctrl+E deletes all
                // items; each runs only when its button is enabled.
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirItemNota.Enabled)
                    btnIncluirItemNota_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarItemNota.Enabled)
                    btnAlterarItemNota_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirItemNota.Enabled)
                    btnExcluirItemNota_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Control && btnExcluirTodosItensNota.Enabled)
                    btnExcluirTodosItensNota_Click(sender, e);

            }
            else if (pgcPrincipal.SelectedTabPage == tabOutros)
            {
                // On the others tab, the abatement grid takes the shortcuts when it is visible and
                // either focused or the sellers grid is hidden; the sellers grid is chosen in the
                // mirror case. If both grids are visible and neither is focused, no shortcut runs.
                if (grdAbatimentos.Visible && (grdAbatimentos.Focused || !grdVendedores.Visible))
                {
                    if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirAbatimento.Enabled)
                        btnIncluirAbatimento_Click(sender, e);

                    if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarAbatimento.Enabled)
                        btnAlterarAbatimento_Click(sender, e);

                    if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirAbatimento.Enabled)
                        btnExcluirAbatimento_Click(sender, e);
                }
                else if (grdVendedores.Visible && (grdVendedores.Focused || !grdAbatimentos.Visible))
                {
                    if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirNtaVend.Enabled)
                        btnIncluirNtaVend_Click(sender, e);

                    if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarNtaVend.Enabled)
                        btnAlterarNtaVend_Click(sender, e);

                    if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirNtaVend.Enabled)
                        btnExcluirNtaVend_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens the item dialog for insert or edit and returns its result; returns
        /// DialogResult.None when the required-field validation fails.
        /// </summary>
        private DialogResult ExecutarManutencaoItemNota(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note not yet saved, with Handle 0, is included first, before the item dialog
                // opens.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                ItensNota itemNota;
                if (op == OperationForm.Insert)
                    itemNota = new ItensNota();
                else
                    itemNota = (ItensNota)grdvwItens.GetFocusedRow();

                using (var formItensNota = new FormManNotasItem()
                {
                    nota = bsNotas.DataSource as Notas,
                    itemNota = itemNota,
                    KeyValue = itemNota.Handle,
                    Operation = op,
                    modeloTelaNota = getModeloTela(),
                    permitirEditarQtd = PermitirEditarQuantidadeItemNota(itemNota)
                })
                {
                    try
                    {
                        formItensNota.ShowDialog();
                        result = formItensNota.DialogResult;
                        // Packagings saved on a new item that was then left stay unlinked; they
                        // are kept so that cancelling the note removes them.
                        if (op == OperationForm.Insert && result != DialogResult.OK && itemNota.Embalagens != null)
                            _embalagensSemItem.AddRange(itemNota.Embalagens);
                        // On OK a new item is appended, taxes are recalculated for that item, the
                        // grid is refreshed and focus moves to the row with the item's handle.
                        if (result == DialogResult.OK)
                        {
                            if (op == OperationForm.Insert) _itensNota.Add(itemNota);
                            AtualizarTotais(true, itemNota);
                            AtualizarGridItens();
                            grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", itemNota.Handle);
                        }
                    }
                    finally { formItensNota.Dispose(); }
                }
            }
            return result;
        }

        private DialogResult ExecutarManutencaoNotaAbatimento(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                NotaAbatimento notaabatimento;
                int handle = 0;
                if (op == OperationForm.Insert)
                {
                    notaabatimento = new NotaAbatimento();
                }
                else
                {
                    notaabatimento = (NotaAbatimento)grdvwAbatimentos.GetFocusedRow();
                    // The focused row handle is kept so the same grid position can be restored
                    // after the refresh; an insert restores position 0.
                    handle = grdvwAbatimentos.FocusedRowHandle;
                }

                using (var formnotaabatimento = new FormManNotaAbatimento
                {
                    nota = bsNotas.DataSource as Notas,
                    notaabatimento = notaabatimento,
                    KeyValue = notaabatimento.Handle,
                    Operation = op
                })
                {
                    formnotaabatimento.ShowDialog();
                    result = formnotaabatimento.DialogResult;
                    if (result == DialogResult.OK)
                    {
                        // A new abatement is appended only on OK, so a cancelled insert leaves
                        // _notaAbatimento unchanged.
                        if (op == OperationForm.Insert) _notaAbatimento.Add(notaabatimento);
                        AtualizarGridAbatimentos();
                        // Totals are recalculated without the item-tax refresh, since an abatement
                        // does not change item taxes.
                        AtualizarTotais(false);
                        grid_setPosicionarRegistroNoGrid(grdvwAbatimentos, handle, "", 0);
                    }
                }
            }
            return result;
        }
    }
}
