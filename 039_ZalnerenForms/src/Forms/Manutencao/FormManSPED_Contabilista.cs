/*
 * Edits one SpedContabilista held in bsContabilista, with name, CPF and CRC bound two-way and the
 * office combo bound display-only. The office reference and the CPF are written to the entity by
 * hand in the Leave handlers. LoadKey swaps in the stored record, Save stamps Reg and persists the
 * bound object, and AfterPersist returns its Handle.
 */
using System;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManSPED_Contabilista : FormMan
    {
        public FormManSPED_Contabilista()
        {
            InitializeComponent();
            bsContabilista.DataSource = new SpedContabilista();

            edtNome.DataBindings.Add("EditValue", bsContabilista, "Nome");
            // With DataSourceUpdateMode.Never, typing in the combo never changes HandleEscritorio;
            // only lkpEscritorioContabil_Leave assigns it, from a lookup on the typed text.
            lkpEscritorioContabil.DataBindings.Add("EditValue", bsContabilista, "HandleEscritorio._Handle_NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtCpf.DataBindings.Add("EditValue", bsContabilista, "Cpf");
            edtCrc.DataBindings.Add("EditValue", bsContabilista, "Crc");

            dxValidationProvider.SetValidationRule(lkpEscritorioContabil, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCpf, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCrc, ValidationRuleNotEmpty);
        }



        protected override void LoadKey(object value)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Replaces the blank entity from the constructor; the bindings go through
            // bsContabilista, so they follow the loaded object.
            bsContabilista.DataSource = entityManagerBLL.LoadAbortarRegistroNaoExiste<SpedContabilista>((int)value);
        }

        /// <summary>
        /// Reg is set to "0100" just before saving, overriding any loaded value; the method then
        /// returns true.
        /// </summary>
        protected override bool Save()
        {
            (bsContabilista.DataSource as SpedContabilista).Reg = "0100";
            new EntityManagerBLL().SaveAutoTransaction(bsContabilista.DataSource);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsContabilista.DataSource as SpedContabilista).Handle;
        }

        private void lkpEscritorioContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesEscritorioContabil fp = new FormPesEscritorioContabil())
                {
                    fp.ShowDialog();
                    // The "handle" column is read only when donotlookup is false; the handle
                    // becomes the combo text and is resolved to an entity when the combo later
                    // loses focus.
                    object obj = fp.donotlookup == false ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (obj != null)
                        lkpEscritorioContabil.Text = obj.ToString();
                }
                lkpEscritorioContabil.Focus();
            }
        }

        private void lkpEscritorioContabil_Leave(object sender, EventArgs e)
        {
            if (lkpEscritorioContabil.Enabled && !lkpEscritorioContabil.Properties.ReadOnly)
            {
                // When nothing matches, lookup is null, so the entity's office is cleared and the
                // combo text emptied.
                EscritorioContabil lookup = new LookupEscritorioContabil().LookupEscritorioPorHandleNome<EscritorioContabil>(this.lkpEscritorioContabil, "_Handle_NomeFantasia");
                (bsContabilista.DataSource as SpedContabilista).HandleEscritorio = lookup;
                lkpEscritorioContabil.Text = lookup != null ? lookup._Handle_NomeFantasia : "";
            }
        }

        private void edtCpf_Leave(object sender, EventArgs e)
        {
            // Keeps digits only. For example, "123.456.789-09" gives eleven digits, which are
            // validated and then passed through FormatarCPF; "1234" gives four digits and triggers
            // the message.
            String cpf = edtCpf.Text.RemoverNaoNumericos();
            if (cpf.Length == 11)
            {
                if (edtCpf.Text.Trim() != "")
                {
                    if (!Validacao.ValidaCPF(cpf))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        edtCpf.Focus();
                    }
                    else
                        cpf = Validacao.FormatarCPF(cpf);
                }
            }
            else if (cpf.Length > 0)
            {
                ControlMessage.ShowMessage("CPF inválido.");
                edtCpf.Focus();
            }
            // Runs on every path, so an invalid digit string is still written to the editor and
            // entity, and an empty field sets Cpf to "".
            edtCpf.Text = cpf;
            (bsContabilista.DataSource as SpedContabilista).Cpf = cpf;
        }
    }
}
