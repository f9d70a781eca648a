/*
 * Handles the lookup editors, checkboxes and key filters of the note-type maintenance form, and
 * keeps the Tiponota object held in bsTipoNota.DataSource in step with them. A lookup button
 * (Plus, Ellipsis or Combo, depending on the editor) opens a modal search form and copies one
 * column of the chosen row into the editor's Text, then gives focus back to the editor. When focus
 * later leaves an editor that has a Validated handler here, that handler resolves the text into an
 * entity and assigns it to the matching Tiponota property. Clear or Delete buttons and unchecked
 * checkboxes empty the editor and null or zero the property. Checkboxes also switch the dependent
 * editors between editable and read-only.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.API.Native;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoNota : FormMan
    {
        /// <summary>
        /// Plus opens the account search limited to GlobalConfig.Config.PlnHandle and puts the
        /// selected row's "nreduzido" value in the editor's text. Clear empties the editor and sets
        /// LgPctaHandleAv to null. Any other button kind falls through both tests and does nothing.
        /// </summary>
        private void lkpAvCtaContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    // The plan handle is assigned before ShowDialog. The modal call blocks until
                    // the search form closes, so any value set after it could not shape the search
                    // the user sees.
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgPlanoCta.ShowDialog();
                    // When the search form reports donotlookup, no column is read and retorno
                    // stays null, so the editor keeps whatever text it already had.
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    // Only the editor's text changes here. The bound Tiponota property is left as
                    // it is by this handler.
                    if (retorno != null) lkpAvCtaContabil.Text = (retorno != null) ? retorno.ToString() : "";
                }
                // Focus returns to the editor once the modal search closes, so the user can keep
                // typing in the same field.
                lkpAvCtaContabil.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                // The bound property is nulled directly, in addition to clearing the editor, so
                // the object is empty even if the editor's null never reaches it.
                lkpAvCtaContabil.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).LgPctaHandleAv = null;
            }
        }

        /// <summary>
        /// Same flow as the Av account editor, except that Clear nulls LgPctaHandleAp. The search
        /// is still limited to PlnHandle.
        /// </summary>
        private void lkpApCtaContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpApCtaContabil.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpApCtaContabil.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                lkpApCtaContabil.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).LgPctaHandleAp = null;
            }
        }
        
        /// <summary>
        /// Unlike the two editors above, this search is limited to
        /// GlobalConfig.Config.PlnHandleFin, and Clear nulls LgPctaHandleFinAp.
        /// </summary>
        private void lkpApCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpApCtaFin.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpApCtaFin.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                lkpApCtaFin.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).LgPctaHandleFinAp = null;
            }
        }

        /// <summary>
        /// The history search takes no plan handle. Its result column is "ncdhistorico", and Clear
        /// nulls HisHandle.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesHistorico pesqHistorico = new FormPesHistorico())
                {
                    pesqHistorico.ShowDialog();
                    object retorno = (pesqHistorico.donotlookup ? null : pesqHistorico.GetValueSelectedByFieldName("ncdhistorico"));
                    if (retorno != null) lkpHistorico.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpHistorico.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                lkpHistorico.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).HisHandle = null;
            }
        }
        
        /// <summary>
        /// Runs when focus leaves the editor after validation. It resolves the current text,
        /// whether typed or filled in by the Plus button, into an LgPlanoctas object within
        /// PlnHandle. On a match, the text is rewritten as Reduzido_Descricao and the object goes
        /// into LgPctaCusto. On no match, both the text and the property stay unchanged.
        /// </summary>
        private void lkpCtaCusto_Validated(object sender, EventArgs e)
        {
            // The helper gets the editor itself, the display member name and the plan handle. The
            // generic argument fixes the returned type as LgPlanoctas.
            LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCusto, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (lgPlanoctas != null)
            {
                lkpCtaCusto.Text = lgPlanoctas.Reduzido_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                // The whole entity object is stored, not just a key, so the property and the
                // editor text come from the same lookup result.
                bsTipoNotax.LgPctaCusto = lgPlanoctas;
            }
        }

        /// <summary>
        /// Plus only fills in the text. The object reaches LgPctaCusto through
        /// lkpCtaCusto_Validated when focus later leaves the editor. Clear nulls LgPctaCusto at
        /// once.
        /// </summary>
        private void lkpCtaCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpCtaCusto.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpCtaCusto.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                lkpCtaCusto.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).LgPctaCusto = null;
            }
        }

        /// <summary>
        /// Resolves against PlnHandleFin, the same plan that lkpIcmsCtaFin_ButtonClick searches, so
        /// an account picked there can be found here. A match is stored in IcmsCtaFin.
        /// </summary>
        private void lkpIcmsCtaFin_Validated(object sender, EventArgs e)
        {
            LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (lgPlanoctas != null)
            {
                lkpIcmsCtaFin.Text = lgPlanoctas.Reduzido_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.IcmsCtaFin = lgPlanoctas;
            }
        }

        /// <summary>
        /// Resolves against PlnHandle and stores a match in IcmsCta. A null result leaves the
        /// previous value in place.
        /// </summary>
        private void lkpIcmsCta_Validated(object sender, EventArgs e)
        {
            LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsCta, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (lgPlanoctas != null)
            {
                lkpIcmsCta.Text = lgPlanoctas.Reduzido_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.IcmsCta = lgPlanoctas;
            }
        }

        /// <summary>
        /// Resolves against PlnHandleFin and stores a match in IcmsArecCtaFin, pairing with
        /// lkpIcmsCtaRecFin_ButtonClick.
        /// </summary>
        private void lkpIcmsCtaRecFin_Validated(object sender, EventArgs e)
        {
            LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsCtaRecFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (lgPlanoctas != null)
            {
                lkpIcmsCtaRecFin.Text = lgPlanoctas.Reduzido_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.IcmsArecCtaFin = lgPlanoctas;
            }
        }

        /// <summary>
        /// Resolves against PlnHandle and stores a match in IcmsArecCta, pairing with
        /// lkpIcmsCtaRec_ButtonClick.
        /// </summary>
        private void lkpIcmsCtaRec_Validated(object sender, EventArgs e)
        {
            LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsCtaRec, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (lgPlanoctas != null)
            {
                lkpIcmsCtaRec.Text = lgPlanoctas.Reduzido_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.IcmsArecCta = lgPlanoctas;
            }
        }
        
        /// <summary>
        /// Resolves the text into an LgCentcust object within PlnHandle and stores it in
        /// LgCcHandle, showing Codigo_Descricao. chkCentroCusto_EditValueChanged nulls the same
        /// property and locks the editor when it is unchecked.
        /// </summary>
        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {
            LgCentcust lgCentcust = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            if (lgCentcust != null)
            {                
                lkpCentroCusto.Text = lgCentcust.Codigo_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.LgCcHandle = lgCentcust;
            }
        }

        /// <summary>
        /// This editor responds to Ellipsis and Delete rather than Plus and Clear, so its buttons
        /// must keep those kinds. The search returns "ncdccusto", and Delete nulls LgCcHandle.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCentroCustos pesqLgCentroCustos = new FormPesLgCentroCustos())
                {
                    pesqLgCentroCustos.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgCentroCustos.ShowDialog();
                    object retorno = (pesqLgCentroCustos.donotlookup ? null : pesqLgCentroCustos.GetValueSelectedByFieldName("ncdccusto"));
                    if (retorno != null) lkpCentroCusto.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpCentroCusto.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCentroCusto.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).LgCcHandle = null;
            }
        }

        /// <summary>
        /// Checking the box unlocks the condition editor and the due-date warning checkbox and puts
        /// both back in the tab order. It does not restore any earlier value. Unchecking nulls
        /// CndHandle on the bound object first, then clears the editor and makes both controls
        /// read-only and skipped by Tab.
        /// </summary>
        private void chkPemitirCondicao_EditValueChanged(object sender, EventArgs e)
        {
            if (chkPemitirCondicao.Checked)
            {
                lkpCondicao.Properties.ReadOnly = false;
                lkpCondicao.TabStop = true;
                chkAvisarVencimento.Properties.ReadOnly = false;
                chkAvisarVencimento.TabStop = true;
            }
            else
            {
                ((Tiponota)bsTipoNota.DataSource).CndHandle = null;
                lkpCondicao.EditValue = null;
                lkpCondicao.Properties.ReadOnly = true;
                lkpCondicao.TabStop = false;
                chkAvisarVencimento.Properties.ReadOnly = true;
                chkAvisarVencimento.TabStop = false;
            }
        }

        /// <summary>
        /// Same pattern as the condition checkbox: unchecking nulls ComissaoTipo, clears
        /// lkpComissao and locks it, while checking only unlocks it.
        /// </summary>
        private void chkUtilizarComissao_EditValueChanged(object sender, EventArgs e)
        {
            if (chkUtilizarComissao.Checked)
            {
                lkpComissao.Properties.ReadOnly = false;
                lkpComissao.TabStop = true;                
            }
            else
            {
                ((Tiponota)bsTipoNota.DataSource).ComissaoTipo = null;
                lkpComissao.EditValue = null;
                lkpComissao.Properties.ReadOnly = true;
                lkpComissao.TabStop = false;
            }
        }

        /// <summary>
        /// Unchecking stores 0 in RpConfirma, a numeric field rather than a nullable reference,
        /// then clears and locks the confirmation checkbox.
        /// </summary>
        private void chkGerarDocFinanceiro_EditValueChanged(object sender, EventArgs e)
        {
            if (chkGerarDocFinanceiro.Checked)
            {
                chkPedirConfGerarFinan.Properties.ReadOnly = false;
                chkPedirConfGerarFinan.TabStop = true;
            }
            else
            {
                ((Tiponota)bsTipoNota.DataSource).RpConfirma = 0;
                chkPedirConfGerarFinan.EditValue = null;
                chkPedirConfGerarFinan.Properties.ReadOnly = true;
                chkPedirConfGerarFinan.TabStop = false;
            }
        }

        /// <summary>
        /// The printer lookup needs no plan handle. A match is shown as Handle_Descricao and stored
        /// in DestinoImpressao, and no match leaves both unchanged.
        /// </summary>
        private void lkpImpressora_Validated(object sender, EventArgs e)
        {
            Impressoras impressora = new LookupImpressora().LookupImpressorasHandleDescricao<Impressoras>(lkpImpressora, "Handle_Descricao");
            if (impressora != null)
            {
                lkpImpressora.Text = impressora.Handle_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.DestinoImpressao = impressora;
            }
        }
        /// <summary>
        /// Uses the Combo and Delete button kinds. The search result is the "handle" column, which
        /// lkpImpressora_Validated then resolves into an Impressoras object.
        /// </summary>
        private void lkpImpressora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesImpressoras pesqImp = new FormPesImpressoras())
                {
                    pesqImp.ShowDialog();
                    object retorno = (pesqImp.donotlookup ? null : pesqImp.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpImpressora.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpImpressora.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpImpressora.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).DestinoImpressao = null;
            }
        }

        /// <summary>
        /// Resolves the text into an Fmtnota object and stores it in Formato. A null result changes
        /// nothing.
        /// </summary>
        private void lkpFormatoNota_Validated(object sender, EventArgs e)
        {
            Fmtnota fmtNota = new LookupFormatoNota().LookupFormatoHandleDescricao<Fmtnota>(lkpFormatoNota, "Handle_Descricao");
            if (fmtNota != null)
            {
                lkpFormatoNota.Text = fmtNota.Handle_Descricao;
                Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                bsTipoNotax.Formato = fmtNota;
            }
        }

        /// <summary>
        /// Combo opens the format search and copies its "handle" into the text. Delete clears the
        /// editor and nulls Formato.
        /// </summary>
        private void lkpFormatoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesFmtNota pesqFrm = new FormPesFmtNota())
                {
                    pesqFrm.ShowDialog();
                    object retorno = (pesqFrm.donotlookup ? null : pesqFrm.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpFormatoNota.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpFormatoNota.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFormatoNota.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).Formato = null;
            }
        }

        /// <summary>
        /// Unchecking nulls LgCcHandle before clearing the editor, so the bound object loses its
        /// cost center even if no validation follows. Checking only makes the editor editable and
        /// tabbable again.
        /// </summary>
        private void chkCentroCusto_EditValueChanged(object sender, EventArgs e)
        {
            if (chkCentroCusto.Checked)
            {
                lkpCentroCusto.Properties.ReadOnly = false;
                lkpCentroCusto.TabStop = true;
            }
            else
            {
                ((Tiponota)bsTipoNota.DataSource).LgCcHandle = null;
                lkpCentroCusto.EditValue = null;
                lkpCentroCusto.Properties.ReadOnly = true;
                lkpCentroCusto.TabStop = false;
            }
        }

        /// <summary>
        /// Unlike the other checkboxes, this one hides the percentage label and editor instead of
        /// making them read-only. Unchecking sets PercReducao to 0 and clears the editor.
        /// </summary>
        private void chkIssQN_EditValueChanged(object sender, EventArgs e)
        {
            if (chkIssQN.Checked)
            {
                lblPercReducaoISSQN.Visible = true;
                edtPercReducaoIssqn.Visible = true;
            }
            else
            {
                ((Tiponota)bsTipoNota.DataSource).PercReducao = 0;
                edtPercReducaoIssqn.EditValue = null; 
                lblPercReducaoISSQN.Visible = false;
                edtPercReducaoIssqn.Visible = false;
            }
        }

        /// <summary>
        /// Only Plus is handled, and it writes the selected "handle" into the text. No button here
        /// clears the value.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais pesqImp = new FormPesFiliais())
                {
                    pesqImp.ShowDialog();
                    object retorno = (pesqImp.donotlookup ? null : pesqImp.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpFilial.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }
        
        /// <summary>
        /// _filtrarModeloNotas is set to true before the dialog is shown, and only the "handle" of
        /// the chosen row reaches the editor.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesModelos pesqEntidade = new FormPesModelos())
                {
                    pesqEntidade._filtrarModeloNotas = true;
                    pesqEntidade.ShowDialog();
                    object retorno = (pesqEntidade.donotlookup ? null : pesqEntidade.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpModelo.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpModelo.Focus();
            }
        }

        /// <summary>
        /// Plus searches within PlnHandleFin, and Clear nulls IcmsCtaFin. The chosen text is
        /// resolved by lkpIcmsCtaFin_Validated against that same plan.
        /// </summary>
        private void lkpIcmsCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpIcmsCtaFin.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpIcmsCtaFin.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                lkpIcmsCtaFin.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).IcmsCtaFin = null;
            }
        }

        /// <summary>
        /// Uses Ellipsis and Delete, searches PlnHandle, and Delete nulls IcmsCta.
        /// </summary>
        private void lkpIcmsCta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpIcmsCta.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpIcmsCta.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpIcmsCta.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).IcmsCta = null;
            }
        }

        /// <summary>
        /// Uses Ellipsis and Delete, searches PlnHandleFin, and Delete nulls IcmsArecCtaFin.
        /// </summary>
        private void lkpIcmsCtaRecFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpIcmsCtaRecFin.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpIcmsCtaRecFin.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpIcmsCtaRecFin.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).IcmsArecCtaFin = null;
            }
        }

        /// <summary>
        /// Uses Ellipsis and Delete, searches PlnHandle, and Delete nulls IcmsArecCta.
        /// </summary>
        private void lkpIcmsCtaRec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas pesqLgPlanoCta = new FormPesLgPlanoContas())
                {
                    pesqLgPlanoCta.handlePlano = GlobalConfig.Config.PlnHandle;
                    pesqLgPlanoCta.ShowDialog();
                    object retorno = (pesqLgPlanoCta.donotlookup ? null : pesqLgPlanoCta.GetValueSelectedByFieldName("nreduzido"));
                    if (retorno != null) lkpIcmsCtaRec.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpIcmsCtaRec.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpIcmsCtaRec.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).IcmsArecCta = null;
            }
        }

        /// <summary>
        /// Accepts only characters for which char.IsDigit is true, plus backspace (char 8). Setting
        /// Handled stops any other key from reaching the editor. char.IsDigit also accepts Unicode
        /// decimal digits outside 0–9, and pasted text does not pass through KeyPress.
        /// </summary>
        private void edtMaxItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Same filter as edtMaxItens_KeyPress: digits and backspace pass, and every other key
        /// press is dropped.
        /// </summary>
        private void edtModeloDocto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        
        /// <summary>
        /// Only Plus is handled. The returned "handle" is written to the text, and
        /// lkpTribAplic_Validated turns it into an object.
        /// </summary>
        private void lkpTribAplic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao pesqTributacaoAplicacao = new FormPesTributacaoAplicacao())
                {
                    pesqTributacaoAplicacao.ShowDialog();
                    object retorno = (pesqTributacaoAplicacao.donotlookup ? null : pesqTributacaoAplicacao.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpTribAplic.Text = retorno.ToString();
                }
                lkpTribAplic.Focus();
            }            
        }

        /// <summary>
        /// The lookup runs only while the editor is both enabled and editable. A locked or disabled
        /// editor therefore never overwrites TribAplicHandle when it loses focus. A null result
        /// leaves the text and property as they were.
        /// </summary>
        private void lkpTribAplic_Validated(object sender, EventArgs e)
        {
            if (lkpTribAplic.Enabled && !lkpTribAplic.Properties.ReadOnly)
            {
                TributacaoAplicacao tributApp = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(lkpTribAplic, "Handle_Descricao");
                if (tributApp != null)
                {
                    lkpTribAplic.Text = tributApp.Handle_Descricao;
                    Tiponota bsTipoNotax = (Tiponota)bsTipoNota.DataSource;
                    bsTipoNotax.TribAplicHandle = tributApp;
                }
            }
        }

        /// <summary>
        /// Shown fires after the form first appears, so AtualizarLayout runs with the controls
        /// already displayed. CanFocus is checked so that focus is only requested when edtOrdem is
        /// visible and enabled at that point.
        /// </summary>
        private void FormManTipoNota_Shown(object sender, EventArgs e)
        {
            AtualizarLayout();
            if (edtOrdem.CanFocus)
                edtOrdem.Focus();
        }

        /// <summary>
        /// Moves the caret to the end of the text with a selection length of 0, so entering the
        /// field selects nothing. With text "ABC", the caret lands at position 3.
        /// </summary>
        private void edtHistoricoRef_Enter(object sender, EventArgs e)
        {
            edtHistoricoRef.Select(edtHistoricoRef.Text.Length, 0);
        }

        /// <summary>
        /// filtrarMostra is set before the search is shown. Clear nulls TransfTiponota as well as
        /// emptying the editor.
        /// </summary>
        private void lkpTipoNotaTransf_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTipoNota pesqTipoNota = new FormPesTipoNota())
                {
                    pesqTipoNota.filtrarMostra = true;
                    pesqTipoNota.ShowDialog();
                    object retorno = (pesqTipoNota.donotlookup ? null : pesqTipoNota.GetValueSelectedByFieldName("handle"));
                    if (retorno != null) lkpTipoNotaTransf.Text = (retorno != null) ? retorno.ToString() : "";
                }
                lkpTipoNotaTransf.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Clear)
            {
                lkpTipoNotaTransf.EditValue = null;
                ((Tiponota)bsTipoNota.DataSource).TransfTiponota = null;
            }
        }

        /// <summary>
        /// Runs only while the editor is enabled and editable. Unlike the other Validated handlers,
        /// it assigns the lookup result even when it is null. Text that matches no note type
        /// therefore empties the editor and sets TransfTiponota to null.
        /// </summary>
        private void lkpTipoNotaTransf_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaTransf.Enabled && !lkpTipoNotaTransf.Properties.ReadOnly)
            {
                Tiponota tipoNota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNotaTransf, "Handle_Descricao");
                lkpTipoNotaTransf.Text = (tipoNota != null) ? tipoNota.Handle_Descricao : "";
                ((Tiponota)bsTipoNota.DataSource).TransfTiponota = tipoNota;
            }
        }
    }
}
