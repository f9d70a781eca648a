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
            // Checked first so a brand still used by a vehicle is never deleted; any other
            // failure reaches the caller as it is.
            if (new VeiculoBLL().MarcaEmVeiculo((int)value))
                throw new Exception("Não foi possível excluir essa marca  pois ela está vinculada a um veículo ! ");

            new EntityManagerBLL().DeleteAutoTransaction<Entity.Marcas>((int)value);
        }        
    }
}
