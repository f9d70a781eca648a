/*
 * Lets the user pick, for each PIS/COFINS lookup on the form, an account from a chart of accounts,
 * and writes that account's handle into the ConfigCtb bound to bsConfigCtb. Each lookup has a
 * ButtonClick handler and a Leave handler. The ButtonClick handler opens the account search dialog
 * on its Plus button, copies the chosen handle into the lookup's text and gives focus back to the
 * lookup. The Leave handler then resolves that text through LookupPlanoCtas, reloads the account,
 * shows its description in the paired editor and points that field's binding source at it. Lookups
 * whose names end in Fin search the chart in GlobalConfig.Config.PlnHandleFin, and the rest use
 * PlnHandle.
 */
#region Imports

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

#endregion Imports

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCtb : FormMan
    {
        #region Métodos

        /// <summary>
        /// PIS COFINS
        /// </summary>

        private void lkpECofinsCtaFin_Leave(object sender, EventArgs e)
        {
            // Disabled or read-only lookups are skipped entirely, so the configuration keeps the
            // handle it already has and the description editor is not refreshed.
            if (lkpECofinsCtaFin.Enabled && !lkpECofinsCtaFin.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Resolves the lookup's text against the financial chart (PlnHandleFin), matching
                // on the "Handle" field. A null result means nothing matched, and the handler then
                // stops without changing any state.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpECofinsCtaFin, "Handle", GlobalConfig.Config.PlnHandleFin);

                if (c != null)
                {
                    // The cast expects bsConfigCtb to hold a single ConfigCtb; any other data
                    // source throws InvalidCastException here.
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    // The account is loaded again by handle through the BLL, so the description
                    // and the bound entity come from the loaded record rather than from the lookup
                    // result.
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtECofinsCtaFinDesc.EditValue = conta.CDsConta;

                    // Storing the handle on the configuration entity records the choice; the next
                    // line only repoints this field's binding source at the loaded account.
                    CtbConta.ECofinsCtaFin = conta.Handle;
                    bsECofinsCtaFin.DataSource = conta;
                }
            }
        }

        private void lkpECofinsCta_Leave(object sender, EventArgs e)
        {
            if (lkpECofinsCta.Enabled && !lkpECofinsCta.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Same flow as the financial variant above, but the text is resolved against the
                // main chart in PlnHandle.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpECofinsCta, "Handle", GlobalConfig.Config.PlnHandle);

                if (c != null)
                {
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtECofinsCtaDesc.EditValue = conta.CDsConta;

                    CtbConta.ECofinsCta = conta.Handle;
                    bsECofinsCta.DataSource = conta;
                }
            }
        }

        private void lkpECofinsCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button (F5) opens the search. Any other button kind is ignored.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The dialog is disposed when the using block ends, so the selected value has to
                // be read inside it.
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    // Limits the search to the financial chart, the same chart the Leave handler
                    // for this lookup resolves against.
                    form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    // When donotlookup is set, the selection is ignored. Otherwise the "handle"
                    // column of the selected row is taken, and the null check below covers an
                    // empty result.
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        // Only the lookup's text is set here; the configuration entity is not
                        // updated until the Leave handler resolves this text.
                        lkpECofinsCtaFin.Text = valor?.ToString() ?? "";
                    }
                }
                // Focus returns to the lookup whether or not a value was chosen, so its Leave
                // handler runs when the user moves on and turns the new text into a stored handle.
                lkpECofinsCtaFin.Focus();
            }
        }

        private void lkpECofinsCta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    // Mirror of the financial button handler, but the dialog searches the main
                    // chart (PlnHandle).
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpECofinsCta.Text = valor?.ToString() ?? "";
                    }
                }
                lkpECofinsCta.Focus();
            }
        }

        private void lkpSPisCtaFin_Leave(object sender, EventArgs e)
        {
            if (lkpSPisCtaFin.Enabled && !lkpSPisCtaFin.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Uses the financial chart, like the other lookups whose names end in Fin.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSPisCtaFin, "Handle", GlobalConfig.Config.PlnHandleFin);

                if (c != null)
                {
                    // For example, if the user types 42 and that handle exists in the chart, c is
                    // non-null, account 42 is loaded and its CDsConta appears in
                    // edtSPisCtaFinDesc.
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtSPisCtaFinDesc.EditValue = conta.CDsConta;

                    CtbConta.SPisArecCtaFin = conta.Handle;
                    bsSPisArecCtaFin.DataSource = conta;

                }
            }
        }

        private void lkpSPisCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    // Searches the financial chart so that the handle written into the text can be
                    // resolved by lkpSPisCtaFin_Leave.
                    form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpSPisCtaFin.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSPisCtaFin.Focus();
            }
        }

        /// <summary>
        /// SAIDA
        /// </summary>
        private void lkpSPisCta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Any other button kind leaves the lookup's text and focus untouched.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpSPisCta.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSPisCta.Focus();
            }
        }

        private void lkpSPisARecCta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    // Searches the main chart; only the lookups ending in Fin use PlnHandleFin.
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpSPisARecCta.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSPisARecCta.Focus();
            }
        }

        private void lkpSCofinsArecCtaFin_Leave(object sender, EventArgs e)
        {
            if (lkpSCofinsArecCtaFin.Enabled && !lkpSCofinsArecCtaFin.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Resolves against the financial chart, so a handle that exists only in the main
                // chart returns null here and the field is left unchanged.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSCofinsArecCtaFin, "Handle", GlobalConfig.Config.PlnHandleFin);

                if (c != null)
                {
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtSCofinsArecCtaFinDesc.EditValue = conta.CDsConta;

                    CtbConta.SCofinsArecCtaFin = conta.Handle;
                    bsSCofinsArecCtaFin.DataSource = conta;
                }
            }
        }

        private void lkpSCofinsCta_Leave(object sender, EventArgs e)
        {
            if (lkpSCofinsCta.Enabled && !lkpSCofinsCta.Properties.ReadOnly)
            {
                // Main chart lookup; an unmatched handle leaves both the description editor and
                // the configuration as they were.
                LookupPlanoCtas plano = new LookupPlanoCtas();
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSCofinsCta, "Handle", GlobalConfig.Config.PlnHandle);

                if (c != null)
                {
                    // Same ConfigCtb cast as the other Leave handlers, so a different data source
                    // on bsConfigCtb fails here as well.
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtSCofinsCtaDesc.EditValue = conta.CDsConta;

                    CtbConta.SCofinsCta = conta.Handle;
                    bsSCofinsCta.DataSource = conta;
                }
            }
        }

        private void lkpSPisCta_Leave(object sender, EventArgs e)
        {
            if (lkpSPisCta.Enabled && !lkpSPisCta.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSPisCta, "Handle", GlobalConfig.Config.PlnHandle);

                if (c != null)
                {
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    // The description comes from the reloaded record, not from the lookup result
                    // c.
                    edtSPisCtaDesc.EditValue = conta.CDsConta; 

                    CtbConta.SPisCta = conta.Handle;
                    bsSPisCta.DataSource = conta;
                }
            }
        }

        private void lkpSPisARecCta_Leave(object sender, EventArgs e)
        {
            if (lkpSPisARecCta.Enabled && !lkpSPisARecCta.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Resolves against the main chart, as the button handler for this lookup searches
                // with PlnHandle.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSPisARecCta, "Handle", GlobalConfig.Config.PlnHandle);

                if (c != null)
                {
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtSPisARecCtaDesc.EditValue = conta.CDsConta;

                    // This property is set only when a match is found, so leaving the lookup with
                    // text that does not resolve never clears an existing handle.
                    CtbConta.SPisArecCta = conta.Handle;
                    bsSPisARecCta.DataSource = conta;
                }
            }
        }

        private void lkpSCofinsArecCta_Leave(object sender, EventArgs e)
        {
            if (lkpSCofinsArecCta.Enabled && !lkpSCofinsArecCta.Properties.ReadOnly)
            {
                LookupPlanoCtas plano = new LookupPlanoCtas();
                // Main chart lookup, paired with lkpSCofinsArecCta_ButtonClick, which fills the
                // text this line resolves.
                LgPlanoctas c = plano.LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpSCofinsArecCta, "Handle", GlobalConfig.Config.PlnHandle);

                if (c != null)
                {
                    var CtbConta = (ConfigCtb)bsConfigCtb.DataSource;
                    var conta = new Zalneren.BLL.EntityManagerBLL().Load<LgPlanoctas>(c.Handle);
                    edtSCofinsArecCtaDesc.EditValue = conta.CDsConta;

                    CtbConta.SCofinsArecCta = conta.Handle;
                    bsSCofinsArecCta.DataSource = conta;
                }
            }
        }

        private void lkpSCofinsArecCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    // Financial chart, matching lkpSCofinsArecCtaFin_Leave, which resolves the
                    // handle written below.
                    form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpSCofinsArecCtaFin.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSCofinsArecCtaFin.Focus();
            }
        }

        private void lkpSCofinsCta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    // A selected row whose "handle" value is null leaves the lookup text as it
                    // was.
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        lkpSCofinsCta.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSCofinsCta.Focus();
            }
        }

        private void lkpSCofinsArecCta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    var valor = (!(form.donotlookup)) ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                    {
                        // The handle is written as text, and the null-coalescing fallback to an
                        // empty string is never reached inside this non-null branch.
                        lkpSCofinsArecCta.Text = valor?.ToString() ?? "";
                    }
                }
                lkpSCofinsArecCta.Focus();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only during an explicit Dispose, not
            // during finalization, and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form is always disposed, after the components.
            base.Dispose(disposing);
        }
    }
}
