/*
 * Edits one PessoasOtica entity held as the DataSource of bsPessoasOtica, with each editor's
 * EditValue bound to one of its properties. The constructor binds the editors to a blank entity,
 * and LoadKey replaces it with a stored record, which rebinds every editor at once. Save links the
 * entity to _pessoa. It then inserts the entity with a newly generated handle when Handle is 0, or
 * updates it otherwise. The date is the only field with a validation rule.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoasOtica : FormMan
    {
        #region Propriedades
       
        /// <summary>
        /// Save assigns this to PesHandle every time, so it must be set before saving or the record
        /// is stored with whatever it holds, null included.
        /// </summary>
        public Pessoas _pessoa { get; set; }

        #endregion

        public FormManPessoasOtica()
        {
            InitializeComponent();
            // Entity
            bsPessoasOtica.DataSource = new PessoasOtica();
            // Binding 
            edtDnpOd.DataBindings.Add("EditValue", bsPessoasOtica, "DnpOd");
            edtDnpOe.DataBindings.Add("EditValue", bsPessoasOtica, "DnpOe");
            edtOdEsfLonge.DataBindings.Add("EditValue", bsPessoasOtica, "OdEsfLonge");
            edtOeEsfLonge.DataBindings.Add("EditValue", bsPessoasOtica, "OeEsfLonge");
            edtOdCilLonge.DataBindings.Add("EditValue", bsPessoasOtica, "OdCilLonge");
            edtOeCilLonge.DataBindings.Add("EditValue", bsPessoasOtica, "OeCilLonge");
            edtEixoOdLonge.DataBindings.Add("EditValue", bsPessoasOtica, "EixoOdLonge");
            edtEixoOeLonge.DataBindings.Add("EditValue", bsPessoasOtica, "EixoOeLonge");
            edtAdicaoOd.DataBindings.Add("EditValue", bsPessoasOtica, "AdicaoOd");
            edtAdicaoOe.DataBindings.Add("EditValue", bsPessoasOtica, "AdicaoOe");
            edtData.DataBindings.Add("EditValue", bsPessoasOtica, "Data");
            edtMarca.DataBindings.Add("EditValue", bsPessoasOtica, "Marca");
            edtReferencia.DataBindings.Add("EditValue", bsPessoasOtica, "Referencia");
            edtCor.DataBindings.Add("EditValue", bsPessoasOtica, "Cor");
            edtLente.DataBindings.Add("EditValue", bsPessoasOtica, "Lente");
            edtLenteContato.DataBindings.Add("EditValue", bsPessoasOtica, "LenteContato");
            edtObservacao.DataBindings.Add("EditValue", bsPessoasOtica, "Observacao");
            //Validations
            dxValidationProvider.SetValidationRule(this.edtData, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// The key is unboxed with (int), so a boxed value of any other type throws before any
        /// loading happens.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsPessoasOtica.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasOtica>((int)value);
        }

        protected override Boolean Save()
        {
            (bsPessoasOtica.DataSource as PessoasOtica).PesHandle = _pessoa;

            // A Handle of 0 marks a record that has not been stored yet.
            if ((bsPessoasOtica.DataSource as PessoasOtica).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle goes back to 0 before
                // rethrowing, so the next Save still inserts instead of updating a record that was
                // never stored.
                try
                {
                    (bsPessoasOtica.DataSource as PessoasOtica).Handle = new HandleBLL().GeraHandle("PESSOAS_OTICA", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasOtica.DataSource as PessoasOtica);
                }
                catch (Exception)
                {
                    (bsPessoasOtica.DataSource as PessoasOtica).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasOtica.DataSource as PessoasOtica, (bsPessoasOtica.DataSource as PessoasOtica).Handle);
            }

            return true;
        }

        private void FormManPessoasObservacao_Shown(System.Object sender, System.EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                // In insert mode the date defaults to the current date, and it is also written
                // straight into the entity, not left for the binding to push.
                edtData.DateTime = DateTimeUtil.GetDataAtual();

                (bsPessoasOtica.DataSource as PessoasOtica).Data = edtData.DateTime;
            }
        }

        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            // Puts the caret at the end of the existing text with nothing selected, so typing
            // appends rather than replacing.
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a parsed DateTime is copied into the entity; a null or any other type leaves
            // Data as it was.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoasOtica.DataSource as PessoasOtica).Data = (DateTime)e.Value;
        }

        private void edtDnpOd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the editor; marking any other key Handled discards
            // it.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
