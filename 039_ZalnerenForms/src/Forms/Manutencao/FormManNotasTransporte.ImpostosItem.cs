/*
 * Holds the item-tax, accounting-lookup, people and child-grid logic of the transport note
 * maintenance form, working on the Notas object in bsNotas and the NotaTransporte object in
 * bsTransp. Tax recalculation sends handles from both objects and from _itemNota to TributacaoBLL,
 * then copies the first result into _itemNota and into the ICMS and CFOP editors. Each account and
 * cost-centre lookup pairs a search dialog (button click) with a Validated handler that resolves
 * the typed text or clears it. The insurance and driver grids share one flow: validate required
 * fields, save the note if it has no handle, open a child dialog, reload the list from the
 * database and refocus the row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using FileHelpers;
using FileHelpers.Events;
using System.ComponentModel;
using System.Data.OleDb;
using DevExpress.XtraScheduler.Drawing;
using System.Data.Sql;
using System.IO.Compression;
using Zalneren.BLL;
using Zalneren.Componentes;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using Zalneren.Integracao.Foods.Solucoes;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManNotasTransporte : FormMan {

        #region Funções

        /// <summary>
        /// Obtém o Handle do Centro de Custo padrão do item nota
        /// </summary>
        private Int32 getHandleCCusto() {
            // Resolves the text in lkpItemCentroCusto against the cost centres of plan PlnHandle,
            // and returns 0 when nothing matches.
            var cCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpItemCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            return cCusto != null ? cCusto.Handle : 0;
        }

        /// <summary>
        /// Recalcular impostos da nota com base nos Objetos Nota e Item
        /// </summary>
        private void setAtualizarImpostos(Boolean atualizarCamposEditaveis) {
            // Only SqlException is caught and shown. Any other exception raised while reading the
            // bound objects or the result list leaves the method.
            try {
                // Optional references (tax application, start and end cities, item, person,
                // current item) are sent as 0 when null. The casts to object make these null tests
                // compare references. DataEmissao.Value throws if the issue date is empty, and
                // an edtItemValor.EditValue that holds no decimal is sent as 0.
                listaImpostos = TributacaoBLL.getCalculoImpostos(
                       ((Notas)bsNotas.DataSource).TnoHandle.Modelo.Handle,
                       (object)((Notas)bsNotas.DataSource).TnoHandle.TribAplicHandle != null  ? ((Notas)bsNotas.DataSource).TnoHandle.TribAplicHandle.Handle : 0,
                       ((Notas)bsNotas.DataSource).FilHandle.Handle,
                       (object)((NotaTransporte)bsTransp.DataSource).CidHandleIni != null ? ((NotaTransporte)bsTransp.DataSource).CidHandleIni.UfHandle.Handle : 0,
                       (object)((NotaTransporte)bsTransp.DataSource).CidHandleFim != null ? ((NotaTransporte)bsTransp.DataSource).CidHandleFim.UfHandle.Handle : 0,
                       (object)_itemNota != null && _itemNota.IteHandle != null ? _itemNota.IteHandle.Handle : 0,
                       (object)((Notas)bsNotas.DataSource).PesHandle != null ? ((Notas)bsNotas.DataSource).PesHandle.Handle : 0,
                       (edtItemValor.EditValue is Decimal ? (Decimal)edtItemValor.EditValue : 0),
                       0,
                       0,
                       0,
                       0,
                       ((Notas)bsNotas.DataSource).DataEmissao.Value,
                       (Int32)((Notas)bsNotas.DataSource).TnoHandle.ModeloDocto,
                       0,
                       0,
                       (object)_itemNota != null ? _itemNota.Quantidade : 0
                   );

                // Only the first calculated entry is used, and TRIBUTACAO_FORMULA above 0 marks
                // that a formula was found. With no formula, the warning appears only for a
                // document model above 0, so a note with ModeloDocto 0 gets no tax update and no
                // message.
                if (listaImpostos[0].TRIBUTACAO_FORMULA > 0) {

                    // The item object receives the computed values whatever
                    // atualizarCamposEditaveis says. Only the editor assignments below honour that
                    // flag.
                    new NotasBLL().setAtualizarCamposImpostosItemNota(_itemNota, listaImpostos[0], ((Notas)bsNotas.DataSource).FilHandle.TipoEmpresa);
                    
                    // Atualizar os impostos
                    edtIcmsAliq.EditValue = !atualizarCamposEditaveis && edtIcmsAliq.TabStop ? edtIcmsAliq.EditValue : listaImpostos[0].ICMS_ALIQUOTA;
                    // Each editor follows the same rule. When atualizarCamposEditaveis is false,
                    // an editor whose TabStop is on keeps the value it already holds, and an
                    // editor with TabStop off always takes the computed value. For example, on an
                    // entry note of origin "T", a typed ICMS base survives a call with false.
                    edtIcmsBase.EditValue = !atualizarCamposEditaveis && edtIcmsBase.TabStop ? edtIcmsBase.EditValue : listaImpostos[0].ICMS_BASE;
                    edtIcmsValor.EditValue = !atualizarCamposEditaveis && edtIcmsValor.TabStop ? edtIcmsValor.EditValue : listaImpostos[0].ICMS_IMPOSTO;
                    // As with the other fields, when not forcing, a CST field with TabStop on
                    // keeps its value. For a "S" company type the CSOSN is written instead of the CST.
                    edtIcmsCst.EditValue = !atualizarCamposEditaveis && edtIcmsCst.TabStop ? edtIcmsCst.EditValue : (((Notas)bsNotas.DataSource).FilHandle.TipoEmpresa == "S" ? listaImpostos[0].ICMS_CSOSN : listaImpostos[0].ICMS_CST);
                    edtIcmsBaseSubst.EditValue = !atualizarCamposEditaveis && edtIcmsBaseSubst.TabStop ? edtIcmsBaseSubst.EditValue : listaImpostos[0].ICMS_SUBST_BASE;
                    edtIcmsSubstAliq.EditValue = !atualizarCamposEditaveis && edtIcmsSubstAliq.TabStop ? edtIcmsSubstAliq.EditValue : listaImpostos[0].ICMS_SUBST_ALIQ;
                    edtIcmsRetido.EditValue = !atualizarCamposEditaveis && edtIcmsRetido.TabStop ? edtIcmsRetido.EditValue : listaImpostos[0].ICMS_RETIDO;
                    edtIcmsReducao.EditValue = !atualizarCamposEditaveis && edtIcmsReducao.TabStop ? edtIcmsReducao.EditValue : listaImpostos[0].ICMS_REDUCAO_BASE;
                    // The CFOP code and its description each apply the rule to their own TabStop.
                    edtTribCfop.EditValue = !atualizarCamposEditaveis && edtTribCfop.TabStop ? edtTribCfop.EditValue : listaImpostos[0].CFOP;
                    edtTribCfopDesc.EditValue = !atualizarCamposEditaveis && edtTribCfopDesc.TabStop ? edtTribCfopDesc.EditValue : listaImpostos[0].CFOP_DESC;
                    // Shared-ICMS totals are recomputed only on this path, after the editors hold
                    // their final values.
                    AtualizarTotaisPartilhaICMS();
                    
                } else if (((Notas)bsNotas.DataSource).TnoHandle.ModeloDocto > 0)
                    ControlMessage.ShowMessage("Não foi encontrada tabela de tributação para calcular os impostos.\n\nVerifique o cadastro de Tributação/Fórmulas ou pelo atalho (Ctrl+F7)");

            } catch (System.Data.SqlClient.SqlException e) {
                // When the calculation itself throws, the assignment to listaImpostos never
                // happens, so the previous list stays in place and no editor changes.
                ControlMessage.ShowMessageError("Ocorreu um erro ao calcular os Impostos.\n\n" + e.Message);
            }
        }

        #endregion

        private void edtItemValor_Leave(object sender, EventArgs e) {
            // Origin "P" recalculates without asking, origin "T" asks first, and any other origin
            // skips the recalculation. When it runs it is forced (true), so every tax editor is
            // overwritten, including those with TabStop on.
            if (((Notas)bsNotas.DataSource).TnoHandle.NfOrigem == "P" || (((Notas)bsNotas.DataSource).TnoHandle.NfOrigem == "T" && ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos ?")))
                setAtualizarImpostos(true);

            // Totals are refreshed even when the user declined the recalculation. They run after
            // it, so they see any new tax values.
            AtualizarTotais();

            AtualizarTotalServico();
        }

        /// <summary>
        /// Método responsável por atualizar o layout da nota de acordo com outros parametros
        /// </summary>
        private void AtualizarLayoutItemNota() {

            // Unlocks the four ICMS editors only for an entry ("E") note of origin "T" with a
            // model above 0. For every other combination the editors keep the state they already
            // had, because nothing here sets them back to read-only.
            if (((Notas)bsNotas.DataSource).TnoHandle.ModeloDocto > 0 &&
                ((Notas)bsNotas.DataSource).TnoHandle._EntSai == "E" &&
                ((Notas)bsNotas.DataSource).TnoHandle.NfOrigem == "T") {
                // TabStop is also the flag setAtualizarImpostos reads to keep a typed value.
                // Turning it on here makes these four fields keep user input during non-forced
                // recalculations.
                edtIcmsBase.Properties.ReadOnly = false;
                edtIcmsBase.TabStop = true;
                edtIcmsAliq.Properties.ReadOnly = false;
                edtIcmsAliq.TabStop = true;
                edtIcmsValor.Properties.ReadOnly = false;
                edtIcmsValor.TabStop = true;
                edtIcmsCst.Properties.ReadOnly = false;
                edtIcmsCst.TabStop = true;
            }
        }

        #region Lookups

        /// <summary>
        /// The Plus button searches the financial plan (PlnHandleFin) and writes the chosen
        /// "nreduzido" value as text. Cancelling, which sets donotlookup, leaves the text
        /// unchanged. The Delete button clears the value.
        /// </summary>
        private void lkpItemContaFinanceira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas()) {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    var codigo = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    if (codigo != null) lkpItemContaFinanceira.Text = codigo != null ? codigo.ToString() : "";
                }
                // Focus goes back to the editor after the dialog closes, whether or not a value
                // was chosen.
                lkpItemContaFinanceira.Focus();
            } else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpItemContaFinanceira.EditValue = "";
        }

        /// <summary>
        /// Same flow as the financial account lookup, but it searches the accounting plan
        /// (PlnHandle).
        /// </summary>
        private void lkpItemContaContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas()) {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    var codigo = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    if (codigo != null) lkpItemContaContabil.Text = codigo != null ? codigo.ToString() : "";
                }
                lkpItemContaContabil.Focus();
            } else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpItemContaContabil.EditValue = "";
        }

        /// <summary>
        /// Searches cost centres of plan PlnHandle and takes the "ncdccusto" field of the chosen
        /// row.
        /// </summary>
        private void lkpItemCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesLgCentroCustos frm = new FormPesLgCentroCustos()) {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    var codigo = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (codigo != null) lkpItemCentroCusto.Text = codigo != null ? codigo.ToString() : "";
                }
                lkpItemCentroCusto.Focus();
            } else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpItemCentroCusto.EditValue = "";
        }

        /// <summary>
        /// Receivable counterpart of the financial account lookup, using the same plan
        /// PlnHandleFin.
        /// </summary>
        private void lkpItemContaFinanceiraRec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas()) {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    var codigo = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    if (codigo != null) lkpItemContaFinanceiraRec.Text = codigo != null ? codigo.ToString() : "";
                }
                lkpItemContaFinanceiraRec.Focus();
            } else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpItemContaFinanceiraRec.EditValue = "";
        }

        /// <summary>
        /// Receivable counterpart of the accounting account lookup, searching plan PlnHandle.
        /// </summary>
        private void lkpItemContaContabilRec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas()) {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    var codigo = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    if(codigo != null) lkpItemContaContabilRec.Text = codigo != null ? codigo.ToString() : "";
                }
                lkpItemContaContabilRec.Focus();
            } else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpItemContaContabilRec.EditValue = "";
        }

        /// <summary>
        /// Resolves the typed text against analytic accounts only of plan PlnHandleFin. A match is
        /// rewritten in its "Reduzido_Descricao" form, and text that matches no analytic account is
        /// cleared, so invalid input never stays in the field.
        /// </summary>
        private void lkpItemContaFinanceira_Validated(object sender, EventArgs e) {
            LgPlanoctas planoCta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpItemContaFinanceira, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin);
            if (planoCta != null)
                lkpItemContaFinanceira.EditValue = planoCta.Reduzido_Descricao;
            else
                lkpItemContaFinanceira.EditValue = "";
        }

        /// <summary>
        /// Same resolution against the analytic accounts of plan PlnHandle.
        /// </summary>
        private void lkpItemContaContabil_Validated(object sender, EventArgs e) {
            LgPlanoctas planoCta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpItemContaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (planoCta != null)
                lkpItemContaContabil.EditValue = planoCta.Reduzido_Descricao;
            else
                lkpItemContaContabil.EditValue = "";
        }

        /// <summary>
        /// Resolves against the cost centres of plan PlnHandle and shows the "Codigo_Descricao"
        /// form, or clears the field when nothing matches.
        /// </summary>
        private void lkpItemCentroCusto_Validated(object sender, EventArgs e) {
            LgCentcust cCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpItemCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            if (cCusto != null)
                lkpItemCentroCusto.EditValue = cCusto.Codigo_Descricao;
            else
                lkpItemCentroCusto.EditValue = "";
        }

        /// <summary>
        /// Receivable financial account, resolved against plan PlnHandleFin in the same way.
        /// </summary>
        private void lkpItemContaFinanceiraRec_Validated(object sender, EventArgs e) {
            LgPlanoctas planoCta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpItemContaFinanceiraRec, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin);
            if (planoCta != null)
                lkpItemContaFinanceiraRec.EditValue = planoCta.Reduzido_Descricao;
            else
                lkpItemContaFinanceiraRec.EditValue = "";
        }

        /// <summary>
        /// Receivable accounting account, resolved against plan PlnHandle in the same way.
        /// </summary>
        private void lkpItemContaContabilRec_Validated(object sender, EventArgs e) {
            LgPlanoctas planoCta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpItemContaContabilRec, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);
            if (planoCta != null)
                lkpItemContaContabilRec.EditValue = planoCta.Reduzido_Descricao;
            else
                lkpItemContaContabilRec.EditValue = "";
        }

        #endregion

        /// <summary>
        /// Faz a abertura da Aba 'Serviço/Impostos'
        /// </summary>
        private void gpbServicoImpostos_Enter(object sender, EventArgs e) {
            // Entering the group calls setIncluirNota(true) when the required fields pass and the
            // note handle is still 0. Later edits in this group then start from a note that has a
            // handle.
            if (ValidarCamposObrigatorios()) {
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);
            }
        }

        private void edtDPrev_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e) {
            // Only a DateTime value is copied into DPrev. A null value or any other type leaves
            // DPrev as it was, and the event value itself is not changed.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTransp.DataSource as NotaTransporte).DPrev = (DateTime)e.Value;
        }

        private void FormManNotasTransporte_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+F7 opens the taxation routine modally. The "no taxation table" warning in
            // setAtualizarImpostos points the user to this shortcut.
            if (e.KeyCode == Keys.F7 && e.Modifiers == Keys.Control) {
                using (var frm = new Rotina.FormRotTributacao()) {
                    frm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// A null branch does nothing. A branch without a person shows a warning and focuses
        /// lkpFilial when possible. When the person lookup returns null, nothing on the transport
        /// object changes.
        /// </summary>
        private void setPessoaEmitenteFilial(SigFiliais filial) {
            if (filial != null) {
                if (filial.PesHandle != null) {
                    Pessoas pessoa = new PessoasBLL().getDadosPessoa(filial.PesHandle.Handle);
                    PessoasComplemento doctoFiscal = new PessoasComplemento();

                    if (pessoa != null) {
                        // The billing address found for the person becomes the issuer's fiscal
                        // complement, and the emission city is taken from it.
                        doctoFiscal = new PessoasBLL().getEnderecoCobranca(pessoa);
                        (bsTransp.DataSource as NotaTransporte).PesHandleEmitente = pessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleEmitente = doctoFiscal;
                        lkpPesEmitente.Text = pessoa.Codigo_Nome_Documento;

                        AtualizarCidadeEmissao(doctoFiscal);
                    }
                } else {
                    ControlMessage.ShowMessage("A Filial não possui uma Pessoa informada.\nAltere o cadastro da Filial e informe a Pessoa.");
                    if (lkpFilial.CanFocus) lkpFilial.Focus();
                }
            }
        }

        /// <summary>
        /// A null person clears the sender and its text, but the billing address lookup and the
        /// origin-city update still run with that null.
        /// </summary>
        private void setPessoaRemetente(Pessoas pessoa) {
            (bsTransp.DataSource as NotaTransporte).PesHandleRemetente = pessoa != null ? pessoa : null;
            lkpPesRemetente.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
            PessoasComplemento doctoFiscal = new PessoasBLL().getEnderecoCobranca(pessoa);
            (bsTransp.DataSource as NotaTransporte).PecHandleRemetente = doctoFiscal;
            AtualizarCidadeOrigem(doctoFiscal);
        }

        /// <summary>
        /// Mirrors the sender logic for the recipient, updating the destination city from the
        /// billing address.
        /// </summary>
        private void setPessoaDestinatario(Pessoas pessoa) {
            (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario = pessoa != null ? pessoa : null;
            lkpPesDestinatario.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
            PessoasComplemento doctoFiscal = new PessoasBLL().getEnderecoCobranca(pessoa);
            (bsTransp.DataSource as NotaTransporte).PecHandleDestinatario = doctoFiscal;
            AtualizarCidadeDestino(doctoFiscal);
        }

        #region Grids

        /// <summary>
        /// Executa a Manutenção de Transporte de Seguro
        /// </summary>
        private DialogResult ExecutarManutencaoTransporteSeguro(OperationForm op = OperationForm.None) {

            // Returns DialogResult.None when required-field validation fails, and in that case no
            // dialog opens. Otherwise it returns the child dialog's result.
            DialogResult ret = DialogResult.None;

            if (ValidarCamposObrigatorios()) {
                // Saves the note first when the transport object has no handle, so the child
                // dialog works against a note that has one.
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);

                NotaTransporteSeguro nTransporteSeguro;

                // Insert starts from a new object, and every other operation takes the focused
                // grid row. The Update caller checks that a row is focused before calling.
                if (op == OperationForm.Insert)
                    nTransporteSeguro = new NotaTransporteSeguro();
                else
                    nTransporteSeguro = (NotaTransporteSeguro)grdvwSeguro.GetFocusedRow();

                // A handle of 0 or less gives a null key, which a new record uses. Otherwise the
                // handle is passed boxed.
                FormManNotasTransporteSeguro frm = new FormManNotasTransporteSeguro() { notaTransporte = bsTransp.DataSource as NotaTransporte, KeyValue = nTransporteSeguro.Handle <= 0 ? null : (Object)nTransporteSeguro.Handle, Operation = op };

                try {

                    frm.ShowDialog();
                    ret = frm.DialogResult;

                    if (ret == DialogResult.OK) {

                        // After OK the list is reloaded from the database, not taken from the
                        // dialog. The grid then refocuses the row by handle; on insert the local
                        // object is a separate new instance, so the row the reload adds is taken.
                        var anteriores = _notaTransporteSeguro;
                        _notaTransporteSeguro = new NotasBLL().ListNotaTransporteSeguro((bsTransp.DataSource as NotaTransporte));
                        // For an insert, the new row is the first reloaded one whose handle was
                        // not in the previous list. For example, previous handles {10, 11} and
                        // reloaded {10, 11, 12} give 12. With no previous list the first reloaded
                        // row is taken, and when no new handle appears the local object is kept.
                        if (op == OperationForm.Insert && _notaTransporteSeguro != null)
                            nTransporteSeguro = _notaTransporteSeguro.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? nTransporteSeguro;

                        AtualizarGridSeguro();

                        // Refocuses by matching the "Handle" column, so the edited or inserted row
                        // ends up focused after the reload.
                        grid_setPosicionarRegistroNoGrid(grdvwSeguro, 0, "Handle", nTransporteSeguro.Handle);
                    }
                } finally {
                    // The child dialog is disposed in finally, even when the reload or refocus
                    // throws.
                    frm.Dispose();
                }
            }

            return ret;
        }

        /// <summary>
        /// Any exception from the insert flow is caught and thrown again to the caller.
        /// </summary>
        private void btnIncluirSeguro_Click(object sender, EventArgs e) {

            try {
                ExecutarManutencaoTransporteSeguro(OperationForm.Insert);
            } catch (Exception ex) {

                throw ex;
            }
        }

        private void btnAlterarSeguro_Click(object sender, EventArgs e) {

            // Editing needs a non-empty loaded list and a focused row. Otherwise the "select a
            // record" message appears.
            if (_notaTransporteSeguro.Count > 0 && grdvwSeguro.GetFocusedRow() != null)
                ExecutarManutencaoTransporteSeguro(OperationForm.Update);
            else
                ControlMessage.ShowMessage(global::Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirSeguro_Click(object sender, EventArgs e) {
            // Deletion needs a non-empty list and a current binding-source item, and then the
            // user's confirmation.
            if (_notaTransporteSeguro.Count > 0 && bsSeguro.Current != null) {
                if (ControlMessage.ShowMessageConfirmation(global::Zalneren.Forms.Properties.ResourceMessage.ConfirmaExclusaoRegistro)) {

                    // The focused row index is saved before removal so focus can return to the
                    // same position afterwards.
                    Int32 rowActual = grdvwSeguro.FocusedRowHandle;

                    // Only rows already in the database (Handle above 0) are deleted there.
                    // Unsaved rows are only removed from the binding source.
                    if ((bsSeguro.Current as NotaTransporteSeguro).Handle > 0) {
                        //Limpa o Ctx do NH
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsSeguro.Current);
                    }

                    bsSeguro.RemoveCurrent();

                    AtualizarGridSeguro();

                    // Keeps the same index when a row moved up into it, and otherwise steps back
                    // one. With 3 rows, deleting index 0 leaves 2 rows, 2 > 0, so focus stays at
                    // 0. Deleting index 2 leaves 2 rows, 2 is not > 2, so focus goes to 1.
                    // Deleting the only row gives -1.
                    if (grdvwSeguro.DataRowCount > rowActual)
                        grid_setPosicionarRegistroNoGrid(grdvwSeguro, rowActual, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwSeguro, rowActual - 1, "", 0);
                }
            } else {
                // Shown when the list is empty or no item is current, without asking for
                // confirmation.
                ControlMessage.ShowMessage(global::Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnIncluirMotorista_Click(object sender, EventArgs e) {

            try {
                // Same insert entry point as for insurance, and the exception is caught and thrown
                // again.
                ExecutarManutencaoTransporteMotorista(OperationForm.Insert);
            } catch (Exception ex) {

                throw ex;
            }
        }

        /// <summary>
        /// Executa a Manutenção de Transporte de Motorista
        /// </summary>
        private DialogResult ExecutarManutencaoTransporteMotorista(OperationForm op = OperationForm.None) {

            // Same flow as the insurance maintenance, applied to drivers with
            // FormManNotasTransporteMotorista and the _notaTransporteMotorista list.
            DialogResult ret = DialogResult.None;

            if (ValidarCamposObrigatorios()) {
                // Saves the note when the transport object has no handle yet, before the driver
                // dialog opens.
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);

                NotaTransporteMotorista nTransporteMotorista;

                if (op == OperationForm.Insert)
                    nTransporteMotorista = new NotaTransporteMotorista();
                else
                    nTransporteMotorista = (NotaTransporteMotorista)grdvwMotorista.GetFocusedRow();

                // A new driver (handle 0 or less) gets a null key, and an existing driver passes
                // its boxed handle.
                FormManNotasTransporteMotorista frm = new FormManNotasTransporteMotorista() { notaTransporte = bsTransp.DataSource as NotaTransporte, KeyValue = nTransporteMotorista.Handle <= 0 ? null : (Object)nTransporteMotorista.Handle, Operation = op };

                try {

                    frm.ShowDialog();
                    ret = frm.DialogResult;

                    if (ret == DialogResult.OK) {

                        var anteriores = _notaTransporteMotorista;
                        _notaTransporteMotorista = new NotasBLL().ListNotaTransporteMotorista((bsTransp.DataSource as NotaTransporte));
                        // Picks the driver whose handle did not exist before the reload. It falls
                        // back to the local object when there was no list or no new handle
                        // appears.
                        if (op == OperationForm.Insert && _notaTransporteMotorista != null)
                            nTransporteMotorista = _notaTransporteMotorista.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? nTransporteMotorista;

                        AtualizarGridMotorista();

                        // Refocuses the driver grid by the "Handle" column after the grid is
                        // rebuilt.
                        grid_setPosicionarRegistroNoGrid(grdvwMotorista, 0, "Handle", nTransporteMotorista.Handle);
                    }
                } finally {
                    frm.Dispose();
                }
            }

            return ret;
        }

        private void btnAlterarMotorista_Click(object sender, EventArgs e) {

            // Editing a driver needs a non-empty list and a focused row.
            if (_notaTransporteMotorista.Count > 0 && grdvwMotorista.GetFocusedRow() != null)
                ExecutarManutencaoTransporteMotorista(OperationForm.Update);
            else
                ControlMessage.ShowMessage(global::Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirMotorista_Click(object sender, EventArgs e) {
            // Driver deletion follows the insurance rules: non-empty list, current item and
            // confirmation.
            if (_notaTransporteMotorista.Count > 0 && bsMotorista.Current != null) {
                if (ControlMessage.ShowMessageConfirmation(global::Zalneren.Forms.Properties.ResourceMessage.ConfirmaExclusaoRegistro)) {

                    Int32 rowActual = grdvwMotorista.FocusedRowHandle;

                    // Only persisted drivers (Handle above 0) are deleted from the database before
                    // they are removed from the binding source.
                    if ((bsMotorista.Current as NotaTransporteMotorista).Handle > 0) {
                        //Limpa o Ctx do NH
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsMotorista.Current);
                    }

                    bsMotorista.RemoveCurrent();

                    AtualizarGridMotorista();

                    // Same repositioning as the insurance grid: keep the index if a row moved into
                    // it, otherwise go back one.
                    if (grdvwMotorista.DataRowCount > rowActual)
                        grid_setPosicionarRegistroNoGrid(grdvwMotorista, rowActual, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwMotorista, rowActual - 1, "", 0);
                }
            } else {
                ControlMessage.ShowMessage(global::Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnIncluirVeiculo_Click(object sender, EventArgs e) {

            try {
                // Starts vehicle insertion, with exceptions caught and thrown again as in the
                // insurance and driver buttons.
                ExecutarManutencaoTransporteVeiculo(OperationForm.Insert);
            } catch (Exception ex) {

                throw ex;
            }
        }


        #endregion
    }
}
