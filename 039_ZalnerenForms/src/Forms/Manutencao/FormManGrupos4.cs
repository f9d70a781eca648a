/*
 * Edits one Grupos4 record through editors bound to a single entity held in bsGrupos4. The
 * constructor binds the three editors and requires Codigo and Nome. LoadKey swaps in a stored
 * record, and in insert mode the Shown handler may prefill the code. ValidateBeforeSave rejects a
 * code already in use, Save inserts when Handle is 0 and updates otherwise, and AfterPersist
 * returns the resulting Handle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManGrupos4 : Zalneren.Forms.FormMan
    {
        public FormManGrupos4()
        {
            InitializeComponent();
            // A blank entity is bound first so the bindings below have a target before any record
            // is loaded.
            bsGrupos4.DataSource = new Zalneren.Entity.Grupos4();

            edtCodigo.DataBindings.Add("EditValue", bsGrupos4, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsGrupos4, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos4, "Reduzido");

            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed with a cast to int, so the value passed in must be a boxed int.
            Zalneren.Entity.Grupos4 grupos4 = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.Grupos4>((int)value);

            bsGrupos4.DataSource = grupos4;
        }

        protected override bool Save()
        {
            if ((bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle == 0)
            {
                try
                {
                    (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle = new HandleBLL().GeraHandle("Grupos4", 1);
                    new EntityManagerBLL().InsertAutoTransaction((bsGrupos4.DataSource as Zalneren.Entity.Grupos4));
                }
                catch(Exception)
                {
                    (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsGrupos4.DataSource as Zalneren.Entity.Grupos4), (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle;
        }

        private string GetUltimoCodGrupos4(Int16 codTam)
        {
            return new GruposBLL().GetUltimoCodGrupos4(codTam);
        }

        private void FormManGrupos4_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (Zalneren.Forms.Util.GlobalConfig.Config.Gr4Codnum == 1)
                {
                    (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Codigo = this.GetUltimoCodGrupos4(Zalneren.Forms.Util.GlobalConfig.Config.TamGr4);
                    // The editor is also set directly, since changing the entity property alone
                    // may not refresh the bound control.
                    edtCodigo.EditValue = (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Codigo;
                }
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // The editor's current text is checked, not the bound value, together with the current
            // Handle, which is 0 for a record not yet saved.
            if (new GruposBLL().validaCodigoGrupos4JaCadastrado(edtCodigo.Text, (bsGrupos4.DataSource as Zalneren.Entity.Grupos4).Handle))
            {
                ControlMessage.ShowMessage("Já existe Grupos 4 cadastrado com esse código, por favor informe outro.");
                edtCodigo.Focus();
                return false;
            }
            else
                return true;
        }   }
}
