/*
 * Search form for activity branches with handle and description columns; before a delete it
 * refuses any record still linked to a person, and it runs the delete through RamoAtividadeBLL,
 * showing a message on success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using log4net;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesRamoAtividade : FormPes
    {
        public FormPesRamoAtividade()
        {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "pesRamoAtividade";
            ClassForm = typeof(FormManRamoAtividade);
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            if (op == OperationForm.Delete)
            {
                // Reads the focused row's "handle" cell as the id of the record checked for links.
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                if (new RamoAtividadeBLL().RamoAtividadeEmPessoa(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro
                        + "\nEle está vinculado a uma Pessoa.");
                    // Returning false stops the delete after the user has seen why.
                    return false;
                }
            }

            // Operations other than Delete are never blocked here.
            return true;
        }

        protected override void Delete(object value)
        {
            // The success message appears only when ExcluirRamoAtividade returns true; a false
            // result shows nothing.
            if (new RamoAtividadeBLL().ExcluirRamoAtividade((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
    }
}
