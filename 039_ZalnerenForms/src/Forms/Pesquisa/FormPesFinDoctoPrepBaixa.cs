/*
 * Lists batches (RecpagLote) whose situation is 'Preparado' in the upper grid and, for the focused
 * batch, its settlements (Baixas) in the lower grid. Each change of focused batch rebinds the
 * lower grid. Each full reload recounts how many batches are "Cheque" or "Recebimento" and totals
 * their values. Editing or deleting a settlement follows a fixed order: change the settlement,
 * refresh its batch through RecPagLote_Atualizar, then run LoadDataBaixas so both grids and the
 * totals show the new state. The other buttons open cheque, batch-settlement and report actions
 * for the focused batch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinDoctoPrepBaixa : FormPes
    {
        #region Variáveis
        /// <summary>
        /// When true, the Load handler unhooks gridViewPes_DoubleClick from the batch grid, so
        /// double-clicking a batch does not go through that handler. The constructor sets it to
        /// true.
        /// </summary>
        public bool cancelarDoubleClick;
        /// <summary>
        /// Rebuilt by ChamarBaixarLote from every batch row in the upper grid and handed to the
        /// batch-settlement dialog.
        /// </summary>
        public IList<RecpagLote> _listRecpagLote = new List<RecpagLote>();
        #endregion

        #region Construtores
        public FormPesFinDoctoPrepBaixa()
        {
            InitializeComponent();

            // "handle" is the lowercase batch key column of gridViewPes. The settlement grid uses
            // "Handle" instead, so the two names must not be swapped.
            this.Key = "handle";
            this.Chave = "PesDoctoPrepBaixa";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManFinLoteCheque);

            // Set after InitializeComponent and read only in the Load handler.
            cancelarDoubleClick = true;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// value is cast straight to int. The success message appears only when ExcluirRecPag_Lote
        /// returns true; a false result shows nothing.
        /// </summary>
        protected override void Delete(object value)
        {
            FinanceiroBLL financeiroBLL = new FinanceiroBLL();
            if (financeiroBLL.ExcluirRecPag_Lote((int)value))
            {
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
            }
        }
        #endregion

        #region Eventos

        private void gridViewPes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            // Both sources are cleared first, so the settlement grid is empty whenever no batch
            // row is focused, for example when the filter leaves the upper grid with no rows.
            grdBaixas.DataSource = null;
            bsBaixas.DataSource = null;

            if (row != null)
            {
                int pes_handle = 0;
                pes_handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                // The batch entity is loaded by its handle, and its settlements are then listed
                // from it.
                RecpagLote recpaglote = entityManagerBLL.Load<RecpagLote>(pes_handle);

                IList<Baixas> baixas = new FinanceiroBLL().ListBaixasPorRecPagLote(recpaglote);
                bsBaixas.DataSource = baixas;
                // The list goes into bsBaixas before the grid is bound to bsBaixas, so the grid
                // never points at a source whose list is still null.
                grdBaixas.DataSource = bsBaixas;

                grdvwBaixas.RefreshData();
            }
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            // Only batches in the 'Preparado' situation are listed; the first assignment is
            // overwritten at once.
            Filter = "RPL.SITUACAO = 'Preparado'";
        }

        protected override void LoadData()
        {
            base.LoadData();
            // Counts and totals are recomputed after every base reload, so they always match the
            // rows currently in the batch grid.
            AtualizarQtdeDoctos();
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            int handle = 0;
            // The form to open is chosen from the focused row's batch, while the dialog itself
            // receives value as its key.
            handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
            var recpaglote = new EntityManagerBLL().Load<RecpagLote>(handle);

            try
            {
                // "Cheque" batches open the cheque batch form; any other Tipo opens the receipt
                // batch form. Update returns true only when the dialog closes with OK.
                if (recpaglote.Tipo == "Cheque")
                {
                    FormManFinLoteCheque frm = new FormManFinLoteCheque();
                    frm.KeyValue = value;
                    this.handleManutencao = value;
                    frm.Operation = op;
                    if (frm.ShowDialog() == DialogResult.OK)
                        return true;
                }
                else
                {
                    FormManFinLoteRecebimento frm = new FormManFinLoteRecebimento();
                    frm.KeyValue = value;
                    this.handleManutencao = value;
                    frm.Operation = op;
                    if (frm.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        private void btnCheque_Click(object sender, EventArgs e)
        {
            // An empty string means no batch row is focused, and then nothing opens.
            string handle = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (!string.IsNullOrEmpty(handle))
            {
                var entityManagerBLL = new EntityManagerBLL();
                RecpagLote recpag_lote = entityManagerBLL.Load<RecpagLote>(Convert.ToInt32(handle));
                using (FormRotCheques frm = new FormRotCheques())
                {
                    frm.recpagLote = recpag_lote;
                    frm.ShowDialog();
                }
            }
        }

        private void FormPesDoctoPrepBaixa_Load(object sender, EventArgs e)
        {
            if (cancelarDoubleClick)
                gridViewPes.DoubleClick -= new EventHandler(gridViewPes_DoubleClick);

            // Restores the settlement grid layout under the GRIDVIEWBAIXAS key, the same key the
            // context-menu save and restore items use.
            grid_LoadConfXml(grdvwBaixas, "GRIDVIEWBAIXAS");
        }
        #endregion

        /// <summary>
        /// Opens the settlement maintenance dialog, then reloads the settlement to reach its batch.
        /// The batch value is rewritten with the dialog's edtTotalBaixa total only when the dialog
        /// reports _alterado.
        /// </summary>
        private void ChamarManutencaoBaixa(object value, OperationForm op = OperationForm.None)
        {
            using (FormManFinBaixa frm = new FormManFinBaixa())
            {
                frm.KeyValue = value;
                this.handleManutencao = value;
                frm.Operation = op;
                frm.ShowDialog();

                EntityManagerBLL bll = new EntityManagerBLL();
                Baixas baixa = bll.Load<Baixas>(Convert.ToInt32(value));
                
                if (frm._alterado)
                    new FinanceiroBLL().AtualizarValorRecPagLote(baixa.RpltHandle.Handle, (decimal)frm.edtTotalBaixa.EditValue);
            }
        }

        /// <summary>
        /// Remembers the focused row handle, reloads the batch grid and moves focus back to that
        /// same position. It then rebinds the settlements of whatever batch now sits there. For
        /// example, if row 3 was focused, row 3 is refocused even when the reload put a different
        /// batch at that position.
        /// </summary>
        private void LoadDataBaixas()
        {
            int rowHandle = 0;
            rowHandle = gridViewPes.FocusedRowHandle;

            LoadData();
            grid_setPosicionarRegistroNoGrid(gridViewPes, rowHandle, "", 0);

            string handle = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            grdBaixas.DataSource = null;
            bsBaixas.DataSource = null;

            if (!string.IsNullOrEmpty(handle))
            {
                var entityManagerBLL = new EntityManagerBLL();
                RecpagLote recpaglote = entityManagerBLL.Load<RecpagLote>(Convert.ToInt32(handle));

                IList<Baixas> baixas = new FinanceiroBLL().ListBaixasPorRecPagLote(recpaglote);
                bsBaixas.DataSource = baixas;
                grdBaixas.DataSource = bsBaixas;

                grdvwBaixas.RefreshData();
            }
        }

        private void btnAlterarBaixa_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            // Requires both a focused batch and a focused settlement. The settlement key is read
            // from the hidden "Handle" column.
            if (row != null && grdvwBaixas.GetFocusedRow() != null)
            {
                // The settlements grid uses "Handle" (the hidden column) while the batch grid uses
                // "handle". The guard above checks both the batch row and the settlement row.
                int handle = (int)grdvwBaixas.GetFocusedRowCellValue("Handle");
   
                // Carrega objeto
                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                Baixas baixas = entityManagerBLL.Load<Baixas>(handle);

                if (baixas != null)
                {
                    ChamarManutencaoBaixa(baixas.Handle, OperationForm.Update);
                    // Runs after the maintenance dialog has possibly updated the batch value, and
                    // before the reload, so the reload shows the refreshed batch.
                    new FinanceiroBLL().RecPagLote_Atualizar(baixas.RpltHandle.Handle, GlobalUsuario.Usuario.Login);
                    
                    LoadDataBaixas();
                }
            }
        }

        private void btnExcluirBaixa_Click(object sender, EventArgs e)
        {       
            // Only a focused settlement row is needed here; the batch comes from the settlement's
            // RpltHandle.
            var linha = grdvwBaixas.GetFocusedRow();

            if (linha != null)
            {
                int handle = 0;
                handle = (int)grdvwBaixas.GetFocusedRowCellValue("Handle");

                // Carrega objeto
                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                Baixas baixa = entityManagerBLL.Load<Baixas>(handle);

                if (baixa != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                    {
                        // The batch refresh, the grid reload and the success message run only when
                        // ExcluirBaixas returns true.
                        if (new FinanceiroBLL().ExcluirBaixas(handle))
                        {
                            new FinanceiroBLL().RecPagLote_Atualizar(baixa.RpltHandle.Handle, GlobalUsuario.Usuario.Login);
                            LoadDataBaixas();
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        }
                    }
                }
            }
        }

        private void btnBaixarLote_Click(object sender, EventArgs e)
        {
            ChamarBaixarLote();

        }

        private void ChamarBaixarLote()
        {
            int _handle = 0;
            // With no focused batch, registro stays a new empty RecpagLote and _handle stays 0,
            // and the dialog is still opened with them.
            RecpagLote registro = new RecpagLote();

            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                _handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                registro = new EntityManagerBLL().Load<RecpagLote>(_handle);
            }

            // The dialog gets every batch row in the upper grid, not only the focused one.
            _listRecpagLote = GetRecpagLote();

            using (FormRotFinBaixarLote frm = new FormRotFinBaixarLote())
            {
                frm._listRecpagLote = _listRecpagLote;
                frm._recpagLote = registro;
                frm.ShowDialog();

                // The grid reloads with the previously focused batch handle only when the dialog
                // ends with OK.
                if (frm.DialogResult == DialogResult.OK)
                    LoadData(_handle);
            }
        }

        private void btnRecibo_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {

                int handle = 0;
                string caminho = string.Empty;
                SistemasExternos seExterno = new SistemasExternos();

                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                RecpagLote registro = entityManagerBLL.Load<RecpagLote>(handle);

                if (registro != null)
                {
                    // The receipt report depends on Tipo: "Cheque" prints the payment receipt and
                    // "Recebimento" prints the receiving receipt. Any other Tipo does nothing. An
                    // empty report path is skipped without a message.
                    if (registro.Tipo == "Cheque")
                    {
                        caminho = RelatorioBLL.getCaminhoRelatorio("RECIBO DE PAGAMENTO");

                        try
                        {
                            if (!string.IsNullOrEmpty(caminho))
                                seExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, handle.ToString());
                        }
                        catch (Exception ex)
                        {
                            // The message shows the outer exception text, followed by the inner
                            // exception text when there is one.
                            if (ex.InnerException != null)
                                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                            else
                                ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                        }
                    }
                    else if(registro.Tipo == "Recebimento")
                    {
                        caminho = RelatorioBLL.getCaminhoRelatorio("RECIBO DE RECEBIMENTO");

                        try
                        {
                            if (!string.IsNullOrEmpty(caminho))
                                seExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, handle.ToString());
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException != null)
                                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                            else
                                ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                        }
                    }
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {

                int handle = 0;
                string caminho = string.Empty;
                SistemasExternos seExterno = new SistemasExternos();

                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                // Runs the prepared-documents report only for a positive batch handle, passing the
                // handle as text.
                if (handle > 0)
                {
                    caminho = RelatorioBLL.getCaminhoRelatorio("DOCTOSPREPARADOSBAIXA");

                    try
                    {
                        if (!string.IsNullOrEmpty(caminho))
                            seExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, handle.ToString());
                    }
                    catch (Exception ex)
                    {
                        if (ex.InnerException != null)
                            ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                        else
                            ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the grid has no focused data row; otherwise it returns the
        /// cell value as text.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            string conteudo = string.Empty;
            DataRow row = grid.GetFocusedDataRow();
            if (row != null)
                conteudo = grid.GetFocusedRowCellValue(coluna).ToString();

            return conteudo;
        }

        private IList<Zalneren.Entity.RecpagLote> GetRecpagLote()
        {
            // Commits any open cell edit before the rows are read.
            gridViewPes.CloseEditor();
            GridColumn Coluna_Handle = gridViewPes.Columns.ColumnByFieldName("handle");

            List<Zalneren.Entity.RecpagLote> _listRecpagLote = new List<Zalneren.Entity.RecpagLote>();

            // Loop indexes 0..DataRowCount-1 are used as row handles, so only data rows are read.
            // Each row costs one batch lookup, so 5 rows mean 5 loads. Null handles and batches
            // that are not found are skipped.
            for (int i = 0; i < gridViewPes.DataRowCount; i++)
            {
                var valor = gridViewPes.GetRowCellValue(i, Coluna_Handle);
                if (valor != null)
                {
                    Zalneren.Entity.RecpagLote _recPagLote = FinanceiroBLL.GetRecPagLotePorHandle(Convert.ToInt32(valor));
                    if (_recPagLote != null)
                        _listRecpagLote.Add(_recPagLote);
                }
            }

            return _listRecpagLote;
        }

        private void AtualizarQtdeDoctos()
        {
            var recPagLote = GetRecpagLote();
            if (recPagLote != null)
            {
                // Only the exact Tipo values "Cheque" and "Recebimento" are counted and summed;
                // other types are left out of all four figures.
                decimal cheques = recPagLote.AsQueryable().Count(x => x.Tipo == "Cheque");
                decimal recebimentos = recPagLote.AsQueryable().Count(x => x.Tipo == "Recebimento");

                decimal totalCheque = recPagLote.AsQueryable().Where(x => x.Tipo == "Cheque").Sum(x => x.Valor);
                decimal totalRecebimento = recPagLote.AsQueryable().Where(x => x.Tipo == "Recebimento").Sum(x => x.Valor);

                // For example, Cheque batches worth 100 and 50 plus one Recebimento worth 30 give
                // Qtde Pagar 2, Total Pagar 150, Qtde Receber 1 and Total Receber 30.
                edtSelecPagar.EditValue = cheques;
                edtSelecReceber.EditValue = recebimentos;
                edtTotPagar.EditValue = totalCheque;
                edtTotReceber.EditValue = totalRecebimento;
            }
        }
        #region Eventos

        private void grdBaixas_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a settlement does the same as the Alterar button, including its
            // check that both rows are focused.
            btnAlterarBaixa_Click(sender, e);
        }


        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwBaixas, "GRIDVIEWBAIXAS");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the same GRIDVIEWBAIXAS key that Load restores from and the save item writes
            // to.
            grid_DeleteConfXml("GRIDVIEWBAIXAS");
        }

        #endregion
    }
}
