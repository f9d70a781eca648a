/*
 * Imports a batch file of service invoices of one kind, "Prestados" or "Tomados", read from the
 * read-only radio group, whose EditValue must already be set when the form loads or every ToString
 * call on it throws. Leaving the path field asks ImpNFSeMaringaBLL for the next lot number and the
 * note count in the file. The Import button runs a fixed sequence: it checks the path, rejects a
 * lot already imported, asks for confirmation, shows a wait message, runs the import for the
 * chosen kind, and closes with OK.
 */
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Transactions;
using Zalneren.DAL;
using Zalneren.BLL;
using System.IO;
using log4net;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotLoteNFSeMaringa_Importar : FormBase
    {
        public FormRotLoteNFSeMaringa_Importar()
        {
            InitializeComponent();
        }

        #region Auxiliares
        protected override void BeforeLoadForm()
        {
            // The kind is added to the name, e.g. "FormRotLoteNFSeMaringa_Importar_Tomados", so
            // each kind gets its own form name.
            nameForm = Name + "_" + rdgTipoServico.EditValue.ToString();
        }

        /// <summary>
        /// Returns false, after showing a message and focusing the path field, when the path is
        /// empty or no file exists there; the import runs only on true.
        /// </summary>
        private bool ValidarCampos()
        {
            if (edtCaminhoArquivo.Text == "")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Arquivo"));
                if (edtCaminhoArquivo.CanFocus) edtCaminhoArquivo.Focus();
                return false;
            }

            if (!File.Exists(edtCaminhoArquivo.Text))
            {
                ControlMessage.ShowMessage("O arquivo não foi encontrado.");
                if (edtCaminhoArquivo.CanFocus) edtCaminhoArquivo.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Eventos
        private void edtCaminhoArquivo_Leave(object sender, EventArgs e)
        {
            // Both read-only fields are cleared first, so an empty or missing path never leaves an
            // earlier lot number or count on screen.
            edtNumeroLote.Text   = String.Empty;
            edtQtdNotas.Text     = String.Empty;

            if (edtCaminhoArquivo.Text != "" && File.Exists(edtCaminhoArquivo.Text))
            {
                edtNumeroLote.Text   = new ImpNFSeMaringaBLL().getProximoNumeroLote(rdgTipoServico.EditValue.ToString()).ToString();
                edtQtdNotas.Text     = new ImpNFSeMaringaBLL().getQuantidadeNotas(rdgTipoServico.EditValue.ToString(), edtCaminhoArquivo.Text).ToString();
            }
        }

        /// <summary>
        /// The glyph button (F5) browses for a file and the Delete button (Delete key) clears the
        /// path; neither refreshes the lot number or count, which happens only on Leave.
        /// </summary>
        private void edtCaminhoArquivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (System.Windows.Forms.OpenFileDialog dlgArquivo = new System.Windows.Forms.OpenFileDialog())
                {
                    // A name that does not exist is accepted here and is rejected later by
                    // ValidarCampos.
                    dlgArquivo.CheckFileExists = false;
                    dlgArquivo.AddExtension = true;

                    var result = dlgArquivo.ShowDialog();

                    if (!(result == System.Windows.Forms.DialogResult.Cancel))
                        edtCaminhoArquivo.Text = dlgArquivo.FileName;
                }
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                edtCaminhoArquivo.Text = string.Empty;
        }


        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // The duplicate check comes before the confirmation, so an already imported lot is
                // refused without asking.
                if (new ImpNFSeMaringaBLL().getLoteJaImportado(rdgTipoServico.EditValue.ToString(), edtCaminhoArquivo.Text))
                {
                    ControlMessage.ShowMessage("Este Lote de NFS-e já foi importado, não será importado novamente.");                    
                    return;
                }

                if (ControlMessage.ShowMessageConfirmation(String.Format("Confirma a importação do Lote de NFS-e {0} ?", edtNumeroLote.Text)))
                {
                    ControlMessage.ShowMessageWait(string.Format("Importando o Lote {0}, aguarde...", edtNumeroLote.Text));
                    try
                    {
                        // Any value other than "Tomados" runs the Prestados import.
                        if (rdgTipoServico.EditValue.ToString() == "Tomados")
                            new ImpNFSeMaringaBLL().importarLoteNFSeMaringa_Tomados(edtCaminhoArquivo.Text, GlobalUsuario.Usuario.Login);
                        else
                            new ImpNFSeMaringaBLL().importarLoteNFSeMaringa_Prestados(edtCaminhoArquivo.Text, GlobalUsuario.Usuario.Login);

                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    catch (Exception ex)
                    {
                        throw ex;                        
                    }
                    finally
                    {
                        // The wait message closes on success and on failure; an exception skips
                        // the OK result below and leaves the form open.
                        ControlMessage.CloseMessageWait();
                    }

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was imported.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
