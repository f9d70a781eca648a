/*
 * Edits one ColecoesTipo record bound through bsColecoesTipo to the description and
 * short-description editors, with only the description required. LoadKey swaps in a stored record
 * by its int key, Save inserts or updates it, and AfterPersist returns its Handle.
 */
using System;
using System.Windows.Forms;

using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManColecoesTipo : FormMan
    {
        public FormManColecoesTipo()
        {
            InitializeComponent();

            bsColecoesTipo.DataSource = new ColecoesTipo();

            edtDescricao.DataBindings.Add("EditValue", bsColecoesTipo, "Descricao");
            edtDescReduzida.DataBindings.Add("EditValue", bsColecoesTipo, "DescReduzida");

            this.dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(Object value)
        {
            ColecoesTipo obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ColecoesTipo>((int)value);
            bsColecoesTipo.DataSource = obj;
        }

        protected override bool Save()
        {
            // Handle 0 means the record is new and gets inserted; any other value updates the row
            // with that Handle.
            if ((bsColecoesTipo.DataSource as ColecoesTipo).Handle == 0)
            {
                 // The handle name becomes "Colecoes_Tipo" ("ColecoesTipo" with "Tipo" replaced by
                 // "_Tipo"); on failure Handle is reset to 0 so a retry still inserts.
                 try
                {
                    
                    (bsColecoesTipo.DataSource as ColecoesTipo).Handle = new HandleBLL().GeraHandle(nameof(ColecoesTipo).Replace("Tipo","_Tipo"));

                    new EntityManagerBLL().InsertAutoTransaction((bsColecoesTipo.DataSource as ColecoesTipo));
                }
                catch (Exception) { (bsColecoesTipo.DataSource as ColecoesTipo).Handle = 0; throw; }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsColecoesTipo.DataSource as ColecoesTipo), (bsColecoesTipo.DataSource as ColecoesTipo).Handle);
              
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsColecoesTipo.DataSource as ColecoesTipo).Handle;
        }
    }
}
