/*
 * Edits one Grupos5 record through a BindingSource whose entity is bound to the four editors. Save
 * inserts when Handle is 0, after generating a handle, and otherwise updates by handle;
 * AfterPersist then returns that handle. On insert, when the Gr5Codnum setting is 1, the code is
 * prefilled once the form is shown. ValidateBeforeSave rejects a code the duplicate check reports
 * as taken.
 */
using System;
using System.Windows.Forms; 
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManGrupos5 : FormMan
    {
        public FormManGrupos5()
        {
            InitializeComponent();
            
            // A blank entity backs the bindings so a new record starts empty; LoadKey replaces it
            // when editing.
            bsGrupos5.DataSource = new Grupos5();

            edtCodigo.DataBindings.Add("EditValue", bsGrupos5, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsGrupos5, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos5, "Reduzido");
            edtOrdem.DataBindings.Add("EditValue", bsGrupos5, "Ordem");

            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            
        }
        
        protected override void LoadKey(Object value)
        {
            // The key must be a boxed Int32; any other type makes this cast throw.
            Grupos5 obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos5>((Int32)value);
            bsGrupos5.DataSource = obj;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored.
            if ((bsGrupos5.DataSource as Grupos5).Handle == 0)
            {
                // If handle generation or the insert fails, Handle goes back to 0, so the next
                // attempt takes the insert path again.
                try
                {
                    (bsGrupos5.DataSource as Grupos5).Handle = new HandleBLL().GeraHandle(typeof(Grupos5).Name, 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsGrupos5.DataSource as Grupos5);
                }
                catch (Exception)
                {
                    (bsGrupos5.DataSource as Grupos5).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsGrupos5.DataSource as Grupos5, (bsGrupos5.DataSource as Grupos5).Handle);
            }
            return true;
        }

        protected override Object AfterPersist()
        {
            return (bsGrupos5.DataSource as Grupos5).Handle;
        }

        private string GetUltimoCodGrupos5(Int16 codTam)
        {
            return new GruposBLL().GetUltimoCodGrupos5(codTam);
        }

        private void FormManGrupos5_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (GlobalConfig.Config.Gr5Codnum == 1)
                {
                    (bsGrupos5.DataSource as Grupos5).Codigo = GetUltimoCodGrupos5(GlobalConfig.Config.TamGr5);
                  
                    edtCodigo.EditValue = (bsGrupos5.DataSource as Grupos5).Codigo;
                }
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // The typed code and current Handle go to the check; on a match, focus returns to the
            // code field and false stops the save.
            if(new GruposBLL().validaCodigoGrupos5JaCadastrado(edtCodigo.Text, (bsGrupos5.DataSource as Grupos5).Handle))
            {
                ControlMessage.ShowMessage("Já existe Grupos 5 cadastrado com esse código, por favor informe outro.");
                edtCodigo.Focus();
                return false;
            }
            
            return true;
        }    
    }
}
