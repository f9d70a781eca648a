/*
 * Copies chosen exception records from a source group to a destination group. When the form is
 * shown, it displays the source group and loads that group's exceptions into the grid through
 * bsExcecoes. The user ticks rows in the AuxProc column and picks a destination in lkpGrupos2.
 * Confirm collects the ticked Handle values into listaHandle. It can first delete the
 * destination's own exceptions, then inserts a copy of each selected record pointed at the
 * destination. Each copy is synced through SyncGrupos2Excecoes when the licence flag allows.
 * _grupo2 must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotDuplicarExcecoesGr2 : FormBase
    {
        /// <summary>
        /// Source group. The Shown handler, LoadData and the destination check in lkpFilial_Leave
        /// all read its Handle.
        /// </summary>
        public Grupos2 _grupo2 { get; set; }
        /// <summary>
        /// Comma-separated Handle values of the ticked rows, rebuilt on every confirm; for example,
        /// rows with Handle 12 and 15 give "12,15" once the trailing comma is cut.
        /// </summary>
        public string listaHandle = string.Empty;

        #region Inicialização

        public FormRotDuplicarExcecoesGr2()
        {
            InitializeComponent();
        }


        #endregion

        #region << Manipulação de Dados >>

        private void LoadData()
        {
            // Only exceptions whose group Handle equals the source's are listed, and binding the
            // list makes the grid rows follow it.
            var lst = managerBll.Consultar<Grupos2Excecoes>(c => c.Gr2Handle.Handle == _grupo2.Handle).ToList();
            bsExcecoes.DataSource = lst;
        }

        #endregion

        #region << Métodos >>
        /// <summary>
        /// Only the destination text is checked here; the group itself is resolved in
        /// btnConfirmar_Click.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpGrupos2.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Grupo Destino"));
                if (lkpGrupos2.CanFocus) lkpGrupos2.Focus();
                return false;
            }


            return true;
        }
        #endregion

        #region << Eventos >>

        #region << Eventos >>
        /// <summary>
        /// The source name is shown and the destination focused before the grid is filled.
        /// </summary>
        private void FormDuplicarTributacaoNcm_Shown(object sender, EventArgs e)
        {
            if (_grupo2 != null)
                edtGrupoOrigem.EditValue = _grupo2.Handle_Nome;
            if (lkpGrupos2.CanFocus) lkpGrupos2.Focus();
            LoadData();
        }

        /// <summary>
        /// Skipped when the combo is disabled or read-only. Otherwise the typed text is resolved by
        /// Handle_Nome; a match with the source Handle is refused and focus returned, and any other
        /// match rewrites the text to that group's Handle_Nome.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos2.Enabled && !lkpGrupos2.Properties.ReadOnly)
            {
                var grupo2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome");
                if (grupo2 != null && grupo2.Handle == _grupo2.Handle)
                {
                    ControlMessage.ShowMessage("O grupo de destino não pode ser igual ao grupo de origem\nPor favor, selecione outro grupo");
                    lkpGrupos2.Focus();
                }
                else if (grupo2 != null) lkpGrupos2.Text = grupo2.Handle_Nome;
            }
        }

        /// <summary>
        /// Only the Plus button (F5 in the designer) opens the search. A cancelled search
        /// (donotlookup) leaves the text as it was. The chosen "handle" becomes the text, and
        /// refocusing the combo lets lkpFilial_Leave resolve it later.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frmPesquisa = new FormPesGrupos2())
                {
                    frmPesquisa.ShowDialog();
                    var retorno = frmPesquisa.donotlookup ? null : frmPesquisa.GetValueSelectedByFieldName("handle");
                    if (retorno != null) lkpGrupos2.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpGrupos2.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Writes marcar into AuxProc for data rows 0 to DataRowCount-1, saving the focused row
        /// handle and restoring it after the loop.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            var coluna = gridViewExcecoes.Columns.ColumnByFieldName("AuxProc");
            var handle = gridViewExcecoes.FocusedRowHandle;
            int pedidos = gridViewExcecoes.DataRowCount;

            for (int i = 0; i < pedidos; i++)
            {
                gridViewExcecoes.SetRowCellValue(i, coluna, marcar);
            }
            gridViewExcecoes.FocusedRowHandle = handle;
        }

        #region << Botões >>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Resolved before validation; the same object is used both to clear the destination
            // and as the new Gr2Handle of each copy.
            var grupos2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome");
            if (ValidarCampos())
            {
                var colAuxProc = gridViewExcecoes.Columns.ColumnByFieldName("AuxProc");
                var colHandle = gridViewExcecoes.Columns.ColumnByFieldName("Handle");

                listaHandle = string.Empty;

                int pedidos = gridViewExcecoes.DataRowCount;
                var marcadosPc = 0;
                for (int i = 0; i < pedidos; i++)
                {
                    var marcado = gridViewExcecoes.GetRowCellValue(i, colAuxProc);
                    if (Convert.ToBoolean(marcado))
                    {
                        var handleAuxInt = gridViewExcecoes.GetRowCellValue(i, colHandle);
                        listaHandle += $"{handleAuxInt},";
                        marcadosPc++;
                    }
                }

                // Cuts the trailing comma, so "12,15," becomes "12,15".
                if (listaHandle != string.Empty && listaHandle.Any()) listaHandle = listaHandle.Remove(listaHandle.Length - 1);

                var handles = new List<string>();
                // A piece starting with a double quote is joined to the next piece, and the index
                // skips past that piece; plain pieces such as "12" and "15" pass through one by
                // one.
                var handelsAux = listaHandle.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (handelsAux.Any())
                {
                    for (int i = 0; i < handelsAux.Length; i++)
                    {
                        if (handelsAux[i][0] == '"') handles.Add(handelsAux[i] + handelsAux[++i]);
                        else handles.Add(handelsAux[i]);
                    }
                }
                else ControlMessage.ShowMessage("Selecione ao menos 1 registro.");

                if (handles.Any())
                {
                    // More than 1000 selected rows only shows a message, and nothing is copied.
                    if (handles.Count() > 1000) ControlMessage.ShowMessage("A quantidade de registros selecionados ultrapassou o limite de 1000 caracteres.");
                    else if (!handles.Any())
                        ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
                    else
                    {
                        // The wait message is closed on both the success path and the error path.
                        ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeProcessamento);

                        try
                        {
                            // Clearing runs before any insert, so the copies just made are not
                            // deleted with the rest.
                            if (chkLimparDestino.Checked)
                            {
                                LimparExcecoesDestino(grupos2);
                            }

                            foreach (var handleExcecao in handles)
                            {
                                Grupos2Excecoes excecao = null;

                                // Each record is re-read by its Handle. Its Handle is then set to
                                // 0 and its group to the destination before it is passed to
                                // InsertAutoTransaction.
                                excecao = managerBll.Consultar<Grupos2Excecoes>(c => c.Handle == Convert.ToInt32(handleExcecao)).FirstOrDefault();

                                excecao.Handle = 0;
                                excecao.Gr2Handle = grupos2;

                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().InsertAutoTransaction(excecao);

                                #region << Sincroniza WhatsApp >>

                                // Without the licence flag, the sync step is skipped; a failed
                                // sync shows its message, but the loop goes on to the next record.
                                if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) continue;

                                var sync = new SyncGrupos2Excecoes();
                                var ret = sync.Executar(excecao);
                                if (!ret.IsValid) ControlMessage.ShowMessage(ret.Message);

                                #endregion
                            }
                            ControlMessage.CloseMessageWait();

                            ControlMessage.ShowMessage(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                        }
                        catch (Exception ex)
                        {
                            ControlMessage.CloseMessageWait();

                            ControlMessage.ShowMessage(ex.Message);
                        }
                        finally
                        {
                            // Runs after success or error, so every row ends up unticked.
                            MarcarRegistros(false); // Desmarcar os registros
                        }
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #endregion

        /// <summary>
        /// Deletes each destination exception that no GItensPedExcecao row references, setting
        /// Plataforma to "Nenhuma" and syncing it after deletion. The first referenced exception
        /// throws, which stops the loop but keeps earlier deletions. btnConfirmar_Click shows that
        /// message and copies nothing.
        /// </summary>
        private void LimparExcecoesDestino(Grupos2 grupos2)
        {
            var lstExcecoes = managerBll.Consultar<Grupos2Excecoes>(c => c.Gr2Handle.Handle == grupos2.Handle);

            try
            {
                foreach (var excecao in lstExcecoes)
                {
                    var gItensPedExcecao = managerBll.Consultar<GItensPedExcecao>(c => c.ExcHandle.Handle == excecao.Handle).FirstOrDefault();
                    if (gItensPedExcecao == null)
                    {
                        excecao.Plataforma = "Nenhuma";

                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(excecao);

                        #region << Sincroniza WhatsApp >>
                        var sync = new SyncGrupos2Excecoes();
                        var ret = sync.Executar(excecao);
                        if (!ret.IsValid) ControlMessage.ShowMessage(ret.Message);
                        #endregion

                        continue;
                    };
                    throw new Exception($"A exceção {excecao.Handle}|{excecao.Excecao} está vinculada a um pedido e não poderá ser excluida.");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
