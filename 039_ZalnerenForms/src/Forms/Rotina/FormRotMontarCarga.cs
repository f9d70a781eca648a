/*
 * Lets the user assemble or disassemble a load, with the mode chosen by _origem ("montarcarga" or
 * "desmontarcarga", compared in lower case). The caller sets _origem and _handleOrigem before the
 * form is shown. The Shown handler then fetches the matching CargaDto list into bsPedidoLote. In
 * assemble mode the user ticks rows through the check column bound to _Processar. OK asks for
 * confirmation, calls the matching CargaBLL operation and closes with DialogResult OK, or with
 * Cancel after an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Nome da Classe      : FormRotMontarCarga
    /// Descrição           : Tela de rotina para montar Carga
    /// </summary>
    public partial class FormRotMontarCarga : FormBase
    {
        #region Declaração de Atributos
        /// <summary>
        /// Load handle passed to every CargaBLL call except QueryMontaCarga.
        /// </summary>
        public int _handleOrigem;
        public string _origem;
        /// <summary>
        /// Filled only in the Shown handler, and btnGerar_Click reads it in assemble mode, so it
        /// relies on Shown having run first.
        /// </summary>
        private IList<CargaDto> listaPedidoLote;
        #endregion

        #region Construtor de classe

        public FormRotMontarCarga()
        {
            InitializeComponent();
        }

        #endregion

        private void btnGerar_Click(object sender, EventArgs e)
        {
            var strConfirma = string.Empty;

            // Any other _origem leaves strConfirma empty, and the later switch then does nothing
            // before the form closes with OK.
            switch (_origem.ToLower())
            {
                case "montarcarga":
                    strConfirma = "montar";
                    break;
                case "desmontarcarga":
                    strConfirma = "desmontar";
                    break;
            }

            if (!ControlMessage.ShowMessageConfirmation(string.Format("Confirma o processamento para {0} a carga ?", strConfirma)))
            {
                return;
            }
            
            ControlMessage.ShowMessageWait("Processando a carga, aguarde...");

            try
            {
                switch (_origem.ToLower())
                {
                    case "montarcarga":
                        var strHandles = "";
                        // Joins the ticked handles with commas: rows 12 and 15 ticked give
                        // "12,15", and with none ticked an empty string is passed to MontarCarga.
                        foreach (var ped in listaPedidoLote.Where(w => w._Processar == true))
                        {
                            strHandles = string.IsNullOrEmpty(strHandles) ? ped.Handle.ToString() : string.Format("{0},{1}", strHandles.Trim(), ped.Handle);
                        }
                        new CargaBLL().MontarCarga(_handleOrigem, strHandles);
                        break;
                    case "desmontarcarga":
                        new CargaBLL().DesmontarCarga(_handleOrigem);
                        break;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the form still closes, but with Cancel so
                // the caller can tell it apart from success.
                ControlMessage.ShowMessageError(ex.Message);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            finally
            {
                // Runs on both the success and the error path, so the wait message opened above is
                // closed either way.
                ControlMessage.CloseMessageWait();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Eventos do Form

        private void FormRotAlterarGrupoGerencial_Shown(object sender, EventArgs e)
        {
            switch (_origem.ToLower())
            {
                case "montarcarga":
                    listaPedidoLote = new CargaBLL().QueryMontaCarga();
                    Text = "Montar Carga";
                    gridColumnAuxProc2.Visible = true;                    
                    break;
                case "desmontarcarga":
                    listaPedidoLote = new CargaBLL().QueryDesmontaCarga(_handleOrigem);
                    Text = "Desmontar Carga";
                    gridColumnAuxProc2.Visible = false;
                    btnTodosPed.Visible = false;
                    btnNenhumPed.Visible = false;
                    pnlOpcoesPedidos.Visible = false;
                    break;
            }

            bsPedidoLote.DataSource = listaPedidoLote;
        }

        #endregion

        private void MarcarRegistros(bool marcar)
        {
            var coluna = gridViewPedidosLote.Columns.ColumnByName("gridColumnAuxProc2");
            int handleAtu = gridViewPedidosLote.FocusedRowHandle;
            // Row handles 0 to DataRowCount-1 cover the data rows currently in the view, so rows
            // hidden by a filter keep their old value.
            for (int i = 0; i < gridViewPedidosLote.DataRowCount; i++)
            {
                gridViewPedidosLote.SetRowCellValue(i, coluna, marcar);
            }
            gridViewPedidosLote.FocusedRowHandle = handleAtu;
        }

        private void btnTodosPed_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhumPed_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }
    }
}
