/*
 * Dialog that asks for a note type for one branch and closes with OK only once that type passes
 * validation. Before showing it, the caller sets handleFilial and may preset handleTipoNota, which
 * the Shown handler turns into display text. The Plus button opens a search filtered by branch and
 * puts the chosen handle in the editor. On validation the lookup turns the text into
 * Handle_Descricao and handleTipoNota. Confirm needs non-empty text and a loaded type whose
 * _EntSai is "S".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
	public partial class FormRotGerarNotaAtendidoEstoque : FormBase
	{
		/// <summary>
		/// Branch handle, set by the caller, used to filter both the search form and the lookup.
		/// </summary>
		public int handleFilial;
		/// <summary>
		/// Chosen note type handle, read by the caller after OK; 0 when the lookup finds nothing.
		/// </summary>
		public int handleTipoNota;

		public FormRotGerarNotaAtendidoEstoque()
		{
			InitializeComponent();
		}

		#region Controles

		private void lkpTipoNota_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
			if ( e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus )
			{
				using ( FormPesTipoNota frmpesq = new FormPesTipoNota() )
				{
				    frmpesq.filtrarMostra = true;
				    frmpesq.filHandle = handleFilial;
					frmpesq.filtrarTipoNotaProduto = true;
					frmpesq.ShowDialog( );
					// When donotlookup is set the value is null, so the editor is cleared.
					object valor = !frmpesq.donotlookup ? frmpesq.GetValueSelectedByFieldName( "handle" ) : null;
					// Only the raw handle is written here; the Validated handler later replaces it
					// with Handle_Descricao.
					lkpTipoNota.Text = valor != null ? valor.ToString( ) : string.Empty;
				}
				lkpTipoNota.Focus();
			}
		}

		private void lkpTipoNota_Validated( object sender, EventArgs e )
		{
			// A disabled or read-only editor is skipped, leaving handleTipoNota unchanged.
			if ( lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly )
			{
                LookupTipoNota LookupTipoNota = new LookupTipoNota();
                var obj = LookupTipoNota.LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNota, "Handle_Descricao", handleFilial);
                lkpTipoNota.Text = (obj != null ? obj.Handle_Descricao : string.Empty);
                // A failed lookup clears the text and sets the handle to 0, so the empty-text
                // check in ValidarCampos rejects it.
                handleTipoNota = (obj != null ? obj.Handle : 0);
			}
		}

		private void btnFechar_Click( object sender, EventArgs e )
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close( );
		}

		private void btnConfirmar_Click( object sender, EventArgs e )
		{
            if (ValidarCampos())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
		}

        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Tipo Nota"));
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }

            TipoNotaBLL tipoNotaBLL = new TipoNotaBLL();
            // The type is loaded by handleTipoNota, not by the current text, so it depends on
            // Validated or the caller having set the handle.
            var tipoNota = tipoNotaBLL.LoadTipoNota(handleTipoNota);
            if (tipoNota._EntSai != "S")
            {
                ControlMessage.ShowMessage("O Tipo de Nota informado não é de Venda.");
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }
          
            return true;
        }

        #endregion

        private void FormRotGerarNotaAtendidoEstoque_Shown( object sender, EventArgs e )
		{
            // A preset handle above 0 is shown as its Handle_Descricao; 0 or less leaves the
            // editor empty.
            lkpTipoNota.Text = handleTipoNota > 0 ? new TipoNotaBLL().LoadTipoNota(handleTipoNota).Handle_Descricao : String.Empty;
		}
    }
}
