/*
 * Edits one ComissaoGrupo4 record through a form whose editors are bound to the entity held in
 * bsComissaoGrupo4. The constructor binds a new empty entity and attaches validation rules, and
 * LoadKey swaps in a stored record by key. The two combos never write their text back to the
 * entity. Their Leave handlers look the text up and assign the found entity to the record, and the
 * Plus buttons open search dialogs that fill that text in. Save inserts when Handle is 0 and
 * updates otherwise.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoGrupo4 : FormMan
    {
        /// <summary>
        /// Copied into Ctg4Handle only when a new record is inserted, so it must be set before
        /// saving a new record; updates leave Ctg4Handle untouched.
        /// </summary>
        public ComissaoTabGrupo4 comissaoTabGrupo4 { get; set; }

        public FormManComissaoGrupo4()
        {
            InitializeComponent();

            #region BindingSource
            bsComissaoGrupo4.DataSource = new ComissaoGrupo4();
            
            // With DataSourceUpdateMode.Never the combo only displays the related entity's name;
            // Gr4Handle changes solely in the Leave and Delete handlers, and the same holds for
            // lkpFaixaAcr and CadHandle.
            lkpGrupos4.DataBindings.Add("EditValue", bsComissaoGrupo4, "Gr4Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoGrupo4, "Comissao");
            lkpFaixaAcr.DataBindings.Add("EditValue", bsComissaoGrupo4, "CadHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            #endregion

            dxValidationProvider.SetValidationRule(lkpGrupos4, ValidationRuleNotEmpty);
            // This rule only rejects zero or less; the 100% ceiling is checked separately in
            // ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(lkpFaixaAcr, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // Replacing DataSource refreshes every binding to the loaded record; the key is
            // unboxed as int, so any other boxed type throws InvalidCastException.
            bsComissaoGrupo4.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoGrupo4>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            // Convert.ToDecimal turns a null EditValue into 0, which passes here and is left to
            // the greater-than-zero rule; 100 passes, 100.01 is rejected.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100)
            {
                ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");

                if (edtValorComissao.CanFocus) edtValorComissao.Focus();

                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored.
            if ((bsComissaoGrupo4.DataSource as ComissaoGrupo4).Handle == 0)
            {
                // If handle generation or the insert fails, Handle is reset to 0 before
                // rethrowing, so a retry inserts again instead of updating a row that was never
                // written.
                try
                {
                    (bsComissaoGrupo4.DataSource as ComissaoGrupo4).Handle = new HandleBLL().GeraHandle("COMISSAO_GRUPO4", 1);
                    (bsComissaoGrupo4.DataSource as ComissaoGrupo4).Ctg4Handle = this.comissaoTabGrupo4;

                    new EntityManagerBLL().InsertAutoTransaction((bsComissaoGrupo4.DataSource as ComissaoGrupo4));
                }
                catch (Exception)
                {
                    (bsComissaoGrupo4.DataSource as ComissaoGrupo4).Handle = 0;
                    throw;
                }
            }
            else new EntityManagerBLL().UpdateAutoTransaction((bsComissaoGrupo4.DataSource as ComissaoGrupo4), (bsComissaoGrupo4.DataSource as ComissaoGrupo4).Handle);

            return true;
        }

        #region Leave
        private void lkpGrupos4_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos4.Enabled && !lkpGrupos4.Properties.ReadOnly)
            {
                // A null result leaves Gr4Handle unchanged, so unmatched text keeps the previous
                // group on the record.
                Grupos4 grupos4 = LookupGrupos.LookupGrupos4HandleNome<Grupos4>(lkpGrupos4, "Handle_Nome");

                if (grupos4 != null)
                {
                    lkpGrupos4.Text = grupos4.Handle_Nome;

                    ComissaoGrupo4 comissaoGrupo4 = (ComissaoGrupo4)bsComissaoGrupo4.DataSource;
                    comissaoGrupo4.Gr4Handle = grupos4;
                }
            }
        }

        private void lkpFaixaAcr_Leave(object sender, EventArgs e)
        {
            if (lkpFaixaAcr.Enabled && !lkpFaixaAcr.Properties.ReadOnly)
            {
                ComissaoAcrDesc comissaoAcrDesc = LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");

                if (comissaoAcrDesc != null)
                {
                    lkpFaixaAcr.Text = comissaoAcrDesc.Handle_Descricao;

                    ComissaoGrupo4 comissaoGrupo4 = (ComissaoGrupo4)bsComissaoGrupo4.DataSource;
                    comissaoGrupo4.CadHandle = comissaoAcrDesc;
                }
            }
        }
        #endregion

        #region ButtonClick
        private void lkpGrupos4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos4 frpesgrupos4 = new FormPesGrupos4())
                {
                    frpesgrupos4.ShowDialog();

                    // When donotlookup is set no value is taken; otherwise the selected handle
                    // becomes the combo text and is turned into an entity only when Leave runs.
                    Object obj = (!frpesgrupos4.donotlookup ? frpesgrupos4.GetValueSelectedByFieldName("handle") : null);
                    if (obj != null) lkpGrupos4.Text = (obj != null ? obj.ToString() : "");
                }

                lkpGrupos4.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Both the display and the reference are cleared because the binding never writes
                // back.
                lkpGrupos4.EditValue = null;
                (bsComissaoGrupo4.DataSource as ComissaoGrupo4).Gr4Handle = null;
            }
        }

        /// <summary>
        /// Same flow as lkpGrupos4_ButtonClick, applied to the range combo and CadHandle.
        /// </summary>
        private void lkpFaixaAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesComissaoAcresDesc frpesComissoesAcrDesc = new FormPesComissaoAcresDesc())
                {
                    frpesComissoesAcrDesc.ShowDialog();

                    Object obj = (!frpesComissoesAcrDesc.donotlookup ? frpesComissoesAcrDesc.GetValueSelectedByFieldName("handle") : null);
                    if (obj != null) lkpFaixaAcr.Text = (obj != null ? obj.ToString() : "");
                }

                lkpFaixaAcr.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFaixaAcr.EditValue = null;
                (bsComissaoGrupo4.DataSource as ComissaoGrupo4).CadHandle = null;
            }
        }

        #endregion
    }
}
