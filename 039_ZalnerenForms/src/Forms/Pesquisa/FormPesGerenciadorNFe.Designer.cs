using Zalneren.Forms.Controls;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Entity;
namespace Zalneren.Forms.Forms.Pesquisa 
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = gridViewNotasNFe.RowCount > 0 ? (int)gridViewNotasNFe.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas entityNota = new Notas();
                entityNota = new NotasBLL().LoadNota(handle);

                if (entityNota.TnoHandle != null && Convert.ToBoolean(entityNota.TnoHandle.Comissao) == false)
                {
                    ControlMessage.ShowMessage("O Tipo de Nota não está configurado para gerar Comissão.");
                }
                else if (entityNota.CancData != null)
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.NotaEstaCancelada);
                }
                else
                {
                    Forms.Rotina.FormRotComissaoNotaDigitada objForm = new Forms.Rotina.FormRotComissaoNotaDigitada();
                    objForm._nota = entityNota;
                    objForm.ShowDialog();
                    objForm.Dispose();
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
