/*
 * Edits one GrupoGerencial record held in bsGrupoGerencial: the constructor binds three editors to
 * a new entity, LoadKey replaces it by integer key, Save inserts or updates it, and AfterPersist
 * returns its Handle.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManGrupoGerencial : FormMan
    {
        public FormManGrupoGerencial()
        {
            InitializeComponent();

            this.bsGrupoGerencial.DataSource = new GrupoGerencial();

            this.edtNome.DataBindings.Add("EditValue", this.bsGrupoGerencial, "Nome");
            this.edtReduzido.DataBindings.Add("EditValue", this.bsGrupoGerencial, "Reduzido");
            this.edtObservacao.DataBindings.Add("EditValue", this.bsGrupoGerencial, "Observacao");

            // Only Nome and Reduzido must be non-empty; Observacao may stay blank.
            this.dxValidationProvider.SetValidationRule(this.edtNome, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtReduzido, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            this.bsGrupoGerencial.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<GrupoGerencial>((int)value);
        }

        protected override bool Save()
        {
            // Handle 0 means not yet stored, so a Handle is generated and the row inserted;
            // otherwise the row with that Handle is updated.
            if ((this.bsGrupoGerencial.DataSource as GrupoGerencial).Handle == 0)
            {
                try
                {
                    (this.bsGrupoGerencial.DataSource as GrupoGerencial).Handle = new HandleBLL().GeraHandle("Grupo_Gerencial", 1);
                    new EntityManagerBLL().InsertAutoTransaction((this.bsGrupoGerencial.DataSource as GrupoGerencial));
                }
                catch (Exception)
                {
                    (this.bsGrupoGerencial.DataSource as GrupoGerencial).Handle = 0;
                    // Restoring Handle 0 before rethrowing keeps a retried Save on the insert
                    // path, so it requests a new Handle.
                    throw;
                }
                
            }
            else new EntityManagerBLL().UpdateAutoTransaction((this.bsGrupoGerencial.DataSource as GrupoGerencial), (this.bsGrupoGerencial.DataSource as GrupoGerencial).Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated Handle.
            return (this.bsGrupoGerencial.DataSource as GrupoGerencial).Handle;
        }
    }
}
