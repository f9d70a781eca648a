/*
 * Event handlers that let the user choose ledger accounts (LgPlanoctas) for the account fields of
 * the ConfigCtb entity held in bsConfigCtb.DataSource. Most lookup controls come in pairs: a
 * ButtonClick handler opens FormPesLgPlanoContas on the Plus button and copies the chosen "handle"
 * into the control's Text, and a Leave handler resolves the control's content through
 * LookupPlanoCtas. When that lookup succeeds, the Leave handler reloads the account, shows its
 * CDsConta, stores its Handle in one ConfigCtb property and binds the account to a per-field
 * binding source. Each pair passes either GlobalConfig.Config.PlnHandle or PlnHandleFin, and the
 * two halves of a shown pair pass the same one. Every Leave handler expects bsConfigCtb.DataSource
 * to already hold a ConfigCtb before a lookup succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UserDesigner;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCtb : FormMan
    {
        #region Métodos de Controle Visual
        /// <summary>
        /// Resolves lkpIcmsRecolher into an account and stores its Handle in
        /// ConfigCtb.SIcmsArecCta. Leaving the control is the only step in this document that
        /// writes that property. Typing into the control or picking from the dialog changes only
        /// its Text.
        /// </summary>
        private void lkpIcmsRecolher_Leave(object sender, EventArgs e)
        {
            // Skipped when the control is disabled or read-only, so moving focus through a
            // display-only editor never rewrites the entity or the description field.
            if (lkpIcmsRecolher.Enabled && lkpIcmsRecolher.Properties.ReadOnly == false)
            {
                // The control, the field name "Handle" and PlnHandle are all passed in, and the
                // returned object decides everything below. A null result leaves the entity, the
                // description editor and bsIcmsRecolher exactly as they were.
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsRecolher, "Handle", GlobalConfig.Config.PlnHandle);
                if (find != null)
                {
                    // A direct cast throws InvalidCastException if the binding source holds
                    // another type. If DataSource is null, obj is null and the assignment two
                    // lines down throws NullReferenceException.
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    // Only find.Handle is used. The account actually displayed and bound is the
                    // instance loaded here through EntityManagerBLL, not the one the lookup
                    // returned.
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtIcmsRecolherDesc.EditValue = Plano.CDsConta;
                    // The only line in this handler that changes the entity. The lines around it
                    // only update what is displayed.
                    obj.SIcmsArecCta = Plano.Handle;
                    // Replacing the DataSource rebinds whatever is bound to bsIcmsRecolher to the
                    // newly chosen account.
                    bsIcmsRecolher.DataSource = Plano;
                }
            }
        }
        /// <summary>
        /// Same steps as lkpIcmsRecolher_Leave, with the same PlnHandle and editable-only guard.
        /// The Handle goes to ConfigCtb.SIpiArecCta, the description to edtIPIRecolherDesc and the
        /// account to bsIPIRecolherDesc.
        /// </summary>
        private void lkpIPIRecolher_Leave(object sender, EventArgs e)
        {
            if (lkpIPIRecolher.Enabled && lkpIPIRecolher.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIPIRecolher, "Handle", GlobalConfig.Config.PlnHandle);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtIPIRecolherDesc.EditValue = Plano.CDsConta;
                    obj.SIpiArecCta = Plano.Handle;
                    bsIPIRecolherDesc.DataSource = Plano;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Opens the people search form modally, purely for browsing. No value is read back, and
        /// the using block disposes the form once the dialog closes.
        /// </summary>
        private void btnPessoas_Click(object sender, EventArgs e)
        {
            using (var frm = new Forms.Pesquisa.FormPesPessoas())
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same as btnPessoas_Click but with the item search form. Nothing chosen there reaches
        /// ConfigCtb.
        /// </summary>
        private void btnCItens_Click(object sender, EventArgs e)
        {
            using (var frm = new Forms.Pesquisa.FormPesItens())
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same pattern as the other Leave handlers, but the lookup receives PlnHandleFin instead
        /// of PlnHandle. The resolved Handle is stored in ConfigCtb.SSubstCtaFin and the account is
        /// bound to bsFinIcmsSubstRecolher.
        /// </summary>
        private void lkpFinIcmsSubstRecolher_Leave(object sender, EventArgs e)
        {
            if (lkpFinIcmsSubstRecolher.Enabled && lkpFinIcmsSubstRecolher.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinIcmsSubstRecolher, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFinIcmsSubstRecolherDesc.EditValue = Plano.CDsConta;
                    obj.SSubstCtaFin = Plano.Handle;
                    bsFinIcmsSubstRecolher.DataSource = Plano;
                }
            }
        }
        /// <summary>
        /// Editable-only lookup against PlnHandle. Note that the property written is named
        /// SFreteIcmsArecCat, and the account is bound to bsFreteICMSRecolherDesc.
        /// </summary>
        private void lkpFreteICMSRecolher_Leave(object sender, EventArgs e)
        {
            if (lkpFreteICMSRecolher.Enabled && lkpFreteICMSRecolher.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFreteICMSRecolher, "Handle", GlobalConfig.Config.PlnHandle);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFreteICMSRecolherDesc.EditValue = Plano.CDsConta;
                    obj.SFreteIcmsArecCat = Plano.Handle;
                    bsFreteICMSRecolherDesc.DataSource = Plano;
                }
            }
        }
        #region Lookup Grid
        /// <summary>
        /// Picker for lkpIcmsSVendas. It only puts the chosen handle into the control's Text and
        /// then returns focus to the control. Writing to ConfigCtb is left to whatever handles the
        /// control's Leave event.
        /// </summary>
        private void lkpIcmsSVendas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any other button kind on this editor is ignored by this handler.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    // Must be set before ShowDialog, because ShowDialog blocks until the dialog
                    // closes. A value assigned afterwards would never reach the open search.
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    // field stays null when the dialog reports donotlookup, so a cancelled or
                    // empty search keeps whatever the user had typed.
                    object field = null;
                    // The value is read while frm is still inside the using block; once the block
                    // ends the form is disposed. Example: if the selected row's handle is 125,
                    // Text becomes "125".
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    // A non-null selection replaces the control's current text completely. A null
                    // selection changes nothing.
                    if (field != null)
                        lkpIcmsSVendas.Text = field != null ? field.ToString() : "";
                }
                // Focus is restored after the dialog is disposed. The edit then stays pending
                // until the user leaves the control again.
                lkpIcmsSVendas.Focus();
            }
        }
        /// <summary>
        /// Same picker flow as lkpIcmsSVendas_ButtonClick, using PlnHandle, applied to
        /// lkpIPISVendas.
        /// </summary>
        private void lkpIPISVendas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpIPISVendas.Text = field != null ? field.ToString() : "";
                }
                lkpIPISVendas.Focus();
            }
        }
        /// <summary>
        /// Same picker flow, using PlnHandle, applied to lkpIPISFrete. Only the control's Text is
        /// changed.
        /// </summary>
        private void lkpIPISFrete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpIPISFrete.Text = field != null ? field.ToString() : "";
                }
                lkpIPISFrete.Focus();
            }
        }

        /// <summary>
        /// Same picker flow, using PlnHandle, applied to lkpIcmsSubstRec.
        /// </summary>
        private void lkpIcmsSubstRec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpIcmsSubstRec.Text = field != null ? field.ToString() : "";
                }
                lkpIcmsSubstRec.Focus();
            }
        }

        /// <summary>
        /// Same picker flow, using PlnHandle, applied to lkpFreteCta.
        /// </summary>
        private void lkpFreteCta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFreteCta.Text = field != null ? field.ToString() : "";
                }
                lkpFreteCta.Focus();
            }
        }
        /// <summary>
        /// Picker half of the lkpIcmsRecolher pair. It passes the same PlnHandle as
        /// lkpIcmsRecolher_Leave, so an account picked here falls within the handle that handler
        /// looks up with. Example: picking handle 125 sets Text to "125"; if the Leave lookup then
        /// yields that account, SIcmsArecCta becomes 125.
        /// </summary>
        private void lkpIcmsRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpIcmsRecolher.Text = field != null ? field.ToString() : "";
                }
                // Gives focus back to lkpIcmsRecolher so that its pending Text is resolved by the
                // Leave handler when the user next moves away.
                lkpIcmsRecolher.Focus();
            }
        }
        /// <summary>
        /// Picker half of the lkpIPIRecolher pair, using PlnHandle like its Leave handler.
        /// </summary>
        private void lkpIPIRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpIPIRecolher.Text = field != null ? field.ToString() : "";
                }
                lkpIPIRecolher.Focus();
            }
        }

        /// <summary>
        /// Picker half of the lkpFreteICMSRecolher pair, using PlnHandle. The value only lands in
        /// SFreteIcmsArecCat when the control is left.
        /// </summary>
        private void lkpFreteICMSRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFreteICMSRecolher.Text = field != null ? field.ToString() : "";
                }
                lkpFreteICMSRecolher.Focus();
            }
        }
        /// <summary>
        /// Picker for lkpFinIcmsSubstRecolher. Unlike the pickers above, it passes PlnHandleFin,
        /// matching lkpFinIcmsSubstRecolher_Leave.
        /// </summary>
        private void lkpFinIcmsSubstRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFinIcmsSubstRecolher.Text = field != null ? field.ToString() : "";
                }
                lkpFinIcmsSubstRecolher.Focus();
            }
        }

        /// <summary>
        /// Picker for lkpFinIcmsRecolher, passing PlnHandleFin, the same value as
        /// lkpFinIcmsRecolher_Leave.
        /// </summary>
        private void lkpFinIcmsRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFinIcmsRecolher.Text = field != null ? field.ToString() : "";
                }
                lkpFinIcmsRecolher.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Editable-only lookup against PlnHandleFin. The Handle is stored in
        /// ConfigCtb.SIcmsArecCtaFin, the description goes to edtFinIcmsRecolherDesc and the
        /// account to bsFinIcmsRecolher.
        /// </summary>
        private void lkpFinIcmsRecolher_Leave(object sender, EventArgs e)
        {
            if (lkpFinIcmsRecolher.Enabled && lkpFinIcmsRecolher.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinIcmsRecolher, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFinIcmsRecolherDesc.EditValue = Plano.CDsConta;
                    obj.SIcmsArecCtaFin = Plano.Handle;
                    bsFinIcmsRecolher.DataSource = Plano;
                }
            }
        }
        /// <summary>
        /// Same steps against PlnHandleFin. The Handle is stored in SIpiArecCtaFin and the account
        /// is bound to bsFinIpiRecolherDesc.
        /// </summary>
        private void lkpFinIpiRecolher_Leave(object sender, EventArgs e)
        {
            if (lkpFinIpiRecolher.Enabled && lkpFinIpiRecolher.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinIpiRecolher, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFinIpiRecolherDesc.EditValue = Plano.CDsConta;
                    obj.SIpiArecCtaFin = Plano.Handle;
                    bsFinIpiRecolherDesc.DataSource = Plano;
                }
            }
        }

        /// <summary>
        /// Picker for lkpFinIpiRecolher, passing PlnHandleFin to match its Leave handler.
        /// </summary>
        private void lkpFinIpiRecolher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFinIpiRecolher.Text = field != null ? field.ToString() : "";
                }
                lkpFinIpiRecolher.Focus();
            }
        }

        /// <summary>
        /// Editable-only lookup against PlnHandleFin that writes ConfigCtb.SFreteCtaFin. The
        /// account is bound to bsFinFreteComprasDesc, whose name does not follow the control's
        /// name.
        /// </summary>
        private void lkpFinFreteCta_Leave(object sender, EventArgs e)
        {
            if (lkpFinFreteCta.Enabled && lkpFinFreteCta.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinFreteCta, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFinFreteCtaDesc.EditValue = Plano.CDsConta;
                    obj.SFreteCtaFin = Plano.Handle;
                    bsFinFreteComprasDesc.DataSource = Plano;
                }
            }
        }

        /// <summary>
        /// Picker for lkpFinFreteCta, passing PlnHandleFin.
        /// </summary>
        private void lkpFinFreteCta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFinFreteCta.Text = field != null ? field.ToString() : "";
                }
                lkpFinFreteCta.Focus();
            }
        }

        /// <summary>
        /// Editable-only lookup against PlnHandleFin. The Handle is stored in SFreteIcmsArecCatFin,
        /// and the account is shown in edtFreteIcmsRecolherFinDesc and bound to
        /// bsFreteIcmsRecolherFin.
        /// </summary>
        private void lkpFreteIcmsRecolherFin_Leave(object sender, EventArgs e)
        {
            if (lkpFreteIcmsRecolherFin.Enabled && lkpFreteIcmsRecolherFin.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFreteIcmsRecolherFin, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtFreteIcmsRecolherFinDesc.EditValue = Plano.CDsConta;
                    obj.SFreteIcmsArecCatFin = Plano.Handle;
                    bsFreteIcmsRecolherFin.DataSource = Plano;
                }
            }
        }

        /// <summary>
        /// Picker for lkpFreteIcmsRecolherFin, passing PlnHandleFin to match its Leave handler.
        /// </summary>
        private void lkpFreteIcmsRecolherFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpFreteIcmsRecolherFin.Text = field != null ? field.ToString() : "";
                }
                lkpFreteIcmsRecolherFin.Focus();
            }
        }

        /// <summary>
        /// Lookup against PlnHandle that stores the Handle in ConfigCtb.CtaHandleCli and binds the
        /// account to bsCtaCtbCliDesc. It only runs while the control is enabled and editable.
        /// </summary>
        private void lkpCtaCtbClientes_Leave(object sender, EventArgs e)
        {
            if (lkpCtaCtbClientes.Enabled && lkpCtaCtbClientes.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbClientes, "Handle", GlobalConfig.Config.PlnHandle);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtCtaCtbCliDesc.EditValue = Plano.CDsConta;
                    obj.CtaHandleCli = Plano.Handle;
                    bsCtaCtbCliDesc.DataSource = Plano;
                }
            }
        }

        /// <summary>
        /// Picker for lkpCtaCtbClientes, passing PlnHandle like lkpCtaCtbClientes_Leave.
        /// </summary>
        private void lkpCtaCtbClientes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpCtaCtbClientes.Text = field != null ? field.ToString() : "";
                }
                lkpCtaCtbClientes.Focus();
            }
        }

        /// <summary>
        /// Same editable-only pattern against PlnHandle. The Handle is stored in
        /// ConfigCtb.CtaHandleFor and the account is bound to bsCtaCtbForneDesc.
        /// </summary>
        private void lkpCtaCtbForne_Leave(object sender, EventArgs e)
        {
            if (lkpCtaCtbForne.Enabled && lkpCtaCtbForne.Properties.ReadOnly == false)
            {
                LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbForne, "Handle", GlobalConfig.Config.PlnHandle);
                if (find != null)
                {
                    ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                    LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                    edtCtaCtbForneDesc.EditValue = Plano.CDsConta;
                    obj.CtaHandleFor = Plano.Handle;
                    bsCtaCtbForneDesc.DataSource = Plano;
                }
            }
        }

        /// <summary>
        /// Picker for lkpCtaCtbForne, passing PlnHandle.
        /// </summary>
        private void lkpCtaCtbForne_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpCtaCtbForne.Text = field != null ? field.ToString() : "";
                }
                lkpCtaCtbForne.Focus();
            }
        }

        /// <summary>
        /// Unlike the handlers above, this one has no Enabled or ReadOnly check. The lookup runs
        /// and EPisCtaFin can be rewritten every time the control loses focus, whatever its state.
        /// </summary>
        private void lkpEPisCtaFin_Leave(object sender, EventArgs e)
        {
            // Looks up against PlnHandleFin. A null result leaves EPisCtaFin, edtEPisCtaFinDesc
            // and bsEPisCtaFin unchanged.
            LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpEPisCtaFin, "Handle", GlobalConfig.Config.PlnHandleFin);
            if (find != null)
            {
                ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                edtEPisCtaFinDesc.EditValue = Plano.CDsConta;
                obj.EPisCtaFin = Plano.Handle;
                bsEPisCtaFin.DataSource = Plano;
            }
        }

        /// <summary>
        /// Same unguarded flow as lkpEPisCtaFin_Leave, but against PlnHandle. The Handle is stored
        /// in ConfigCtb.EPisCta and the account is bound to bsEPisCta.
        /// </summary>
        private void lkpEPisCta_Leave(object sender, EventArgs e)
        {
            LgPlanoctas find = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpEPisCta, "Handle", GlobalConfig.Config.PlnHandle);
            if (find != null)
            {
                ConfigCtb obj = (ConfigCtb)bsConfigCtb.DataSource;
                LgPlanoctas Plano = new BLL.EntityManagerBLL().Load<LgPlanoctas>(find.Handle);
                edtEPisCtaDesc.EditValue = Plano.CDsConta;
                obj.EPisCta = Plano.Handle;
                bsEPisCta.DataSource = Plano;
            }
        }

        /// <summary>
        /// Picker for lkpEPisCtaFin, passing PlnHandleFin to match lkpEPisCtaFin_Leave.
        /// </summary>
        private void lkpEPisCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpEPisCtaFin.Text = field != null ? field.ToString() : "";
                }
                lkpEPisCtaFin.Focus();
            }
        }

        /// <summary>
        /// Picker for lkpEPisCta, passing PlnHandle to match lkpEPisCta_Leave. The chosen handle
        /// reaches EPisCta only after focus leaves the control.
        /// </summary>
        private void lkpEPisCta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frm = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object field = null;
                    if (!frm.donotlookup)
                        field = frm.GetValueSelectedByFieldName("handle");
                    if (field != null)
                        lkpEPisCta.Text = field != null ? field.ToString() : "";
                }
                lkpEPisCta.Focus();
            }
        }
    }
}
