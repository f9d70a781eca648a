/*
 * Search grid for order formats, keyed by the "handle" column, that opens FormManFmtPedido as its
 * maintenance form. Delete asks FormatoPedidoBLL to remove the record. The Duplicar button reads
 * the focused row's handle, asks for confirmation, and has the BLL duplicate that format. It then
 * opens the first returned copy for editing, and reloads the grid only when that edit reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFmtPedido : FormPes
    {

        
        public FormPesFmtPedido()
        {
            InitializeComponent();

            // Must match the FieldName of the Controle grid column, the same field
            // btnDuplicar_Click reads.
            Key = "handle";
            Chave = "pesformatopedido";
            ClassForm = typeof(FormManFmtPedido);  

        }

        protected override void Delete(Object value)
        {
            // The success message appears only when the exclusion returns true; a false result
            // shows nothing.
            if (new FormatoPedidoBLL().ExcluirFormatoPedido((int)value))
              ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);

        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            int handleFmt;

            if (row != null)
            {
                 handleFmt = System.Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));

                 if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                 {
                     IList<p_DuplicarFormatoPedido> lstFmt = new List<p_DuplicarFormatoPedido>();
                     lstFmt = FormatoPedidoBLL.DuplicarFormatoPedido(handleFmt);

                     // The copy's handle is taken from the first element of the list the BLL
                     // returns.
                     editarFormato(lstFmt[0].HANDLE_FORMATO);

                 }
            }
            else if (row == null) ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        private void editarFormato(int handleFormatoPedido)
        {
            // A handle of zero or less skips both loading and editing.
            if (handleFormatoPedido > 0)
            {
                LoadData(handleFormatoPedido);

                // The grid reloads and returns to the last key only when Update returns true.
                if (Update(handleFormatoPedido, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();                    
                }

            }
        }
    }
}
