/*
 * Handles the toolbar command that deletes the boletos linked to the document in the focused grid
 * row, and disposes the form's components. The handler reads the row's handle and asks
 * LimpezaBoleto whether boletos exist. It asks for confirmation before passing the id, the user's
 * login and the config path to LimpezaBoleto for removal.
 */
using DevExpress.XtraBars;
using System;
using Zalneren.BLL;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        private void bbtnExcluirBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty or null handle means no usable row is selected, so the click does nothing
            // and shows no message.
            var idNota = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(idNota))
            {
                LimpezaBoleto limpezaBoleto = new LimpezaBoleto();
                // Convert.ToInt32 throws FormatException if the handle text is not numeric;
                // checking first means the user is only asked to confirm when there is something
                // to delete.
                if (limpezaBoleto.PossuiBoletoNota(Convert.ToInt32(idNota)))
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n" +
                        "- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n" +
                        "- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\n" +
                        "Confirma a exclusão dos Boletos ? "))
                    {
                        // Deletion runs only when the confirmation returns true; the current login
                        // and config path go with the id.
                        string login = GlobalUsuario.Usuario.Login;
                        string configPath = GlobalUsuario.PathConfig;
                        limpezaBoleto.LimpBoletoNota(Convert.ToInt32(idNota), login, configPath);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
