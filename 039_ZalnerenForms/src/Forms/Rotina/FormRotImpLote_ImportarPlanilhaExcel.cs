/*
 * Dialog that picks an Excel file and imports the "Pedidos" sheet as a batch of notes. The
 * editor's Plus button fills the path from a file dialog and its Delete button clears it. Confirm
 * checks that the file exists, shows a wait message, reads the sheet into a DataSet and passes it
 * with the path and the user's login to ImpLoteBLL. Success closes with OK and any exception
 * closes with Cancel. The wait message is closed in the finally block on both paths.
 */
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpLote_ImportarPlanilhaExcel : FormBase
    {
        public FormRotImpLote_ImportarPlanilhaExcel()
        {
            InitializeComponent();
        }

        #region Controles

        private void edtArquivoExcel_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            if ( e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus )
            {
                OpenFileDialog dialog = new OpenFileDialog( );
                dialog.Title = "Selecione o arquivo excel";
                dialog.Filter = "Planilha Excel 97-2003|*.xls|Planilha Excel|*.xlsx";
                // The dialog accepts names of files that don't exist, so the existence check in
                // btnConfirmar_Click is what rejects them.
                dialog.CheckFileExists = false;
                dialog.AddExtension = true;
                DialogResult result = dialog.ShowDialog( );
                // Cancelling keeps whatever path was already in the editor.
                if ( result != DialogResult.Cancel )
                    edtArquivoExcel.Text = dialog.FileName;
            }
            if ( e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete )
                edtArquivoExcel.Text = String.Empty;
        }

        #endregion

        #region Botões

        private void btnConfirmar_Click( object sender, EventArgs e )
        {
            // An empty path or a missing file stops here, before the wait message or any import.
            if ( String.IsNullOrEmpty( edtArquivoExcel.Text ) || !File.Exists( edtArquivoExcel.Text ) )
            {
				ControlMessage.ShowMessage( ResourceMessage.ArquivoNaoEncontrado );
				return;
            }
            ControlMessage.ShowMessageWait( "Importando registros.");

			try
			{
				DataSet dataSet = new DataSet( );
				// The empty DataSet created above is replaced by the one the import returns.
				dataSet = ExcelUtil.ImportarPlanilhaParaDataset( edtArquivoExcel.Text, "Pedidos" );
				if ( dataSet.Tables != null )
					new ImpLoteBLL( ).importarLoteExcel( dataSet, edtArquivoExcel.Text, GlobalUsuario.Usuario.Login );

				ControlMessage.ShowMessageInformation( ResourceMessage.ProcessoExecutadoComSucesso );
                DialogResult = DialogResult.OK;
                Close();
            }
            catch ( Exception ex )
            {
				// After an error the dialog still closes with Cancel, so a retry needs a new
				// instance.
				ControlMessage.ShowMessageError( ex.Message );
                DialogResult = DialogResult.Cancel;
                Close();
            }
            finally
            {
				ControlMessage.CloseMessageWait( );
			}
		}

        private void btnFechar_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

		#endregion
    }
}
