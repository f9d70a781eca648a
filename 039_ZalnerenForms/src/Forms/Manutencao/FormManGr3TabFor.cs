/*
 * Edits one Gr3TabFor record that links a Grupos3 to a table and a formula, bound through
 * bsGr3TabFor. The constructor binds a new, empty record; LoadKey swaps in a stored one. Save
 * inserts when Handle is 0 and updates otherwise. The two combo boxes never write back through
 * binding: each Leave handler resolves the typed text to an entity and assigns it to the record.
 * The Plus button (F5) opens a search dialog that writes the chosen handle into the box as text.
 * On a new record, _grupos3 should be set before Save, since it becomes Gr3Handle.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManGr3TabFor : FormMan
    {
        public Grupos3 _grupos3 { get; set; }
        public FormManGr3TabFor()
        {
            InitializeComponent();

            bsGr3TabFor.DataSource = new Gr3TabFor();

            edtGrupos3.DataBindings.Add("EditValue", bsGr3TabFor, "Gr3Handle.Handle_Nome");
            // DataSourceUpdateMode.Never stops typed text from overwriting the linked description;
            // only the Leave handlers change TabHandle and FmlHandle.
            lkpTabela.DataBindings.Add("EditValue", bsGr3TabFor, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFormula.DataBindings.Add("EditValue", bsGr3TabFor, "FmlHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(lkpTabela, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFormula, ValidationRuleNotSelected);
        }

        protected override bool Save()
        {
            if (((Gr3TabFor)bsGr3TabFor.DataSource).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle goes back to 0, so a retried
                // Save takes the insert path again with a fresh handle.
                try
                {
                    ((Gr3TabFor)bsGr3TabFor.DataSource).Handle = new HandleBLL().GeraHandle("GR3TABFOR", 1);
                    ((Gr3TabFor)bsGr3TabFor.DataSource).Gr3Handle = _grupos3;

                    new EntityManagerBLL().InsertAutoTransaction((Gr3TabFor)bsGr3TabFor.DataSource);
                }
                catch (Exception)
                {
                    ((Gr3TabFor)bsGr3TabFor.DataSource).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((Gr3TabFor)bsGr3TabFor.DataSource, ((Gr3TabFor)bsGr3TabFor.DataSource).Handle);

            return true;
        }

        protected override void LoadKey(object value)
        {
            bsGr3TabFor.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Gr3TabFor>((int)value);
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frm = new FormPesTabelas())
                {
                    frm.ShowDialog();

                    // When the dialog reports donotlookup, value stays null and the box text is
                    // left unchanged.
                    var value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpTabela.Text = value.ToString();
                }
                lkpTabela.Focus();
            }
        }

        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                // Text is matched on Handle_Descricao; with no match, tabelas is null, which
                // clears both TabHandle and the box.
                var tabelas = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");

                ((Gr3TabFor)bsGr3TabFor.DataSource).TabHandle = tabelas;

                lkpTabela.Text = tabelas != null ? tabelas.Handle_Descricao : "";
            }
        }

        private void lkpFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFormulas frm = new FormPesFormulas())
                {
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpFormula.Text = value.ToString();
                }
                lkpFormula.Focus();
            }
        }

        private void lkpFormula_Leave(object sender, EventArgs e)
        {
            if (lkpFormula.Enabled && !lkpFormula.Properties.ReadOnly)
            {
                // Unlike the table box, the text is matched on Handle, the value the search dialog
                // writes into the box.
                Formulas formulas = LookupFormulas.Lookup<Formulas>(lkpFormula, "Handle");


                ((Gr3TabFor)bsGr3TabFor.DataSource).FmlHandle = formulas;

                lkpFormula.Text = formulas != null ? formulas.Handle_Descricao : "";
            }
        }

        private void FormManGr3TabFor_Shown(object sender, EventArgs e)
        {
            // Shows the caller's group name when one was given; otherwise the name comes from the
            // bound record's Gr3Handle.
            if (_grupos3 != null)
                edtGrupos3.Text = _grupos3.Handle_Nome;
        }
    }
}
