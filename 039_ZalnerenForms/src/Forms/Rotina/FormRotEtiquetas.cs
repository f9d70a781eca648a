/*
 * Builds a batch of labels and sends it to the configured label report. The user picks a branch, a
 * price table, a price column and one of four sources: item, invoice, item-change date range, or
 * order. The lookup Leave handlers turn typed text into entities kept in fields (_item,
 * _itemBarra, _nota, _pedido). btnPreparar reads those fields, so the lookup has to run before
 * Preparar is clicked. Preparar then asks EtiquetasBLL to generate labels and reloads the whole
 * list into the grid. Checkbox, observation and quantity edits in the grid are saved per row
 * through the hidden Handle column, and the loaded list is passed to DeleteEtiquetas on Limpar and
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Rotina;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotEtiquetas : FormRot
    {
        /// <summary>
        /// Labels from the last EtiquetasBLL.LoadEtiquetas call. The grid is bound to this list
        /// through bsEtiqueta, and the list is what Limpar, FormClosing and the delete button act
        /// on.
        /// </summary>
        IList<Etiquetas> _listEtiquetas = new List<Etiquetas>();

        /// <summary>
        /// Set by the lookup Leave handlers and read by btnPreparar for its Handle. Each field
        /// keeps its last resolved value until another lookup replaces it, even after Preparar
        /// clears the text box.
        /// </summary>
        private Itens _item;
        private Notas _nota;
        private GPedidos _pedido;
        /// <summary>
        /// Taken from the resolved item's ItemBarra. When it is not null, Preparar generates by
        /// barcode (code 5) instead of by item (code 1).
        /// </summary>
        private ItensBarra _itemBarra;


        public FormRotEtiquetas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the typed text against the tables lookup on the "Handle_Descricao" field. The
        /// text becomes the matched display form, or empty when nothing matches. Preparar parses
        /// the segment before the first '|' as an integer, so the text must start with the numeric
        /// handle.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                Tabelas _tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                lkpTabela.Text = _tabela != null ? _tabela.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// The Plus button (also F5) opens the table search. When donotlookup is set, the text is
        /// left unchanged. Otherwise the selected "handle" is written as text, and returning focus
        /// lets the Leave handler expand it into the full display form later.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesTabelas _form = new Forms.Pesquisa.FormPesTabelas())
                {
                    _form.ShowDialog();
                    object value = (_form.donotlookup) ? null : _form.GetValueSelectedByFieldName("handle");
                    if (value != null)
                        lkpTabela.Text = value.ToString();
                }
                lkpTabela.Focus();
            }
        }

        /// <summary>
        /// The lookup runs only while the field is editable, which is the "1. Item" mode. The block
        /// below still runs when _item is held from an earlier lookup: it refreshes _itemBarra and
        /// shows Codigo_Descricao_Barra.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "");
                lkpItem.Text = _item != null ? _item.Codigo_Descricao_Complemento : "";
            }

            if (_item != null)
            {
                _itemBarra = _item.ItemBarra;
                lkpItem.Text = _item.Codigo_Descricao_Barra;
            }
        }

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first empty one: it shows a
        /// message, focuses the field if it can, and returns false. Filial and Tabela are always
        /// required; each mode adds one field, and in the date mode only Data Inicial is required.
        /// Only emptiness of the text is tested, not whether a lookup resolved an entity.
        /// </summary>
        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpTabela.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tabela"));
                if (lkpTabela.CanFocus) lkpTabela.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpItem.Text) && rdgTipo.Text == "1. Item")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Item"));
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpNota.Text) && rdgTipo.Text == "2. Nota")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nota"));
                if (lkpNota.CanFocus) lkpNota.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataInicial.Text) && rdgTipo.Text == "3. Data Alteração Item")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpPedido.Text) && rdgTipo.Text == "4. Pedidos")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pedido"));
                if (lkpPedido.CanFocus) lkpPedido.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// After validation, the branch and table handles come from the text before the first '|';
        /// for example, a branch text of the form "12|..." yields 12. The generation call depends
        /// on the mode: 5 with the barcode handle, 1 with the item handle, 0 with the invoice
        /// handle, 4 with the order handle, and otherwise the period routine with both dates. The
        /// full label list is then reloaded.
        /// </summary>
        private void btnPreparar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // If the first segment is not numeric, Convert.ToInt32 throws FormatException, and
                // nothing in this handler catches it.
                string[] tabela = lkpTabela.Text.Split('|');
                string[] filial = lkpFilial.Text.Split('|');

                if (rdgTipo.Text == "1. Item")
                {
                    if (_itemBarra != null)
                    {
                        // The quantity comes from the spin editor. It is integer-only with
                        // MaxValue int.MaxValue, so the conversion fits. Clearing the text and
                        // refocusing readies the field for the next item, but _item and _itemBarra
                        // keep their values.
                        EtiquetasBLL.GerarEtiqueta(5, _itemBarra.Handle, Convert.ToInt32(filial[0]), Convert.ToInt32(tabela[0]), Convert.ToInt32(cbbPreco.Text), Convert.ToInt32(edtItemQuant.EditValue), GlobalUsuario.Usuario.Login);
                        lkpItem.Text = "";
                        if (lkpItem.CanFocus) lkpItem.Focus();
                    }
                    else
                    {
                        // This branch reads _item.Handle directly, so it relies on an item having
                        // been resolved by lkpItem_Leave.
                        EtiquetasBLL.GerarEtiqueta(1, _item.Handle, Convert.ToInt32(filial[0]), Convert.ToInt32(tabela[0]), Convert.ToInt32(cbbPreco.Text), Convert.ToInt32(edtItemQuant.EditValue), GlobalUsuario.Usuario.Login);
                        lkpItem.Text = "";
                        if (lkpItem.CanFocus) lkpItem.Focus();
                    }

                }

                else if (rdgTipo.Text == "2. Nota")
                {
                    // Invoice and order generation pass 0 as quantity, so the quantity editor has
                    // no effect in these two modes.
                    EtiquetasBLL.GerarEtiqueta(0, _nota.Handle, Convert.ToInt32(filial[0]), Convert.ToInt32(tabela[0]), Convert.ToInt32(cbbPreco.Text), 0, GlobalUsuario.Usuario.Login);
                    lkpNota.Text = "";
                    if (lkpNota.CanFocus) lkpNota.Focus();

                }
                else if (rdgTipo.Text == "4. Pedidos")
                {
                    EtiquetasBLL.GerarEtiqueta(4, _pedido.Handle, Convert.ToInt32(filial[0]), Convert.ToInt32(tabela[0]), Convert.ToInt32(cbbPreco.Text), 0, GlobalUsuario.Usuario.Login);
                    lkpPedido.Text = "";
                    if (lkpPedido.CanFocus) lkpPedido.Focus();

                }
                else
                {

                    // Covers the remaining mode, the item-change date range, and passes both date
                    // editors' DateTime values with the chosen quantity.
                    EtiquetasBLL.GerarEtiquetaItemPeriodo(edtDataInicial.DateTime, edtDataFinal.DateTime, Convert.ToInt32(filial[0]), Convert.ToInt32(tabela[0]), Convert.ToInt32(cbbPreco.Text), Convert.ToInt32(edtItemQuant.EditValue), GlobalUsuario.Usuario.Login);
                }

                // Replacing the list with a fresh load means the grid shows every label the BLL
                // returns, not only the ones just generated.
                _listEtiquetas = new EtiquetasBLL().LoadEtiquetas();
                AtualizarGridEtiquetas();
            }
        }

        /// <summary>
        /// Opens the item search with _filtrarMateriaPrima set to true. It writes the selected
        /// "codigo" rather than a handle, and lkpItem_Leave then resolves that text.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesItens _form = new Forms.Pesquisa.FormPesItens())
                {
                    _form._filtrarMateriaPrima = true;
                    _form.ShowDialog();
                    object value = (_form.donotlookup) ? null : _form.GetValueSelectedByFieldName("codigo");
                    if (value != null)
                        lkpItem.Text = value.ToString();
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Resolves the branch on the "HandleNome" field and clears the text when there is no
        /// match. Preparar relies on the handle being the leading '|' segment of this text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
            }
        }

        /// <summary>
        /// Setting both DataSources to null first forces a full rebind, even when the same list
        /// instance is assigned again, for example after Clear. AtualizarGrid below does exactly
        /// the same.
        /// </summary>
        void AtualizarGridEtiquetas()
        {
            bsEtiqueta.DataSource = null;
            bsEtiqueta.DataSource = _listEtiquetas;
            grdEtiqueta.DataSource = null;
            grdEtiqueta.DataSource = bsEtiqueta;
        }
        /// <summary>
        /// Passes any labels still loaded to DeleteEtiquetas under the current login. Closing is
        /// never cancelled here.
        /// </summary>
        void FormRotEtiquetas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_listEtiquetas != null && _listEtiquetas.Count > 0)
                new EtiquetasBLL().DeleteEtiquetas(_listEtiquetas, GlobalUsuario.Usuario.Login);
        }

        /// <summary>
        /// Does nothing when no labels are loaded. Otherwise it deletes them through the BLL,
        /// empties the in-memory list and rebinds so the grid shows no rows.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            if (_listEtiquetas != null && _listEtiquetas.Count > 0)
            {
                new EtiquetasBLL().DeleteEtiquetas(_listEtiquetas, GlobalUsuario.Usuario.Login);
                _listEtiquetas.Clear();
                AtualizarGridEtiquetas();
            }
        }

        /// <summary>
        /// Looks up the report path stored under the "REL_ETIQUETA" parameter. An empty path shows
        /// a message instead of running anything. Any exception from the report call is shown as an
        /// error, with the inner exception's message appended after a blank line when there is one.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string caminhoRel = string.Empty;
            SistemasExternos _sistema = new SistemasExternos();

            caminhoRel = RelatorioBLL.getCaminhoRelatorio("REL_ETIQUETA");


            try
            {
                if (!string.IsNullOrEmpty(caminhoRel))
                    _sistema.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminhoRel, GlobalUsuario.Usuario.Login);

                else
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoFoiEncontradoRelatorioParametro, "REL_ETIQUETA"));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                }
                else
                {
                    ControlMessage.ShowMessageError(string.Format(@"{0}", ex.Message));
                }
            }




        }

        /// <summary>
        /// Same search pattern as the table button, writing the selected branch "handle" as text
        /// for lkpFilial_Leave to resolve.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesFiliais _form = new Forms.Pesquisa.FormPesFiliais())
                {
                    _form.ShowDialog();
                    object value = (_form.donotlookup) ? null : _form.GetValueSelectedByFieldName("handle");
                    if (value != null)
                        lkpFilial.Text = value.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Restores the grid layout saved under the view's name. mniSalvarGridPedidos saves under
        /// the same key, and mniRestaurarGridPedidos deletes it.
        /// </summary>
        private void FormRotEtiquetas_Shown(object sender, EventArgs e)
        {

            lkpFilial.Focus();

            grid_LoadConfXml(grdwEtiqueta, grdwEtiqueta.Name);
        }

        /// <summary>
        /// Unlike the table and branch buttons, cancelling this search clears the text.
        /// </summary>
        private void lkpNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesNotas _form = new Pesquisa.FormPesNotas())
                {
                    _form.ShowDialog();
                    object value = (_form.donotlookup) ? null : _form.GetValueSelectedByFieldName("handle");
                    lkpNota.Text = value != null ? value.ToString() : "";
                }
                lkpNota.Focus();
            }

        }

        /// <summary>
        /// Runs on every Leave whether or not the field is read-only. _nota therefore becomes null
        /// whenever the text is empty or does not match, and the text is replaced with
        /// _HandleNumeroPessoanome.
        /// </summary>
        private void lkpNota_Leave(object sender, EventArgs e)
        {
            _nota = new LookupNotas().Lookup<Notas>(lkpNota, "_HandleNumero");
            lkpNota.Text = _nota != null ? _nota._HandleNumeroPessoanome : "";
        }

        /// <summary>
        /// Each branch opens exactly one source input. All other inputs become read-only, their
        /// Plus button (Buttons[1]) or date drop-down (Buttons[0]) is disabled, and they are taken
        /// out of the tab order. Every branch makes the quantity editable. The date texts are
        /// cleared in every mode except the date range.
        /// </summary>
        private void rdgTipo_EditValueChanged(object sender, EventArgs e)
        {
            if (rdgTipo.Text == "1. Item")
            {
                edtItemQuant.ReadOnly = false;

                lkpItem.Properties.ReadOnly = false;
                lkpItem.Properties.Buttons[1].Enabled = true;
                lkpItem.TabStop = true;

                lkpPedido.Properties.ReadOnly = true;
                lkpPedido.Properties.Buttons[1].Enabled = false;
                lkpPedido.TabStop = false;

                lkpNota.Properties.ReadOnly = true;
                lkpNota.Properties.Buttons[1].Enabled = false;
                lkpNota.TabStop = false;

                edtDataInicial.Properties.ReadOnly = true;
                edtDataInicial.Properties.Buttons[0].Enabled = false;
                edtDataInicial.TabStop = false;

                edtDataFinal.Properties.ReadOnly = true;
                edtDataFinal.Properties.Buttons[0].Enabled = false;
                edtDataFinal.TabStop = false;

                edtDataInicial.Text = string.Empty;
                edtDataFinal.Text = string.Empty;
            }
            else if (rdgTipo.Text == "2. Nota")
            {
                edtItemQuant.ReadOnly = false;

                lkpItem.Properties.ReadOnly = true;
                lkpItem.Properties.Buttons[1].Enabled = false;
                lkpItem.TabStop = false;

                lkpPedido.Properties.ReadOnly = true;
                lkpPedido.Properties.Buttons[1].Enabled = false;
                lkpPedido.TabStop = false;

                lkpNota.Properties.ReadOnly = false;
                lkpNota.Properties.Buttons[1].Enabled = true;
                lkpNota.TabStop = true;

                edtDataInicial.Properties.ReadOnly = true;
                edtDataInicial.Properties.Buttons[0].Enabled = false;
                edtDataInicial.TabStop = false;

                edtDataFinal.Properties.ReadOnly = true;
                edtDataFinal.Properties.Buttons[0].Enabled = false;
                edtDataFinal.TabStop = false;

                edtDataInicial.Text = string.Empty;
                edtDataFinal.Text = string.Empty;
            }
            else if (rdgTipo.Text == "4. Pedidos")
            {
                edtItemQuant.ReadOnly = false;

                lkpItem.Properties.ReadOnly = true;
                lkpItem.Properties.Buttons[1].Enabled = false;
                lkpItem.TabStop = false;

                lkpPedido.Properties.ReadOnly = false;
                lkpPedido.Properties.Buttons[1].Enabled = true;
                lkpPedido.TabStop = true;

                lkpNota.Properties.ReadOnly = true;
                lkpNota.Properties.Buttons[1].Enabled = false;
                lkpNota.TabStop = false;

                edtDataInicial.Properties.ReadOnly = true;
                edtDataInicial.Properties.Buttons[0].Enabled = false;
                edtDataInicial.TabStop = false;

                edtDataFinal.Properties.ReadOnly = true;
                edtDataFinal.Properties.Buttons[0].Enabled = false;
                edtDataFinal.TabStop = false;

                edtDataInicial.Text = string.Empty;
                edtDataFinal.Text = string.Empty;
            }

            else
            {
                edtItemQuant.ReadOnly = false;

                lkpItem.Properties.ReadOnly = true;
                lkpItem.Properties.Buttons[1].Enabled = false;
                lkpItem.TabStop = false;

                lkpPedido.Properties.ReadOnly = true;
                lkpPedido.Properties.Buttons[1].Enabled = false;
                lkpPedido.TabStop = false;

                lkpNota.Properties.ReadOnly = true;
                lkpNota.Properties.Buttons[1].Enabled = false;
                lkpNota.TabStop = false;

                edtDataInicial.Properties.ReadOnly = false;
                edtDataInicial.Properties.Buttons[0].Enabled = true;
                edtDataInicial.TabStop = true;

                edtDataFinal.Properties.ReadOnly = false;
                edtDataFinal.Properties.Buttons[0].Enabled = true;
                edtDataFinal.TabStop = true;
            }


        }

        /// <summary>
        /// Sets the mark on all labels through the BLL, then reloads and rebinds. The grid's
        /// checkboxes therefore show the state reported by the BLL.
        /// </summary>
        private void MarcarDesmarcar(bool Marcado)
        {
            new EtiquetasBLL().MarcarDesmarcarTodasEtiquetas(Marcado);
            _listEtiquetas = new EtiquetasBLL().LoadEtiquetas();
            AtualizarGridEtiquetas();
        }
        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        /// <summary>
        /// Fires from the in-grid checkbox. The row's Handle is read from the hidden
        /// gridColumnHandle of the focused row. The new checked state is saved right away, not when
        /// the row is committed.
        /// </summary>
        private void chkMarcado_CheckStateChanged(object sender, EventArgs e)
        {
            GridColumn column = grdwEtiqueta.Columns.ColumnByName("gridColumnHandle");
            int row = grdwEtiqueta.FocusedRowHandle;

            object value = grdwEtiqueta.GetRowCellValue(row, column);

            DevExpress.XtraEditors.CheckEdit editor = (DevExpress.XtraEditors.CheckEdit)sender;

            if (value != null && editor != null)
                new EtiquetasBLL().SetarMarcado(Convert.ToInt32(value), editor.Checked);
        }

        /// <summary>
        /// Requires a current row and a non-empty list. After confirmation, the entity manager is
        /// cleared and the current object is deleted in its own transaction. RemoveCurrent then
        /// takes it out of _listEtiquetas, which is the bound list. Focus moves to the previous row
        /// handle; for example, deleting row 3 focuses row 2.
        /// </summary>
        private void btnExcluirEtiqueta_Click(object sender, EventArgs e)
        {
            if ((bsEtiqueta.Current != null && _listEtiquetas.Count > 0))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int rowhandle = grdwEtiqueta.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsEtiqueta.Current);

                    bsEtiqueta.RemoveCurrent();
                    this.AtualizarGrid();

                    grid_setPosicionarRegistroNoGrid(grdwEtiqueta, rowhandle - 1, "", 0);
                }
            }
            else

                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void AtualizarGrid()
        {
            bsEtiqueta.DataSource = null;
            bsEtiqueta.DataSource = _listEtiquetas;
            grdEtiqueta.DataSource = null;
            grdEtiqueta.DataSource = bsEtiqueta;
        }

        private void mniSalvarGridPedidos_Click(object sender, EventArgs e)
        {

            grid_SaveConfXml(grdwEtiqueta, grdwEtiqueta.Name);
        }

        private void mniRestaurarGridPedidos_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdwEtiqueta.Name);

        }

        /// <summary>
        /// Saves the observation typed into the in-place editor when it loses focus. The row is
        /// found through the Handle of the focused row, as in the checkbox handler.
        /// </summary>
        private void Observacao_Leave(object sender, EventArgs e)
        {
            GridColumn column = grdwEtiqueta.Columns.ColumnByName("gridColumnHandle");
            int row = grdwEtiqueta.FocusedRowHandle;

            object value = grdwEtiqueta.GetRowCellValue(row, column);

            DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)sender;

            if (value != null && editor != null)
                new EtiquetasBLL().EditarObservacao(Convert.ToInt32(value), editor.Text);
        }

        /// <summary>
        /// Saves the quantity the same way, converting the calc editor's EditValue to decimal for
        /// EditarQuantidade.
        /// </summary>
        private void Quantidade_Leave_1(object sender, EventArgs e)
        {
            GridColumn column = grdwEtiqueta.Columns.ColumnByName("gridColumnHandle");
            int row = grdwEtiqueta.FocusedRowHandle;

            object value = grdwEtiqueta.GetRowCellValue(row, column);

            DevExpress.XtraEditors.CalcEdit editor = (DevExpress.XtraEditors.CalcEdit)sender;

            if (value != null && editor != null)
                new EtiquetasBLL().EditarQuantidade(Convert.ToInt32(value), Convert.ToDecimal(editor.EditValue));

        }

        /// <summary>
        /// Order search. As with the invoice button, cancelling clears the text, and
        /// lkpPedido_Leave resolves the selected handle.
        /// </summary>
        private void lkpPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesPedido _form = new Pesquisa.FormPesPedido())
                {
                    _form.ShowDialog();
                    object value = (_form.donotlookup) ? null : _form.GetValueSelectedByFieldName("handle");
                    lkpPedido.Text = value != null ? value.ToString() : "";
                }
                lkpPedido.Focus();
            }
        }

        /// <summary>
        /// Runs on every Leave, like the invoice handler. _pedido is reset to null when nothing
        /// matches, and Preparar's order mode reads _pedido.Handle.
        /// </summary>
        private void lkpPedido_Leave(object sender, EventArgs e)
        {
            _pedido = new LookupGpedidos().LookupGpedidosHandle<GPedidos>(lkpPedido, "_HandleNumero");
            lkpPedido.Text = _pedido != null ? _pedido._HandleNumeroPessoanome : "";
        }

     


    }

}
