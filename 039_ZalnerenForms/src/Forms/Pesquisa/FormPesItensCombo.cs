/*
 * Lists the component items of the combo belonging to one item, creates that combo record the
 * first time the item is opened, and writes the item's price, cost and "Fator" totals as
 * quantity-weighted sums of its components. An item is either set in _item before the form loads,
 * or typed or picked in lkpItem and resolved when the field is left. In both cases
 * carregarInformacoesItem finds or inserts the Combo, filters the grid to it and reloads, and
 * AfterLoadData then recomputes and saves the totals. _item and _combo are the shared state that
 * every step reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.BLL;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesItensCombo : FormPes_Modelo2
    {
        /// <summary>
        /// If set before Load, the lookup is locked to this item. The recompute overwrites its
        /// PrecoValor, CustoValor and VendaValor and saves them.
        /// </summary>
        public Itens _item;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrecoFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltimoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAData;
        protected DevExpress.XtraEditors.SpinEdit edtPrecoValor;
        private DevExpress.XtraEditors.LabelControl lblPrecoValor;
        protected DevExpress.XtraEditors.SpinEdit edtCustoValor;
        protected DevExpress.XtraEditors.SpinEdit edtVendaValor;
        private DevExpress.XtraEditors.LabelControl lblVendaValor;
        private DevExpress.XtraEditors.LabelControl lblCustoValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteDescricaoOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUtilizarValorCombo;
        /// <summary>
        /// Null until an item is resolved, and reset to null when the lookup yields no item. Totals
        /// are only recomputed while it is set.
        /// </summary>
        private Combo _combo { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormPesItensCombo()
        {
            InitializeComponent();
            // "handle" is also the FieldName of gridColumnControle; Delete casts the value it
            // receives to int.
            Key = "handle";
            Chave = "PesItensCombo";
            ClassForm = typeof(FormManItensCombo);
        }

        protected override void Delete(object value)
        {
            try
            {
                // Totals are recomputed only after a successful delete, so the header fields match
                // the remaining rows. The rethrow leaves any failure to the caller.
                new EntityManagerBLL().DeleteAutoTransaction<ItensCombo>((int)value);
                atualizarTotaisCombo();
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override Boolean Insert()
        {
            try
            {
                FormManItensCombo form = new FormManItensCombo();
                {
                    // Passes the current combo so the new row is attached to it.
                    form._combo = _combo;
                    form.Operation = OperationForm.Insert;
                };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // True is returned only on OK; a cancelled dialog or a caught error returns
                    // false. The error text adds the inner exception's message when there is one.
                    if (form.KeyValue != null) this.handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(
                               ex.InnerException != null ?
                               String.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) :
                               String.Format("{0}\n", ex.Message));
            }
            return false;
        }

        public override void AfterLoadData()
        {
            // Runs after every grid reload, including the one started by carregarItensCombo, so
            // each reload rewrites the item's totals.
            atualizarTotaisCombo();
        }

        private void FormPesItensDaPessoa_Load(object sender, EventArgs e)
        {
            // A preset item is loaded at once, and the lookup is disabled so that its Leave
            // handler never replaces it.
            if (_item != null)
            {
                carregarInformacoesItem();
                lkpItem.Enabled = false;
                lkpItem.TabStop = false;
            }
            else lkpItem.Focus();
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    // Only the chosen code is copied into the text; the item itself is resolved
                    // when the field is left.
                    object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                    // The text is replaced only when a value came back; otherwise whatever was
                    // typed stays.
                    if (value != null) lkpItem.Text = value.ToString();
                }
                ((Control)lkpItem).Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only lookup keeps the preset item.
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Whatever comes back, including null, goes to carregarInformacoesItem; a null
                // result clears the fields and the combo.
                _item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
                carregarInformacoesItem();
            }          
        }

        private void atualizarTotaisCombo()
        {
            if (_combo != null)
            {
                List<ItensCombo> itensCombo = new ItensBLL().getListaItensDoCombo(_combo);
                if (itensCombo != null)
                {
                    // Example: two rows, quantity 2 of a component priced 10 without the combo
                    // flag, and quantity 1 with UtilizarValorCombo and a combo price of 5, give
                    // precoValor = 2*10 + 1*5 = 25. An empty list gives zeros, which are then
                    // saved.
                    decimal precoValor = 0, custoValor = 0, vendaValor = 0;
                    foreach (ItensCombo itemCombo in itensCombo)
                    {
                        precoValor += itemCombo.Quantidade * (itemCombo.UtilizarValorCombo ? itemCombo.PrecoValor : itemCombo.IteHandle.PrecoValor);
                        custoValor += itemCombo.Quantidade * (itemCombo.UtilizarValorCombo ? itemCombo.CustoValor : itemCombo.IteHandle.CustoValor);
                        vendaValor += itemCombo.Quantidade * (itemCombo.UtilizarValorCombo ? itemCombo.VendaValor : itemCombo.IteHandle.VendaValor);
                    }

                    // _combo is set only together with a non-null _item in
                    // carregarInformacoesItem, so _item is present here.
                    _item.PrecoValor = precoValor;
                    _item.CustoValor = custoValor;
                    _item.VendaValor = vendaValor;

                    new EntityManagerBLL().Clear();
                    // The item is written back under its own handle, then the read-only header
                    // fields are refreshed from it.
                    new EntityManagerBLL().UpdateAutoTransaction(_item, _item.Handle);
                    atualizarCamposTotaisItem();
                }
            }
        }

        private void atualizarCamposTotaisItem()
        {
            // Fields show 0 when no item is selected.
            edtPrecoValor.EditValue = _item != null ? _item.PrecoValor : 0;
            edtCustoValor.EditValue = _item != null ? _item.CustoValor : 0;
            edtVendaValor.EditValue = _item != null ? _item.VendaValor : 0;
        }

        private void carregarInformacoesItem()
        {
            lkpItem.Text = _item != null ? _item.Codigo_Descricao : "";
            // This first shows the item's stored totals; the reload below then recomputes them.
            atualizarCamposTotaisItem();
            if (_item == null) _combo = null;
            if (_item != null)
            {
                _combo = new ItensBLL().getComboDoItem(_item);
                // First use of this item: a combo is created with a handle from the "COMBO"
                // series, linked to the item, with DesmembrarLancto on and inclusion user, date
                // and time set, and inserted before any rows can reference it.
                if (_combo == null)
                {
                    _combo = new Combo();
                    _combo.Handle = new HandleBLL().GeraHandle("COMBO", 1);
                    _combo.IteHandle = _item;
                    _combo.DesmembrarLancto = true; // habilitado por padrao
                    _combo.IUsu = GlobalUsuario.Usuario.Login;
                    _combo.IData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    _combo.IHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(_combo);
                };
                // Reloading the grid triggers AfterLoadData, so the totals are recalculated right
                // after the combo is known.
                carregarItensCombo();

                // The sync runs only when the license flag is on. A failed result is only shown as
                // a message and does not undo the combo insert.
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    SyncCombo syncCombo = new SyncCombo();
                    var retorno = syncCombo.Executar(_combo);
                    
                    if (!retorno.IsValid) ControlMessage.ShowMessage(retorno.Message);
                }
            }
        }

        private void carregarItensCombo()
        {
            // The combo handle is appended as a number, for example handle 42 gives
            // "ICB.CBO_HANDLE = 42".
            Filter = "ICB.CBO_HANDLE = " + _combo.Handle.ToString();
            LoadData();
            gridControlPes.Focus();
        }

        private void setAplicarMascaraQtdVlrItem()
        {

            // The configured value precision is appended to "N0"; a configured "4" would give
            // "N04", the same as the designer default.
            string mascaraValor = "N0" + GlobalConfig.getMascaraValor();
            edtPrecoValor.Properties.EditMask = mascaraValor;
            edtPrecoValor.Properties.DisplayFormat.FormatString = mascaraValor;
            edtPrecoValor.Properties.EditFormat.FormatString = mascaraValor;

            edtCustoValor.Properties.EditMask = mascaraValor;
            edtCustoValor.Properties.DisplayFormat.FormatString = mascaraValor;
            edtCustoValor.Properties.EditFormat.FormatString = mascaraValor;

            edtVendaValor.Properties.EditMask = mascaraValor;
            edtVendaValor.Properties.DisplayFormat.FormatString = mascaraValor;
            edtVendaValor.Properties.EditFormat.FormatString = mascaraValor;

            // Quantity uses its own configured precision, while the three value columns share the
            // value mask.
            gridColumnQuantidade.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnPrecoFornecedor.DisplayFormat.FormatString = mascaraValor;
            gridColumnUltimoCusto.DisplayFormat.FormatString = mascaraValor;
            gridColumnFator.DisplayFormat.FormatString = mascaraValor;

        }

        private void FormPesItensCombo_Shown(object sender, EventArgs e)
        {
            // Masks are applied on Shown, after Load has already filled the fields.
            setAplicarMascaraQtdVlrItem();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only grid of combo rows, and a filter panel holding the item
        /// lookup and the three read-only total fields. It also wires the lookup's ButtonClick and
        /// Leave handlers (the search button has the F5 shortcut) and the form's Load and Shown
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumnControle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrecoFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltimoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPrecoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrecoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtVendaValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblVendaValor = new DevExpress.XtraEditors.LabelControl();
            this.lblCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.gridColumnIteDescricaoOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUtilizarValorCombo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 422);
            this.panelControlBarra.Size = new System.Drawing.Size(705, 40);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnControle,
            this.gridColumnIteCodigo,
            this.gridColumnIteDescricao,
            this.gridColumnIteDescricaoOriginal,
            this.gridColumnQuantidade,
            this.gridColumnOrdem,
            this.gridColumnPrecoFornecedor,
            this.gridColumnUltimoCusto,
            this.gridColumnFator,
            this.gridColumnIUsu,
            this.gridColumnIData,
            this.gridColumnAUsu,
            this.gridColumnAData,
            this.gridColumnUtilizarValorCombo});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.edtPrecoValor);
            this.panelControlFiltro.Controls.Add(this.lblPrecoValor);
            this.panelControlFiltro.Controls.Add(this.edtCustoValor);
            this.panelControlFiltro.Controls.Add(this.edtVendaValor);
            this.panelControlFiltro.Controls.Add(this.lblVendaValor);
            this.panelControlFiltro.Controls.Add(this.lblCustoValor);
            this.panelControlFiltro.Controls.Add(this.lblPessoa);
            this.panelControlFiltro.Controls.Add(this.lkpItem);
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(705, 74);
            // 
            // gridControlPes
            // 
            // 
            // gridControlPes.EmbeddedNavigator
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.Location = new System.Drawing.Point(0, 74);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(705, 348);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(670, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 21);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(65, 13);
            this.lblPessoa.TabIndex = 7;
            this.lblPessoa.Text = "Item Combo :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(109, 17);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(415, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 8;
            this.lkpItem.ToolTip = "Busca por Código ou Nome";
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new EventHandler(this.lkpItem_Leave);
            // 
            // gridColumnControle
            // 
            this.gridColumnControle.Caption = "Controle";
            this.gridColumnControle.FieldName = "handle";
            this.gridColumnControle.Name = "gridColumnControle";
            this.gridColumnControle.OptionsColumn.AllowEdit = false;
            this.gridColumnControle.Visible = true;
            this.gridColumnControle.VisibleIndex = 0;
            // 
            // gridColumnIteCodigo
            // 
            this.gridColumnIteCodigo.Caption = "Código Item";
            this.gridColumnIteCodigo.FieldName = "ite_codigo";
            this.gridColumnIteCodigo.Name = "gridColumnIteCodigo";
            this.gridColumnIteCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnIteCodigo.Visible = true;
            this.gridColumnIteCodigo.VisibleIndex = 1;
            // 
            // gridColumnIteDescricao
            // 
            this.gridColumnIteDescricao.Caption = "Descrição Item";
            this.gridColumnIteDescricao.FieldName = "ite_descricao";
            this.gridColumnIteDescricao.Name = "gridColumnIteDescricao";
            this.gridColumnIteDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnIteDescricao.Visible = true;
            this.gridColumnIteDescricao.VisibleIndex = 2;
            this.gridColumnIteDescricao.Width = 89;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.FieldName = "quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 4;
            // 
            // gridColumnOrdem
            // 
            this.gridColumnOrdem.Caption = "Ordem";
            this.gridColumnOrdem.FieldName = "ordem";
            this.gridColumnOrdem.Name = "gridColumnOrdem";
            this.gridColumnOrdem.OptionsColumn.AllowEdit = false;
            this.gridColumnOrdem.Visible = true;
            this.gridColumnOrdem.VisibleIndex = 5;
            // 
            // gridColumnPrecoFornecedor
            // 
            this.gridColumnPrecoFornecedor.Caption = "Preço Fornecedor";
            this.gridColumnPrecoFornecedor.FieldName = "preco_valor";
            this.gridColumnPrecoFornecedor.Name = "gridColumnPrecoFornecedor";
            this.gridColumnPrecoFornecedor.OptionsColumn.AllowEdit = false;
            this.gridColumnPrecoFornecedor.Visible = true;
            this.gridColumnPrecoFornecedor.VisibleIndex = 6;
            // 
            // gridColumnUltimoCusto
            // 
            this.gridColumnUltimoCusto.Caption = "Último Custo";
            this.gridColumnUltimoCusto.FieldName = "custo_valor";
            this.gridColumnUltimoCusto.Name = "gridColumnUltimoCusto";
            this.gridColumnUltimoCusto.OptionsColumn.AllowEdit = false;
            this.gridColumnUltimoCusto.Visible = true;
            this.gridColumnUltimoCusto.VisibleIndex = 7;
            // 
            // gridColumnFator
            // 
            this.gridColumnFator.Caption = "Fator";
            this.gridColumnFator.FieldName = "venda_valor";
            this.gridColumnFator.Name = "gridColumnFator";
            this.gridColumnFator.OptionsColumn.AllowEdit = false;
            this.gridColumnFator.Visible = true;
            this.gridColumnFator.VisibleIndex = 8;
            // 
            // gridColumnIUsu
            // 
            this.gridColumnIUsu.Caption = "Usuário Inclusão";
            this.gridColumnIUsu.FieldName = "i_usu";
            this.gridColumnIUsu.Name = "gridColumnIUsu";
            this.gridColumnIUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnIUsu.Visible = true;
            this.gridColumnIUsu.VisibleIndex = 9;
            // 
            // gridColumnIData
            // 
            this.gridColumnIData.Caption = "Data Inclusão";
            this.gridColumnIData.FieldName = "i_data";
            this.gridColumnIData.Name = "gridColumnIData";
            this.gridColumnIData.OptionsColumn.AllowEdit = false;
            this.gridColumnIData.Visible = true;
            this.gridColumnIData.VisibleIndex = 10;
            // 
            // gridColumnAUsu
            // 
            this.gridColumnAUsu.Caption = "Usuário Alteração";
            this.gridColumnAUsu.FieldName = "a_usu";
            this.gridColumnAUsu.Name = "gridColumnAUsu";
            this.gridColumnAUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnAUsu.Visible = true;
            this.gridColumnAUsu.VisibleIndex = 11;
            // 
            // gridColumnAData
            // 
            this.gridColumnAData.Caption = "Data Alteração";
            this.gridColumnAData.FieldName = "a_data";
            this.gridColumnAData.Name = "gridColumnAData";
            this.gridColumnAData.OptionsColumn.AllowEdit = false;
            this.gridColumnAData.Visible = true;
            this.gridColumnAData.VisibleIndex = 12;
            // 
            // edtPrecoValor
            // 
            this.edtPrecoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrecoValor.Location = new System.Drawing.Point(109, 43);
            this.edtPrecoValor.Name = "edtPrecoValor";
            this.edtPrecoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPrecoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.EditFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.Mask.EditMask = "N04";
            this.edtPrecoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPrecoValor.Properties.ReadOnly = true;
            this.edtPrecoValor.Size = new System.Drawing.Size(97, 20);
            this.edtPrecoValor.StyleController = this.styleController;
            this.edtPrecoValor.TabIndex = 10;
            this.edtPrecoValor.TabStop = false;
            // 
            // lblPrecoValor
            // 
            this.lblPrecoValor.Location = new System.Drawing.Point(12, 47);
            this.lblPrecoValor.Name = "lblPrecoValor";
            this.lblPrecoValor.Size = new System.Drawing.Size(92, 13);
            this.lblPrecoValor.TabIndex = 9;
            this.lblPrecoValor.Text = "Preço Fornecedor :";
            // 
            // edtCustoValor
            // 
            this.edtCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoValor.Location = new System.Drawing.Point(285, 43);
            this.edtCustoValor.Name = "edtCustoValor";
            this.edtCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.Mask.EditMask = "N04";
            this.edtCustoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCustoValor.Properties.ReadOnly = true;
            this.edtCustoValor.Size = new System.Drawing.Size(97, 20);
            this.edtCustoValor.StyleController = this.styleController;
            this.edtCustoValor.TabIndex = 12;
            this.edtCustoValor.TabStop = false;
            // 
            // edtVendaValor
            // 
            this.edtVendaValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaValor.Location = new System.Drawing.Point(427, 43);
            this.edtVendaValor.Name = "edtVendaValor";
            this.edtVendaValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtVendaValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtVendaValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.EditFormat.FormatString = "N04";
            this.edtVendaValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.Mask.EditMask = "N04";
            this.edtVendaValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVendaValor.Properties.ReadOnly = true;
            this.edtVendaValor.Size = new System.Drawing.Size(97, 20);
            this.edtVendaValor.StyleController = this.styleController;
            this.edtVendaValor.TabIndex = 14;
            this.edtVendaValor.TabStop = false;
            // 
            // lblVendaValor
            // 
            this.lblVendaValor.Location = new System.Drawing.Point(388, 47);
            this.lblVendaValor.Name = "lblVendaValor";
            this.lblVendaValor.Size = new System.Drawing.Size(33, 13);
            this.lblVendaValor.TabIndex = 13;
            this.lblVendaValor.Text = "Fator :";
            // 
            // lblCustoValor
            // 
            this.lblCustoValor.Location = new System.Drawing.Point(212, 47);
            this.lblCustoValor.Name = "lblCustoValor";
            this.lblCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblCustoValor.TabIndex = 11;
            this.lblCustoValor.Text = "Último Custo :";
            // 
            // gridColumnIteDescricaoOriginal
            // 
            this.gridColumnIteDescricaoOriginal.Caption = "Descrição Item Original";
            this.gridColumnIteDescricaoOriginal.FieldName = "ite_descricao_original";
            this.gridColumnIteDescricaoOriginal.Name = "gridColumnIteDescricaoOriginal";
            this.gridColumnIteDescricaoOriginal.OptionsColumn.AllowEdit = false;
            this.gridColumnIteDescricaoOriginal.Visible = true;
            this.gridColumnIteDescricaoOriginal.VisibleIndex = 3;
            this.gridColumnIteDescricaoOriginal.Width = 122;
            // 
            // gridColumnUtilizarValorCombo
            // 
            this.gridColumnUtilizarValorCombo.Caption = "Utilizar Valor Combo";
            this.gridColumnUtilizarValorCombo.FieldName = "utilizar_valor_combo";
            this.gridColumnUtilizarValorCombo.Name = "gridColumnUtilizarValorCombo";
            this.gridColumnUtilizarValorCombo.OptionsColumn.AllowEdit = false;
            this.gridColumnUtilizarValorCombo.Visible = true;
            this.gridColumnUtilizarValorCombo.VisibleIndex = 13;
            // 
            // FormPesItensCombo
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(705, 462);
            this.Name = "FormPesItensCombo";
            this.Text = "Combo de Itens";
            this.Load += new System.EventHandler(this.FormPesItensDaPessoa_Load);
            this.Shown += new System.EventHandler(this.FormPesItensCombo_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
