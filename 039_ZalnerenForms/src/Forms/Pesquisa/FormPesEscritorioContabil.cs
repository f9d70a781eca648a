/*
 * Search form for accounting offices that configures the shared FormPes base and customises
 * deletion. The constructor sets the grid key field, a search key string and the maintenance form
 * type. Delete loads the entity by its integer key and removes it in a transaction.
 * ValidarManutencao refuses a delete while a Sped contabilista references the focused office.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesEscritorioContabil : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesEscritorioContabil()
        {
            InitializeComponent();
            // Matches the FieldName of the designer's gridColumnHandle, the same field
            // ValidarManutencao reads.
            Key = "handle";
            Chave = "PesEscritorioContabil";
            ClassForm = typeof(Manutencao.FormManEscritorioContabil);
        }
        protected override void Delete(object value)
        {
            try
            {
                Zalneren.Entity.EscritorioContabil escritorioContabil = new Zalneren.BLL.EntityManagerBLL().Load<Zalneren.Entity.EscritorioContabil>((int)value);
                // An unknown key finds no entity, so nothing is deleted and no error is raised.
                if (escritorioContabil != null)
                {
                    new Zalneren.BLL.EntityManagerBLL().BeginTransaction();
                    new Zalneren.BLL.EntityManagerBLL().Delete(escritorioContabil);
                    new Zalneren.BLL.EntityManagerBLL().CommitTransaction();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        protected override bool ValidarManutencao(Zalneren.Forms.OperationForm op)
        {
            if (op == Zalneren.Forms.OperationForm.Delete)
            {
                // The check uses the focused row's handle, so the row being deleted must be the
                // focused one.
                int key = (int)((GridView)gridViewPes).GetFocusedRowCellValue("handle");
                Zalneren.Entity.SpedContabilista spedContabilista = new Zalneren.BLL.SpedBLL().getContabilistaPorEscritorioContabil(Convert.ToInt32(key));
                if (spedContabilista != null)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("Este Escritório Contábil está vinculado a algum Contabilista.");
                    return false;
                }
            }
            // Operations other than Delete always pass this check.
            return true;
        }
    }
}
