/*
 * Search screen for index records built on the shared FormPes base: the constructor names the key
 * column and the maintenance form, Delete removes a record by its handle, and the extra button
 * opens the focused index's validity periods.
 */
using System;
using System.Windows.Forms;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesIndices : FormPes
    {
        public FormPesIndices()
        {
            InitializeComponent();
            // Matches the FieldName of the Controle grid column, the same field read in
            // btnVigencias_Click.
            this.Key = "handle";
            this.Chave = "PesIndices";
            this.ClassForm = typeof(FormManIndices);            
        }

        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                // The value arrives as object and is unboxed to int, so it must hold a boxed int.
                new EntityManagerBLL().DeleteAutoTransaction<Indices>((int)value);
            }
            catch (Exception isp)
            {
                // With an inner exception the text is message, blank line, inner message;
                // otherwise just the message.
                throw new Exception("Não foi possível excluir este Índice.\n" + (isp.InnerException != null ? string.Format("{0}\n\n{1}", isp.Message, isp.InnerException.Message) : string.Format("{0}\n", isp.Message)));
            }
        }

        private void btnVigencias_Click(object sender, EventArgs e)
        {
            // With no rows, handle stays 0, so the message branch runs instead of reading a
            // focused row.
            var handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                var indice = new HonorariosBLL().getIndicePorHandle(handle);
                var form = new FormPesIndicesVigencia();
                form.isLookup = false;
                // Set before ShowDialog so the child's BeforeLoadData can filter by this index.
                form._indice = indice;
                form.ShowDialog();
                form.Dispose();

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
