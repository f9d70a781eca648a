using Zalneren.BLL;
using System;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesMarcas : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesMarcas()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "pesmarcas";
            ClassForm = typeof(FormManMarcas);
        }

        protected override void Delete(object value)
        {
            bool vinculado = false;
            try
            {
                // Checked first so a brand still used by a vehicle is never deleted; the bare
                // exception just jumps to the catch.
                vinculado = new VeiculoBLL().MarcaEmVeiculo((int)value);
                if (vinculado)
                    throw new Exception();

                new EntityManagerBLL().DeleteAutoTransaction<Entity.Marcas>((int)value);
            }
            catch
            {
                // Only a brand linked to a vehicle gets this message; any other failure is
                // rethrown as it is.
                if (!vinculado)
                    throw;
                throw new Exception("Não foi possível excluir essa marca  pois ela está vinculada a um veículo ! ");
            }
        }        
    }
}
