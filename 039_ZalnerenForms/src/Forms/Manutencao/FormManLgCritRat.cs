/*
 * Edits one LgCritrat record through bsLgCritRat, whose current object is bound to the three
 * editors. LoadKey swaps in a stored record, and Save inserts or updates it depending on its
 * Handle. The duplicate-code check runs when leaving the code field and again before saving.
 * bkpCodigo holds the last accepted code, so an unchanged code skips the lookup.
 */
using System;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManLgCritRat : FormMan
    {
        /// <summary>
        /// Zero for a new record; LoadKey sets it to the loaded code.
        /// </summary>
        public int bkpCodigo = 0;

        public FormManLgCritRat()
        {
            InitializeComponent();
            // An empty entity lets a new record be typed at once; the bindings go through
            // bsLgCritRat, so LoadKey only needs to replace DataSource.
            bsLgCritRat.DataSource = new LgCritrat();
            edtCodigo.DataBindings.Add("EditValue", bsLgCritRat, "NcdCriterio");
            edtDescricao.DataBindings.Add("EditValue", bsLgCritRat, "CdsCriterio");
            edtAbreviatura.DataBindings.Add("EditValue", bsLgCritRat, "Cabreviatura");

            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            LgCritrat aux = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgCritrat>((int) value);
            bkpCodigo = aux.NcdCriterio;
            bsLgCritRat.DataSource = aux;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored.
            if ((bsLgCritRat.DataSource as LgCritrat).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle is reset to 0 before
                // rethrowing, so a retry takes the insert path again.
                try
                {
                    (bsLgCritRat.DataSource as LgCritrat).Handle = new HandleBLL().GeraHandle("Lg_CritRat", 1);
                    (bsLgCritRat.DataSource as LgCritrat).CnmUsuario = GlobalUsuario.Usuario.Login;
                    (bsLgCritRat.DataSource as LgCritrat).DdtCad = DateTimeUtil.RemoveHoras(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(bsLgCritRat.DataSource as LgCritrat);
                }
                catch (Exception)
                {
                    (bsLgCritRat.DataSource as LgCritrat).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsLgCritRat.DataSource as LgCritrat, (bsLgCritRat.DataSource as LgCritrat).Handle);
            return true;
        }

        private bool ValidarCodigo()
        {
            // The lookup runs only when the code differs from bkpCodigo: a loaded record with code
            // 5 saved with 5 skips it. The record's own Handle is passed along with the code.
            if (Convert.ToInt32(edtCodigo.Text) != bkpCodigo && 
                new LgPlanosBLL().validaNcdCriterioRateio(Convert.ToInt32(edtCodigo.EditValue), (bsLgCritRat.DataSource as LgCritrat).Handle))
            {
                ControlMessage.ShowMessage("Já existe critério de rateio cadastrado com esse código, por favor informe outro.");
                if (edtCodigo.CanFocus)
                    edtCodigo.Focus();
                return false;
            }
            return true;
        }

        private void edtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; any other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
                e.Handled = true;
        }

        private void edtCodigo_Leave(object sender, EventArgs e)
        {
            // Empty text skips the check here.
            if (!string.IsNullOrWhiteSpace(edtCodigo.Text) && Convert.ToInt32(edtCodigo.Text) != bkpCodigo)
            {
                // A code that passes the check is kept so leaving again without a change does not
                // repeat the lookup or message.
                if (ValidarCodigo())
                    bkpCodigo = Convert.ToInt32(edtCodigo.Text);
            }
        }

        protected override bool ValidateBeforeSave()
        {
            if (!ValidarCodigo()) return false;
            return true;
        }
    }
}
