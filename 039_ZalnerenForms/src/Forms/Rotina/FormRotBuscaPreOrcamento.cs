/*
 * Lets the user pick a pre-quote in a lookup, shows its items in a grid with a tick column, and
 * passes each tick to the business layer. Choosing a quote resets that quote's marks in the
 * business layer and rebinds the grid to its item list. Confirm loads the quote, its person and
 * its cost centre into the public fields, ticks every grid row and reads back the marked items. It
 * then sets DialogResult to OK so the caller can read those fields. Lookup text is parsed as the
 * integer before the first '|'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotBuscaPreOrcamento : FormBase
    {
        /// <summary>
        /// Handle of the loaded quote, 0 when none is loaded. The Leave handler compares against it
        /// to skip reloading, and the mark buttons and the log button use it.
        /// </summary>
        private int _handlePreOrcamento = 0;
        /// <summary>
        /// The caller sets this before the form is shown. On Shown the log button is enabled only
        /// when it is above zero, and it also starts the log file name.
        /// </summary>
        public int _handlePedido = 0;

        /// <summary>
        /// These start as empty objects and are replaced by PrepararDadosPreOrcamento on Confirm,
        /// for the caller to read.
        /// </summary>
        public Entity.Pessoas _pessoa;
        public Entity.LgCentcust _centrocusto;
        public Entity.PreOrcamento _preorcamento;
        public IList<Entity.PreOrcamentoItens> _itensPreOrcamento;

        public FormRotBuscaPreOrcamento()
        {
            InitializeComponent();
            _pessoa = new Entity.Pessoas();
            _preorcamento = new Entity.PreOrcamento();
            _centrocusto = new Entity.LgCentcust();
            _itensPreOrcamento = new List<Entity.PreOrcamentoItens>();
            lkpPreOrcamento.Properties.DataSource = new BLL.EntityManagerBLL().List<Entity.PreOrcamento>();
        }

        /// <summary>
        /// Before handling any button it re-reads the handle from the lookup text, so "12|X" gives
        /// 12, letting the mark buttons act on the quote now shown.
        /// </summary>
        private void lkpPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _handlePreOrcamento = 0;
            if (!string.IsNullOrEmpty(lkpPreOrcamento.Text))
            {
                string[] text = lkpPreOrcamento.Text.Split('|');
                _handlePreOrcamento = Convert.ToInt32(text[0]);
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesPreOrcamento frmPesPreOrcamento = new Pesquisa.FormPesPreOrcamento())
                {
                    frmPesPreOrcamento.ShowDialog();
                    // When donotlookup is true the search was dismissed, so no value is taken.
                    object value = !frmPesPreOrcamento.donotlookup ? frmPesPreOrcamento.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                    {
                        lkpPreOrcamento.Text = value.ToString();
                        // Leave is called directly so the chosen quote's items load at once,
                        // without waiting for focus to move.
                        lkpPreOrcamento_Leave(sender, e);
                        lkpPreOrcamento.CancelPopup();
                    }
                }
                lkpPreOrcamento.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clearing raises EditValueChanged and so the Leave logic. With empty text that
                // sets the handle to 0 and unticks the grid rows, but does not rebind the grid.
                lkpPreOrcamento.EditValue = null;
            }
        }

        /// <summary>
        /// Changes only the grid's Auximp cells, rows 0 to DataRowCount-1, and not the business
        /// layer. The focused row is put back afterwards.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            GridColumn column = gridViewItePreOrc.Columns.ColumnByFieldName("Auximp");
            int rowHandle = gridViewItePreOrc.FocusedRowHandle;
            for (int handle = gridViewItePreOrc.DataRowCount, i = 0; i < handle; i++)
            {
                gridViewItePreOrc.SetRowCellValue(i, column, marcar);
            }
            gridViewItePreOrc.FocusedRowHandle = rowHandle;

        }
        private void btnTodos_Click(object sender, EventArgs e)
        {
            // The business layer is updated first and the grid second, so both show the same
            // state.
            new BLL.PreOrcamentoBLL().MarcarDesmarcarTodos(this._handlePreOrcamento, true);
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            new BLL.PreOrcamentoBLL().MarcarDesmarcarTodos(this._handlePreOrcamento, false);
            MarcarRegistros(false);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also runs on EditValueChanged and after the search dialog, so it can fire several times
        /// for one choice. The early return stops a reload and keeps the user's ticks.
        /// </summary>
        private void lkpPreOrcamento_Leave(object sender, EventArgs e)
        {
            //Carregar itens do Pre Orcamento
            int handleInformado = 0;
            if (!string.IsNullOrEmpty(lkpPreOrcamento.Text))
                handleInformado = Convert.ToInt32(lkpPreOrcamento.Text.Split('|')[0]);
            // The same quote is already loaded, so the user's ticks are kept.
            if (handleInformado == _handlePreOrcamento)
                return;
            _handlePreOrcamento = 0;
            MarcarRegistros(false);

            if (!string.IsNullOrEmpty(lkpPreOrcamento.Text))
            {
                _handlePreOrcamento = handleInformado;
                // The finally block closes the wait message even if loading throws.
                ControlMessage.ShowMessageWait("Aguarde... carregando Itens do Pré Orçamento");
                try
                {
                    // Both calls are made for the new quote, unmarking and then marking all its
                    // items in the business layer before the list is read.
                    new BLL.PreOrcamentoBLL().MarcarDesmarcarTodos(this._handlePreOrcamento, false);
                    new BLL.PreOrcamentoBLL().MarcarDesmarcarTodos(this._handlePreOrcamento, true);
                    IList<Entity.PreOrcamentoItens> ItensPreOrcamento = new BLL.PreOrcamentoBLL().ListPreOrcamentoItens(_handlePreOrcamento);


                    // Setting the sources to null first makes the binding source and the grid drop
                    // the previous list before the new one is attached.
                    bsPreOrcamentoItens.DataSource = null;
                    bsPreOrcamentoItens.DataSource = ItensPreOrcamento;

                    gridControlPesItePreOrc.DataSource = null;
                    gridControlPesItePreOrc.DataSource = bsPreOrcamentoItens;
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

   
       
        /// <summary>
        /// Reads Handle from the focused row, so it assumes the edited check box sits on that row.
        /// The tick is then stored in the business layer for that item.
        /// </summary>
        private void chkAuximp_CheckStateChanged(object sender, EventArgs e)
        {
            GridColumn column = gridViewItePreOrc.Columns.ColumnByName("gridColumnItensPre");
            int rowHandle = gridViewItePreOrc.FocusedRowHandle;
            object handle = gridViewItePreOrc.GetRowCellValue(rowHandle, column);
            CheckEdit chk = (CheckEdit)sender;

            if(handle != null && chk != null)
                 new BLL.PreOrcamentoBLL().setarAuxImp(Convert.ToInt32(handle), chk.Checked);

        }

        /// <summary>
        /// The person and cost centre are fetched only when the quote loads. Then every row is
        /// ticked and the marked items are listed. Setting DialogResult last closes the form when
        /// it is shown modally.
        /// </summary>
        private void PrepararDadosPreOrcamento()
        {
            //Preencher os objetos
            if (!string.IsNullOrEmpty(lkpPreOrcamento.Text))
            {
                string[] text = lkpPreOrcamento.Text.Split('|');
                _handlePreOrcamento = Convert.ToInt32(text[0]);

                _preorcamento = new BLL.PreOrcamentoBLL().LoadPreOrcamento(_handlePreOrcamento);
                if (_preorcamento != null)
                    _pessoa = new BLL.PreOrcamentoBLL().GetPessoaPreOrcamento(_handlePreOrcamento);
                if (_preorcamento != null)
                    _centrocusto = new BLL.PreOrcamentoBLL().GetCentroCustoPreOrcamento(_handlePreOrcamento);
        
            }

            MarcarRegistros(true);
            //Pegar os itens selecionados
            _itensPreOrcamento = new BLL.PreOrcamentoBLL().ListItensMarcadosPreOrcamento(_handlePreOrcamento);
            DialogResult = DialogResult.OK;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            PrepararDadosPreOrcamento();
        }

        private void lkpPreOrcamento_EditValueChanged(object sender, EventArgs e)
        {
            lkpPreOrcamento_Leave(sender, e);
        }

        private void FormRotBuscaPreOrcamento_Shown(object sender, EventArgs e)
        {
            // Saved layouts are keyed by the view name, the same key the save and restore menu
            // items use.
            grid_LoadConfXml(gridViewItePreOrc, gridViewItePreOrc.Name);
             btnLogSituacaoItens.Enabled = _handlePedido > 0;
        }


        private void btnLogSituacaoItens_Click(object sender, EventArgs e)
        {
            // With no quote loaded, no log is made and focus goes back to the lookup.
            if (_handlePreOrcamento == 0)
            {
                ControlMessage.ShowMessage("Informe antes o Pré Orçamento.");
                if (lkpPreOrcamento.CanFocus)
                    lkpPreOrcamento.Focus();

            }
            else if (_handlePreOrcamento > 0)
            {
                if (ControlMessage.ShowMessageConfirmation("Confirma a geração do Log ?"))
                {
                    // The file name is the user's folder plus pedido handle,
                    // "_SituacaoPreOrcamento_", a timestamp and ".txt", for example
                    // 45_SituacaoPreOrcamento_<stamp>.txt.
                    string pathFileSave = Zalneren.Util.AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + this._handlePedido.ToString() + "_SituacaoPreOrcamento_" + Component.Infra.Util.DateTimeUtil.DateTimeBackupBanco(System.DateTime.Now) + ".txt";
                    new BLL.PedidoBLL().GerarArquivoSituacaoItensPedidoComPreOrcamento(this._handlePedido, this._handlePreOrcamento, pathFileSave);

                    // Notepad opens only if the business layer actually wrote the file.
                    if (System.IO.File.Exists(pathFileSave))
                    {
                        System.Diagnostics.Process.Start("notepad.exe", pathFileSave);
                        ControlMessage.ShowMessageInformation("O log foi salvo em : " + pathFileSave + ".");
                    }
                }
            }
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewItePreOrc, gridViewItePreOrc.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // This deletes the saved layout. The grid keeps its current layout until the next time
            // the form is shown.
            grid_DeleteConfXml(gridViewItePreOrc.Name);
        }
    }
}
