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
            try
            {
                // Checked first so a brand still used by a vehicle is never deleted; the bare
                // exception just jumps to the catch.
                if (new VeiculoBLL().MarcaEmVeiculo((int)value))
                    throw new Exception();

                new EntityManagerBLL().DeleteAutoTransaction<Entity.Marcas>((int)value);
            }
            catch
            {
                // Every failure above, not only the vehicle check, shows this message.
                throw new Exception("Não foi possível excluir essa marca  pois ela está vinculada a um veículo ! ");
            }
        }        
    }
}
