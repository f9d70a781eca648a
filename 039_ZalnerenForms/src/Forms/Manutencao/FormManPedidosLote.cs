/*
 * Maintains one order lot: edits its header, invoice and billing fields, and chooses which orders
 * belong to it. The constructor binds every editor to a PedidosLote held in bsPedidoLote. LoadKey
 * swaps in the stored lot and its orders; otherwise the Shown handler fills the insert defaults.
 * The Pedidos tab loads candidate orders into bsPedidos by delivery period and order type, and the
 * user ticks rows in the grid. Save first copies the date and time editors into the entity, then
 * inserts or updates the lot, then passes the ticked orders to PedidoBLL.setLoteEmPedidos. The
 * lookup combos push chosen entities into the lot by hand, because their bindings never write
 * back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedidosLote : FormMan
    {
        /// <summary>
        /// Next lot number fetched in the Shown handler on insert and copied to both edtNumero and
        /// the entity.
        /// </summary>
        public int numero;
        /// <summary>
        /// Orders last loaded into the grid, either by LoadKey or by btnConsultar_Click; null until
        /// one of them runs, and getListaPedidosMarcados then returns an empty list.
        /// </summary>
        private IList<GPedidos> listaPedidos = null;
        /// <summary>
        /// Raw parameter text; only the exact value "SIM" keeps the alternative note type editor
        /// visible.
        /// </summary>
        private string paramPermitirTipoNotaAlternativo;

        /// <summary>
        /// Binds each editor to a blank PedidosLote so the form works in insert mode; LoadKey later
        /// replaces the data source and the same bindings follow it.
        /// </summary>
        public FormManPedidosLote()
        {
            InitializeComponent();
            this.bsPedidoLote.DataSource = new PedidosLote();
            this.edtNumero.DataBindings.Add("EditValue", this.bsPedidoLote, "Numero");
            this.edtData.DataBindings.Add("EditValue", this.bsPedidoLote, "Data");
            this.edtDescricao.DataBindings.Add("EditValue", this.bsPedidoLote, "Descricao");
            this.edtNtaData.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaData");
            this.chkNtaGeraParcNota.DataBindings.Add("Checked", this.bsPedidoLote, "NtaGeraParcNota");
            this.edtNtaDataSaida.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaDataSaida");
            this.edtNtaHoraSaida.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaHoraSaida");
            this.edtNtaDataAvista.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaDataAvista");
            // The three lookup combos show a display string of the related entity and use
            // DataSourceUpdateMode.Never, so typed text never reaches the entity; the Validated
            // and ButtonClick handlers assign or clear the related object themselves.
            this.lkpTipoNota.DataBindings.Add("EditValue", this.bsPedidoLote, "TnoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpTipoNotaAlternativo.DataBindings.Add("EditValue", this.bsPedidoLote, "TnoHandleAlternativo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpTransportadora.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaTransportadora.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.edtNtaObs.DataBindings.Add("EditValue", this.bsPedidoLote, "NtaObs");
            this.edtFatUsuario.DataBindings.Add("EditValue", this.bsPedidoLote, "FatUsuario");
            this.edtFatData.DataBindings.Add("EditValue", this.bsPedidoLote, "FatData");
            this.edtFatHora.DataBindings.Add("EditValue", this.bsPedidoLote, "FatHora");
            this.chkFaturado.DataBindings.Add("Checked", this.bsPedidoLote, "Faturado");
            this.chkImpresso.DataBindings.Add("Checked", this.bsPedidoLote, "Impresso");

            // Inclusion and change audit fields are display only: Never mode keeps editor text out
            // of the entity, and Save or Shown set the values directly.
            this.edtIUsuario.DataBindings.Add("EditValue", this.bsPedidoLote, "IUsuario", true, DataSourceUpdateMode.Never);
            this.edtIData.DataBindings.Add("EditValue", this.bsPedidoLote, "IData", true, DataSourceUpdateMode.Never);
            this.edtIHora.DataBindings.Add("EditValue", this.bsPedidoLote, "IHora", true, DataSourceUpdateMode.Never);
            this.edtAUsuario.DataBindings.Add("EditValue", this.bsPedidoLote, "AUsuario", true, DataSourceUpdateMode.Never);
            this.edtAData.DataBindings.Add("EditValue", this.bsPedidoLote, "AData", true, DataSourceUpdateMode.Never);
            this.edtAHora.DataBindings.Add("EditValue", this.bsPedidoLote, "AHora", true, DataSourceUpdateMode.Never);

            // Number and description must be filled before the base form's validation lets the
            // record be saved.
            this.dxValidationProvider.SetValidationRule(this.edtNumero, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// value must be a boxed int key, since it is cast directly. When a lot is found it becomes
        /// the binding source and its current orders are loaded, so Save can later rewrite
        /// membership from the grid ticks.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            PedidosLote pedidoLote = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PedidosLote>((int)value);
            if (pedidoLote != null)
            {
                this.bsPedidoLote.DataSource = pedidoLote;
                // listaPedidos is kept as well as the grid source, because getListaPedidosMarcados
                // maps ticked grid rows back to these objects by Handle.
                listaPedidos = new Zalneren.BLL.PedidoBLL().ListPedidosPorLote(pedidoLote.Handle);
                if (listaPedidos != null)
                    this.bsPedidos.DataSource = new PedidoBLL().ListPedidoPorLoteSet_Processar(this.bsPedidoLote.DataSource as PedidosLote, listaPedidos);
            }
        }

        /// <summary>
        /// An empty editor text stores null; otherwise date fields lose their time part and hour
        /// fields lose their date part, so a cleared editor always saves as null whatever the
        /// ParseEditValue handlers left in the entity.
        /// </summary>
        protected override bool Save()
        {
            (this.bsPedidoLote.DataSource as PedidosLote).Data = this.edtData.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras((DateTime?)edtData.DateTime);
            (this.bsPedidoLote.DataSource as PedidosLote).NtaData = this.edtNtaData.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras((DateTime?)edtNtaData.DateTime);
            (this.bsPedidoLote.DataSource as PedidosLote).NtaDataSaida = this.edtNtaDataSaida.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras((DateTime?)edtNtaDataSaida.DateTime);
            (this.bsPedidoLote.DataSource as PedidosLote).NtaHoraSaida = this.edtNtaHoraSaida.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveData((DateTime?)edtNtaHoraSaida.Time);
            (this.bsPedidoLote.DataSource as PedidosLote).NtaDataAvista = this.edtNtaDataAvista.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras((DateTime?)edtNtaDataAvista.DateTime);
            (this.bsPedidoLote.DataSource as PedidosLote).FatData = this.edtFatData.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras((DateTime?)edtFatData.DateTime);
            (this.bsPedidoLote.DataSource as PedidosLote).FatHora = this.edtFatHora.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveData((DateTime?)edtFatHora.Time);

            // Handle 0 marks a lot not yet stored, so it takes the insert path with a newly
            // generated handle and inclusion audit values.
            if ((this.bsPedidoLote.DataSource as PedidosLote).Handle == 0)
            {
                // If the handle generation or the insert throws, Handle goes back to 0 so the next
                // Save tries an insert again rather than updating a row that does not exist.
                try
                {
                    (this.bsPedidoLote.DataSource as PedidosLote).Handle = new HandleBLL().GeraHandle("Pedidos_Lote", 1);
                    (this.bsPedidoLote.DataSource as PedidosLote).IUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsPedidoLote.DataSource as PedidosLote).IData = DateTimeUtil.RemoveHoras((DateTime?)DateTime.Now);
                    (this.bsPedidoLote.DataSource as PedidosLote).IHora = DateTimeUtil.RemoveData((DateTime?)DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction((this.bsPedidoLote.DataSource as PedidosLote));
                }
                catch (Exception)
                {
                    (this.bsPedidoLote.DataSource as PedidosLote).Handle = 0;
                    // Rethrows unchanged so the caller sees the failure and the membership step
                    // below does not run.
                    throw;
                }
            }
            else
            {
                (this.bsPedidoLote.DataSource as PedidosLote).AUsuario = GlobalUsuario.Usuario.Login;
                (this.bsPedidoLote.DataSource as PedidosLote).AData = DateTimeUtil.RemoveHoras((DateTime?)DateTime.Now);
                (this.bsPedidoLote.DataSource as PedidosLote).AHora = DateTimeUtil.RemoveData((DateTime?)DateTime.Now);
                // Existing lots only get the change audit fields stamped with the current login,
                // date and time before the update.
                new EntityManagerBLL().UpdateAutoTransaction((this.bsPedidoLote.DataSource as PedidosLote), (this.bsPedidoLote.DataSource as PedidosLote).Handle);
            }

            // Runs after both insert and update, with the orders ticked in the grid; it gets an
            // empty list when no orders were ever loaded.
            new PedidoBLL().setLoteEmPedidos(this.bsPedidoLote.DataSource as PedidosLote, getListaPedidosMarcados());

            return true;
        }

        /// <summary>
        /// Runs after LoadKey or the insert setup, so the selection count reflects whatever orders
        /// are already in the grid.
        /// </summary>
        private void FormManPedidosLote_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Update)
                this.edtNumero.Focus();

            // QtdeMarcados returns an empty string rather than "0" when nothing is ticked.
            this.edtQtdeSelecionados.Text = this.QtdeMarcados();

            if (Operation == OperationForm.Insert)
            {
                // Both the editor and the entity are set, because these editors are bound in Never
                // mode and would not pass their value on.
                this.edtIUsuario.EditValue = GlobalUsuario.Usuario.Login;
                (this.bsPedidoLote.DataSource as PedidosLote).IUsuario = GlobalUsuario.Usuario.Login;
                this.edtIData.EditValue = DateTimeUtil.RemoveHoras((DateTime?)DateTime.Now);
                (this.bsPedidoLote.DataSource as PedidosLote).IData = DateTimeUtil.RemoveHoras((DateTime?)DateTime.Now);
                this.edtIHora.EditValue = DateTimeUtil.RemoveData((DateTime?)DateTime.Now);
                (this.bsPedidoLote.DataSource as PedidosLote).IHora = DateTimeUtil.RemoveData((DateTime?)DateTime.Now);
                this.edtFatUsuario.EditValue = GlobalUsuario.Usuario.Login;

                // The next value of NUMERO in PEDIDOS_LOTE is read only when the form opens in
                // insert mode.
                this.numero = new EntityManagerBLL().LoadNextCodigo("PEDIDOS_LOTE", "NUMERO");
                this.edtNumero.EditValue = this.numero;
                (this.bsPedidoLote.DataSource as PedidosLote).Numero = this.numero;

            }

            // Any other value, including null, hides both the alternative note type combo and its
            // label.
            this.paramPermitirTipoNotaAlternativo = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITIR_TIPO_NOTA_ALTERNATIVO");
            if (this.paramPermitirTipoNotaAlternativo != "SIM")
            {
                this.lkpTipoNotaAlternativo.Visible = false;
                this.lblTipoNotaAlternativo.Visible = false;
            }
            
        }

        /// <summary>
        /// Resolves the combo text to a note type only while the combo is editable; when nothing
        /// matches, the entity keeps its previous note type and the text stays as typed.
        /// </summary>
        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                // On a match the text is rewritten to the canonical Handle_Descricao form before
                // the entity is assigned, so the combo shows the same string the binding would
                // show.
                Tiponota tnota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(this.lkpTipoNota, "Handle_Descricao");
                if (tnota != null)
                {
                    lkpTipoNota.Text = tnota.Handle_Descricao;
                    (this.bsPedidoLote.DataSource as PedidosLote).TnoHandle = tnota;
                }
            }
        }

        /// <summary>
        /// Same resolution as lkpTipoNota_Validated, but it fills TnoHandleAlternativo.
        /// </summary>
        private void lkpTipoNotaAlternativo_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaAlternativo.Enabled && !lkpTipoNotaAlternativo.Properties.ReadOnly)
            {
                Tiponota tnota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(this.lkpTipoNotaAlternativo, "Handle_Descricao");
                if (tnota != null)
                {
                    lkpTipoNotaAlternativo.Text = tnota.Handle_Descricao;
                    (this.bsPedidoLote.DataSource as PedidosLote).TnoHandleAlternativo = tnota;
                }
            }
        }

        /// <summary>
        /// Resolves the transport company combo text through LookupTransportadoras and assigns the
        /// match to NtaTransportadora; no match leaves the entity unchanged.
        /// </summary>
        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                Transportadoras transp = LookupTransportadoras.Lookup<Transportadoras>(this.lkpTransportadora, "Handle_Nome");
                if (transp != null)
                {
                    lkpTransportadora.Text = transp.Handle_Nome;
                    (this.bsPedidoLote.DataSource as PedidosLote).NtaTransportadora = transp;
                }
            }
        }

        /// <summary>
        /// The search dialog only puts the chosen handle into the combo text; focusing the combo
        /// means its Validated handler turns that text into a Tiponota when focus leaves.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota form = new FormPesTipoNota())
                {
                    form.filtrarMostra = true;
                    form.ShowDialog();
                    // A dialog closed with donotlookup set yields null, so the combo text is left
                    // as it was.
                    Object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                    {
                        this.lkpTipoNota.Text = handle.ToString();
                    }
                }
                this.lkpTipoNota.Focus();
            }

            // Delete clears both the combo and the entity, because the Never-mode binding would
            // not carry a null back.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTipoNota.EditValue = null;
                (this.bsPedidoLote.DataSource as PedidosLote).TnoHandle = null;
            }
        }

        /// <summary>
        /// Mirrors lkpTipoNota_ButtonClick for the alternative note type and TnoHandleAlternativo.
        /// </summary>
        private void lkpTipoNotaAlternativo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota form = new FormPesTipoNota())
                {
                    form.filtrarMostra = true;
                    form.ShowDialog();
                    Object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                    {
                        this.lkpTipoNotaAlternativo.Text = handle.ToString();
                    }
                }
                this.lkpTipoNotaAlternativo.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTipoNotaAlternativo.EditValue = null;
                (this.bsPedidoLote.DataSource as PedidosLote).TnoHandleAlternativo = null;
            }
        }

        /// <summary>
        /// Mirrors the note type handler using the transport company search, without the
        /// filtrarMostra option.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTransportadora form = new FormPesTransportadora())
                {
                    form.ShowDialog();
                    Object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        this.lkpTransportadora.Text = handle.ToString();
                }
                this.lkpTransportadora.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTransportadora.EditValue = null;
                (this.bsPedidoLote.DataSource as PedidosLote).NtaTransportadora = null;
            }
        }

        /// <summary>
        /// Writes a parsed date into the entity as soon as the editor parses it; null or
        /// non-DateTime values are ignored here, so clearing the editor only reaches the entity
        /// through Save.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).Data = (DateTime?)e.Value;
        }

        private void edtNtaData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).NtaData = (DateTime?)e.Value;
        }

        private void edtNtaDataSaida_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).NtaDataSaida = (DateTime?)e.Value;
        }

        private void edtNtaHoraSaida_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).NtaHoraSaida = (DateTime?)e.Value;
        }

        private void edtFatData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).FatData = (DateTime?)e.Value;
        }

        private void edtFatHora_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).FatHora = (DateTime?)e.Value;
        }

        private void edtNtaDataAVista_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsPedidoLote.DataSource as PedidosLote).NtaDataAvista = (DateTime?)e.Value;
        }

        /// <summary>
        /// Fills the order type checklist once on load; each entry carries its Tipopedido and
        /// handle in a ValueItem, and none starts checked.
        /// </summary>
        private void FormManPedidosLote_Load(object sender, EventArgs e)
        {
            IList<Tipopedido> lista = new TipoPedidoBLL().ListTipoPedido();
            foreach (Tipopedido tpe in lista)
                this.chkListaTipoPedido.Items.Add(new ValueItem { item = tpe, display = tpe.Handle_Descricao, value = tpe.Handle });
        }

        /// <summary>
        /// Ticks every order type; nothing is queried until the load button is pressed.
        /// </summary>
        private void btnTodosTped_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem it in this.chkListaTipoPedido.Items)
                it.CheckState = CheckState.Checked;
        }

        private void btnNenhumTped_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem it in this.chkListaTipoPedido.Items)
                it.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Builds a comma-separated list of the checked type handles: with handles 3 and 7 checked
        /// the loop yields "3,7," and the trailing comma is cut to "3,7"; with none checked it
        /// passes an empty string.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            String tipos = String.Empty;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem it in this.chkListaTipoPedido.CheckedItems)
                tipos += ((ValueItem)(it).Value).value.ToString() + ",";
            if (tipos != "")
                tipos = tipos.Remove(tipos.Length -1);
            // The type list is built before this check, but only a filter with both dates filled
            // reaches the query.
            if (this.ValidarFiltro())
            {
                // The wait message is closed in finally, so a failing query does not leave it
                // open.
                ControlMessage.ShowMessageWait("Carregando pedidos, aguarde ...");
                try
                {
                    DateTime dataInicial = DateTimeUtil.RemoveHoras((DateTime?)edtDataInicial.DateTime);
                    DateTime dataFinal = DateTimeUtil.RemoveHoras((DateTime?)edtDataFinal.DateTime);
                    // Both bounds are taken at midnight; this replaces listaPedidos, so ticks on
                    // earlier results no longer count at Save.
                    listaPedidos = new PedidoBLL().ListConsultaPedPorPrazoTped(this.bsPedidoLote.DataSource as PedidosLote, tipos, dataInicial, dataFinal);
                    if (listaPedidos != null)
                        this.bsPedidos.DataSource = new PedidoBLL().ListPedidoPorLoteSet_Processar(this.bsPedidoLote.DataSource as PedidosLote, listaPedidos);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Checks the start date before the end date and stops at the first empty one, showing its
        /// message and focusing it when possible.
        /// </summary>
        public Boolean ValidarFiltro()
        {
            if (String.IsNullOrEmpty(this.edtDataInicial.Text))
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Prazo Inicial"));
                if (this.edtDataInicial.CanFocus)
                    this.edtDataInicial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(this.edtDataFinal.Text))
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Prazo Final"));
                if (this.edtDataFinal.CanFocus)
                    this.edtDataFinal.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the tick column for every data row of the view, addressed by row handles 0 to
        /// DataRowCount-1, then restores the focused row, since SetRowCellValue may move focus.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            // Looked up by control name, not by field name, because the tick column's field is
            // _Processar.
            DevExpress.XtraGrid.Columns.GridColumn colMarcar = gridViewPed.Columns.ColumnByName("gridColumnAuxProc2");
            int focus = gridViewPed.FocusedRowHandle;
            int numRow = gridViewPed.DataRowCount;
            for (int i = 0; i < numRow; i++)
            {
                gridViewPed.SetRowCellValue(i, colMarcar, marcar);
            }
            gridViewPed.FocusedRowHandle = focus;
        }

        private void btnTodosPed_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
            this.edtQtdeSelecionados.Text = this.QtdeMarcados();
        }

        private void btnNenhumPed_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
            this.edtQtdeSelecionados.Text = this.QtdeMarcados();
        }

        /// <summary>
        /// Turns the grid ticks into the lot's order list: every loaded order is reset first, then
        /// each ticked row is matched by Handle against listaPedidos.
        /// </summary>
        private IList<GPedidos> getListaPedidosMarcados()
        {
            IList<GPedidos> listaMarcados = new List<GPedidos>();

            // Se listaPedidos for nulo, quer dizer que está entrando com um novo lote
            if (listaPedidos == null)
                return listaMarcados;

            // Limpa marcação dos pedidos na lista
            foreach (GPedidos p in listaPedidos)
                p.AuxProc = false;
            // Handle values are read from the grid row, not taken from the row object, so matching
            // depends on the Handle column staying in the view.
            DevExpress.XtraGrid.Columns.GridColumn colMarcar = gridViewPed.Columns.ColumnByName("gridColumnAuxProc2");
            DevExpress.XtraGrid.Columns.GridColumn colHandle = gridViewPed.Columns.ColumnByFieldName("Handle");
            int numRow = gridViewPed.DataRowCount;
            j = 0;
            for (int i = 0; i < numRow; i++)
            {
                Object marca = gridViewPed.GetRowCellValue(i, colMarcar);
                if (Convert.ToBoolean(marca))
                {
                    Object handle = gridViewPed.GetRowCellValue(i, colHandle);
                    // Every loaded order with that handle is flagged and added, so repeated
                    // handles in listaPedidos would be added more than once.
                    foreach (GPedidos p in listaPedidos)
                    {
                        if (p.Handle == Convert.ToInt32(handle))
                        {
                            p.AuxProc = true;
                            listaMarcados.Add(p);
                        }
                    }
                    // Counts ticked rows in the shared field j, which QtdeMarcados also resets and
                    // uses.
                    j = j + 1;
                }
            }
            return listaMarcados;
        }

        /// <summary>
        /// Counter shared by getListaPedidosMarcados and QtdeMarcados; each resets it to 0 before
        /// counting.
        /// </summary>
        int j;
        private string QtdeMarcados()
        {
            // Posting and closing the active editor commits a pending checkbox change to the cell,
            // otherwise the row being edited would be counted with its old value.
            gridViewPed.PostEditor();
            gridViewPed.CloseEditor();
            DevExpress.XtraGrid.Columns.GridColumn colMarcar = gridViewPed.Columns.ColumnByName("gridColumnAuxProc2");
            DevExpress.XtraGrid.Columns.GridColumn colHandle = gridViewPed.Columns.ColumnByFieldName("Handle");
            int numRow = gridViewPed.DataRowCount;
            j = 0;
            for (int i = 0; i < numRow; i++)
            {
                Object marca = gridViewPed.GetRowCellValue(i, colMarcar);
                if (Convert.ToBoolean(marca))
                {
                    Object handle = gridViewPed.GetRowCellValue(i, colHandle);
                    j = j + 1;
                }
            }
            // Three ticked rows give "3"; zero gives an empty string so the field looks blank.
            return (j > 0) ? j.ToString() : "";
        }

        private void btnConsultarPed_Click(object sender, EventArgs e)
        {
            ConsultarPedido(OperationForm.View);
        }

        /// <summary>
        /// Opens the order under the grid's current position in the given mode; does nothing when
        /// the grid is empty. The button passes View.
        /// </summary>
        private void ConsultarPedido(OperationForm op = OperationForm.None)
        {
            if (this.bsPedidos.Current != null)
            {
                using (FormManPedido form = new FormManPedido())
                {
                    form.KeyValue = (this.bsPedidos.Current as GPedidos).Handle;
                    form.Operation = op;
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fires while the in-cell checkbox is still editing, so the editor is closed first so that
        /// the new tick counts.
        /// </summary>
        private void chkAuxProc_CheckedChanged(object sender, EventArgs e)
        {
            this.gridViewPed.CloseEditor();
            this.edtQtdeSelecionados.Text = this.QtdeMarcados();
        }

        /// <summary>
        /// Checklist entry: ToString returns display for the list text, item keeps the Tipopedido,
        /// and value holds the handle joined into the query filter.
        /// </summary>
        public class ValueItem
        {
            public object item;
            public string display;
            public object value;

            public override string ToString()
            {
                return display;
            }
        }

    }
}
