/*
 * Lets the user pick a branch, a date range and a lot type, list the production lots that can be
 * undone, see the notes of the focused lot, tick rows and undo production either for whole lots or
 * for single notes. Clicking the load button runs validarFiltro, then CarregarLotes, which fetches
 * `_listLotes` through FoodsBLL, rebinds the lot grid and loads the notes of the current lot into
 * `_listNotasDoLote`. The three fields are shared by every handler: `_filial` comes from the
 * branch combo, and the two lists back the grids through bsLotes and bsNotas, with each item's
 * `_AuxProc` feeding the checkbox column. Both undo buttons count ticked rows, ask for
 * confirmation, call ProducaoDesfazer once per ticked Handle and then reload the lots. Focus
 * changes in the lot grid reload the notes, except while the lot grid is being rebound.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotProducaoFoodsDesfazer : FormRot
    {
        #region Membros da classe

        /// <summary>
        /// Set only by lkpFilial_Leave. CarregarLotes reads its Handle, while validarFiltro checks
        /// only the combo text, which lkpFilial_Leave blanks whenever this ends up null.
        /// </summary>
        SigFiliais _filial = null;
        /// <summary>
        /// Result of the last CarregarLotes; the `_AuxProc` flag of each item is the tick mark read
        /// back by getQtdLotesSelecionados and btnFpoDesfazer_Click.
        /// </summary>
        private IList<FoodsProducao> _listLotes;
        /// <summary>
        /// Notes of the lot that is current in bsLotes, refetched each time that lot changes; null
        /// when there is no current lot.
        /// </summary>
        private IList<Notas> _listNotasDoLote;

        #endregion

        #region [Construtores]

        #region Método Construtor
        public FormRotProducaoFoodsDesfazer()
        {
            InitializeComponent();
        }
        #endregion

        #endregion

        #region Eventos do Formulário

        private void FormRotProducaoFoodsDesfazer_Shown(object sender, EventArgs e)
        {
            //busca filial padrão do usuário
            var fPadrao = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
            // Falls back in order: the user's default branch, then the branch in the global
            // config, then an empty text.
            lkpFilial.Text = fPadrao != null ? fPadrao.HandleNome : GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            // Runs the Leave handler directly so the text just set is resolved into `_filial`
            // before any load; the handler uses neither argument, so nulls are fine.
            lkpFilial_Leave(null, null);
            // busca periodo atual
            edtDataIni.DateTime = DateTimeUtil.GetDataAtual();
            edtDataFim.DateTime = DateTimeUtil.GetDataAtual();
            rdgLote.SelectedIndex = 2;
            // carrega grids
            grid_LoadConfXml(grdvwLotes, grdvwLotes.Name);
            // Each view's layout is keyed by its Name, the same key the save and restore menu
            // items use.
            grid_LoadConfXml(grdvwNotas, grdvwNotas.Name);
            edtDataIni.Focus();
        }

        #region [lkpFilial]

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frmPesFilial = new FormPesFiliais())
                {

                    frmPesFilial.ShowDialog();
                    // When the dialog reports donotlookup, handle stays null and the combo text is
                    // left as it was.
                    object handle = !frmPesFilial.donotlookup ? frmPesFilial.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        lkpFilial.Text = handle != null ? handle.ToString() : "";
                }
                // Focus goes back to the combo so that leaving it later fires lkpFilial_Leave and
                // turns the chosen handle into `_filial`.
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // The text is rewritten from the lookup result, so an unknown entry clears the combo
            // and validarFiltro then rejects it.
            _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
        }

        #endregion

        #region [Metodos Diversos] 

        private void AtualizarGridLotes()
        {
            // A non-null Tag makes grdvwLotes_FocusedRowChanged skip note loading while rebinding
            // moves focus through rows; callers load the notes afterwards.
            grdLotes.Tag = 1;
            // Nulling the source before reassigning forces a full rebind even when the same list
            // instance is passed, so changed `_AuxProc` values appear.
            bsLotes.DataSource = null;
            bsLotes.DataSource = _listLotes;
            grdLotes.DataSource = null;
            grdLotes.DataSource = bsLotes;
            grdLotes.Tag = null;
        }

        private void AtualizarGridNotas()
        {
            bsNotas.DataSource = null;
            bsNotas.DataSource = _listNotasDoLote;
            grdNotas.DataSource = null;
            grdNotas.DataSource = bsNotas;
        }

        private void MarcarRegistrosLotes(bool marcar)
        {
            if (_listLotes == null)
                return;
            foreach (FoodsProducao fpo in _listLotes)
            {
                if (marcar && !fpo._AuxProc)
                    fpo._AuxProc = true;
                else if (!marcar && fpo._AuxProc)
                    fpo._AuxProc = false;
            }
            // Remembers the focused lot's Handle before the rebind, or 0 when nothing is current,
            // so focus can be restored afterwards.
            int posPointer = bsLotes.Current is FoodsProducao ? (bsLotes.Current as FoodsProducao).Handle : 0;
            AtualizarGridLotes();
            if (posPointer > 0)
                grid_setPosicionarRegistroNoGrid(grdvwLotes, 0, "Handle", posPointer);
            // Needed because the rebind suppressed the focus event. The notes are refetched, so
            // any ticks in the notes grid are lost.
            CarregarNotasDoLote();
        }

        private void MarcarRegistrosNotas(bool marcar)
        {
            if (_listNotasDoLote == null)
                return;
            foreach (Notas nta in _listNotasDoLote)
            {
                if (marcar && !nta._AuxProc)
                    nta._AuxProc = true;
                else if (!marcar && nta._AuxProc)
                    nta._AuxProc = false;
            }
            // No refetch here; only the in-memory flags changed, and the rebind shows them.
            AtualizarGridNotas();
        }

        #endregion

        #region [Botões Manutenção Ordens de Produção]

        private void btnFpoNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistrosLotes(false);
        }

        private void btnFpoTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistrosLotes(true);
        }

        #endregion

        #region [Botões Manutenção Notas]

        private void btnNtaNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistrosNotas(false);
        }

        private void btnNtaTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistrosNotas(true);
        }

        #endregion

        #region [Menu de Contexto Grid Lotes]

        #region [Eventos]

        private void mniGridLotesExportarExcel_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento Excel", "LotesProducao", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(arq))
            {
                // The format is chosen from the returned path: any ".xlsx" in it, whatever the
                // case, gives Xlsx, and anything else gives Xls.
                if (arq.ToUpper().Contains(".XLSX"))
                    grdvwLotes.ExportToXlsx(arq);
                else
                    grdvwLotes.ExportToXls(arq);
            }
        }

        private void mniGridLotesExportarTxt_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento Texto", "LotesProducao", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(arq))
                grdvwLotes.ExportToText(arq);
        }

        private void mniGridLotesExportarPdf_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento PDF", "LotesProducao", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(arq))
                grdvwLotes.ExportToPdf(arq);
        }

        private void mniGridLotesExportarHtml_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento HTML", "LotesProducao", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(arq))
                grdvwLotes.ExportToHtml(arq);
        }

        private void mniGridLotesSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwLotes, grdvwLotes.Name);
        }

        private void mniGridLotesRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the layout saved under the view's name, the key used by the save item and by
            // the load in the Shown handler.
            grid_DeleteConfXml(grdvwLotes.Name);
        }

        #endregion

        #endregion

        #region [Menu de Contexto Grid Notas]

        #region [Eventos]

        private void mniGridNotasExportarExcel_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento Excel", "NotasProducao", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(arq))
            {
                if (arq.ToUpper().Contains(".XLSX"))
                    grdvwNotas.ExportToXlsx(arq);
                else
                    grdvwNotas.ExportToXls(arq);
            }
        }

        private void mniGridNotasExportarTxt_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento Texto", "NotasProducao", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(arq))
                grdvwNotas.ExportToText(arq);
        }

        private void mniGridNotasExportarPdf_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento PDF", "NotasProducao", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(arq))
                grdvwNotas.ExportToPdf(arq);
        }

        private void mniGridNotasExportarHtml_Click(object sender, EventArgs e)
        {
            var arq = ControlMessage.ShowSaveFileDialog("Documento HTML", "NotasProducao", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(arq))
                grdvwNotas.ExportToHtml(arq);
        }

        private void mniGridNotasSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwNotas, grdvwNotas.Name);
        }

        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwNotas.Name);
        }

        #endregion

        #endregion

        #endregion

        #region [Carregar Grids] 

        private bool validarFiltro()
        {
            // Checks run in order: branch, start date, end date, then range. The first failure
            // shows its message, focuses its field and stops.
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                lkpFilial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataIni.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                edtDataIni.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataFim.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                edtDataFim.Focus();
                return false;
            }
            else if (edtDataIni.DateTime > edtDataFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataIni.Focus();
                return false;
            }

            return true;
        }

        private void CarregarLotes()
        {
            if (validarFiltro())
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    _listLotes = rdgLote.SelectedIndex == 2 ? new FoodsBLL().ListFoodsProducaoDesfazer(_filial.Handle, edtDataIni.DateTime,
                        edtDataFim.DateTime) : new FoodsBLL().ListFoodsProducaoDesfazerAgrupado(_filial.Handle, edtDataIni.DateTime,
                        edtDataFim.DateTime, rdgLote.SelectedIndex == 1);
                    AtualizarGridLotes();
                    CarregarNotasDoLote();
                }
                finally
                {
                    // The wait message is closed even when the BLL call throws; the exception
                    // still propagates to the caller.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void CarregarNotasDoLote()
        {
            // With no current lot, for example an empty result, the notes grid is bound to null
            // and appears empty.
            _listNotasDoLote = bsLotes.Current is FoodsProducao ? new NotasBLL().ListNotasFoodsDaProducao(
                (bsLotes.Current as FoodsProducao).Handle) : null;
            AtualizarGridNotas();
        }

        #endregion

        #region [Botões de Ação]

        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            CarregarLotes();
        }

        private int getQtdLotesSelecionados()
        {
            int qtd = 0;
            // Commits a checkbox still being edited, so the click made just before pressing the
            // button is counted.
            grdvwLotes.CloseEditor();
            var colMarcar = grdvwLotes.Columns.ColumnByFieldName("_AuxProc");
            // Walks row handles 0 to DataRowCount-1, the data rows currently in the view, reading
            // the unbound `_AuxProc` column.
            for (int i = 0; i < grdvwLotes.DataRowCount; i++)
            {
                object marcado = grdvwLotes.GetRowCellValue(i, colMarcar);
                if ((bool)marcado)
                    qtd++;
            }
            return qtd;
        }
        private int getQtdNotasSelecionadas()
        {
            int qtd = 0;
            grdvwNotas.CloseEditor();
            var colMarcar = grdvwNotas.Columns.ColumnByFieldName("_AuxProc");
            for (int i = 0; i < grdvwNotas.DataRowCount; i++)
            {
                object marcado = grdvwNotas.GetRowCellValue(i, colMarcar);
                if ((bool)marcado)
                    qtd++;
            }
            return qtd;
        }

        private void btnFpoDesfazer_Click(object sender, EventArgs e)
        {
            // Counting first means the confirmation appears only when something is ticked;
            // otherwise the "select a record" message is shown.
            int qtdLotes = getQtdLotesSelecionados();
            if (qtdLotes > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation("Deseja desfazer produção dos lotes selecionados ?"))
                    return;
                // Columns are found by field name, so this works whatever order or visibility the
                // user's saved layout gives them.
                var colMarcar = grdvwLotes.Columns.ColumnByFieldName("_AuxProc");
                var colHandle = grdvwLotes.Columns.ColumnByFieldName("Handle");
                int handle = 0;
                ControlMessage.ShowMessageWait("Desfazendo lote de produção, aguarde...");
                try
                {
                    for (int i = 0; i < grdvwLotes.DataRowCount; i++)
                    {
                        object marcado = grdvwLotes.GetRowCellValue(i, colMarcar);
                        if ((bool)marcado)
                        {
                            handle = Convert.ToInt32(grdvwLotes.GetRowCellValue(i, colHandle));
                            // A lot undo passes the lot Handle first and 0 for the note;
                            // btnNtaDesfazer_Click does the reverse.
                            new FoodsBLL().ProducaoDesfazer(handle, 0, GlobalUsuario.Usuario.Login);
                        }
                    }
                }
                finally
                {
                    // `handle` is positive once at least one ticked row was reached, so the lots
                    // are reloaded even when a later undo threw, and the grid shows what was
                    // already undone.
                    if (handle > 0)
                        CarregarLotes();
                    ControlMessage.CloseMessageWait();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnNtaDesfazer_Click(object sender, EventArgs e)
        {
            int qtdNotas = getQtdNotasSelecionadas();
            if (qtdNotas > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation("Deseja desfazer produção das notas selecionadas ?"))
                    return;
                var colMarcar = grdvwNotas.Columns.ColumnByFieldName("_AuxProc");
                var colHandle = grdvwNotas.Columns.ColumnByFieldName("Handle");
                int handle = 0;
                ControlMessage.ShowMessageWait("Desfazendo lote de produção, aguarde...");
                try
                {
                    for (int i = 0; i < grdvwNotas.DataRowCount; i++)
                    {
                        object marcado = grdvwNotas.GetRowCellValue(i, colMarcar);
                        if ((bool)marcado)
                        {
                            handle = Convert.ToInt32(grdvwNotas.GetRowCellValue(i, colHandle));
                            // Each ticked note is undone on its own, with 0 in the lot argument.
                            new FoodsBLL().ProducaoDesfazer(0, handle, GlobalUsuario.Usuario.Login);
                        }
                    }
                }
                finally
                {
                    if (handle > 0)
                    {
                        int posPointer = 0;
                        // The lot's Handle is kept for refocusing only when the lot listed more
                        // than one note. With 3 notes and 1 undone, lot 57 is refocused after the
                        // reload; with a single note no refocus is tried.
                        if (_listNotasDoLote.Count > 1)
                            posPointer = (bsLotes.Current as FoodsProducao).Handle;
                        CarregarLotes();
                        if (posPointer > 0)
                            grid_setPosicionarRegistroNoGrid(grdvwLotes, 0, "Handle", posPointer);
                    }
                    ControlMessage.CloseMessageWait();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        /// <summary>
        /// Tag is non-null only inside AtualizarGridLotes, so every other focus change, by the user
        /// or by repositioning, reloads the notes.
        /// </summary>
        private void grdvwLotes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grdLotes.Tag == null) //desabilita pesquisa de notas no processo inicial de carregamento da tbela no grid
                CarregarNotasDoLote();
        }
    }
}
