/*
 * Edit form for one Categorias record, whose name and short-name editors are bound to the
 * Categorias object held in bsCategorias. LoadKey swaps in the stored record for a key. Save
 * inserts it if Handle is zero, after generating a new handle, and updates it otherwise.
 * AfterPersist then returns that Handle.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCategorias : FormMan
    {
        #region Construtores
        public FormManCategorias()
        {
            InitializeComponent();

            bsCategorias.DataSource = new Categorias();
            // The bindings go through bsCategorias, so they follow whatever object LoadKey later
            // assigns as its DataSource.
            edtNome.DataBindings.Add("EditValue", this.bsCategorias, "Nome");
            edtReduzido.DataBindings.Add("EditValue", this.bsCategorias, "Reduzido");

            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtReduzido, ValidationRuleNotEmpty);

        }
        #endregion

        protected override void LoadKey(object value)
        {
            bsCategorias.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.Categorias>((int)value);
        }

        protected override bool Save()
        {
            if ((bsCategorias.DataSource as Categorias).Handle == 0)
            {
                // If handle generation or the insert fails, Handle is reset to zero, so a retry
                // still takes the insert path.
                try
                {
                    (bsCategorias.DataSource as Categorias).Handle = new BLL.HandleBLL().GeraHandle("Categorias", 1);
                    new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction((bsCategorias.DataSource as Categorias));
                }
                catch (Exception)
                {
                    (bsCategorias.DataSource as Categorias).Handle = 0;
                    throw;
                }
            }
            else
                new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction((bsCategorias.DataSource as Categorias), (bsCategorias.DataSource as Categorias).Handle);

            // Failures reach the caller as exceptions, so this method returns only true.
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCategorias.DataSource as Categorias).Handle;
        }
    }
}
