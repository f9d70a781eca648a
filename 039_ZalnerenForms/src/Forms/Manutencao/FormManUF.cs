/*
 * Edits a single Uf record bound through bsUF, loads it by key, and saves it by inserting when
 * Handle is zero or updating otherwise. The country is resolved when the combo loses focus. The
 * search dialog button only writes the chosen country's handle into the combo text and returns
 * focus to it.
 */
using System;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManUF : FormMan
    {
        public FormManUF()
        {
            InitializeComponent();

            bsUF.DataSource      = new Uf();
            edtNome.DataBindings.Add("EditValue", bsUF, "Nome");
            edtSigla.DataBindings.Add("EditValue", bsUF, "Sigla");
            // This binding never writes back, so typed text cannot reach PaiHandle directly.
            // lkpPais_Leave sets PaiHandle instead.
            lkpPais.DataBindings.Add("EditValue", bsUF, "PaiHandle.Codigo_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtIbge.DataBindings.Add("EditValue", bsUF, "Ibge");
            edtPartilhaIcmsAliqFcp.DataBindings.Add("EditValue", bsUF, "PartilhaIcmsAliqFcp");

            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtSigla, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPais, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtIbge, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The cast requires an Int32 key; a key of any other boxed type throws here.
            bsUF.DataSource = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Uf>((Int32)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored.
            if ((bsUF.DataSource as Uf).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle is reset to 0 before
                // rethrowing. A retry then takes the insert path again rather than updating a row
                // that was never written.
                try
                {
                    (bsUF.DataSource as Uf).Handle = new BLL.HandleBLL().GeraHandle("Uf", 1);
                    new BLL.EntityManagerBLL().InsertAutoTransaction(bsUF.DataSource as Uf);
                }
                catch (Exception)
                {
                    (bsUF.DataSource as Uf).Handle = 0;
                    throw;
                }
            }
            else
            {
                new BLL.EntityManagerBLL().UpdateAutoTransaction(bsUF.DataSource as Uf, (bsUF.DataSource as Uf).Handle);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            // After a successful Save this is the generated or existing handle.
            return (bsUF.DataSource as Uf).Handle;
        }

        #region FORM SPECIFIC METHODS

        private void lkpPais_Leave(object sender, EventArgs e)
        {
            // This skips the lookup when the combo is disabled or read-only, so the bound country
            // is not changed then.
            if (lkpPais.Enabled && !lkpPais.Properties.ReadOnly)
            {
                Pais pais       = (new LookupPais()).LookupPaises<Pais>(lkpPais, "Codigo_Nome");
                (bsUF.DataSource as Uf).PaiHandle   = pais;
                // When no country resolves, PaiHandle becomes null and the combo is cleared.
                lkpPais.Text    = pais != null ? pais.Codigo_Nome : "";
            }
        }

        private void lkpPais_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesPais frmPesPais = new FormPesPais())
                {
                    frmPesPais.ShowDialog();
                    // If the dialog sets donotlookup, value stays null and the combo text is left
                    // unchanged.
                    object value = !frmPesPais.donotlookup ? frmPesPais.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                    {
                        lkpPais.Text = value.ToString();
                    }
                }
                lkpPais.Focus();
            }
        }
 
        #endregion
    }
}
