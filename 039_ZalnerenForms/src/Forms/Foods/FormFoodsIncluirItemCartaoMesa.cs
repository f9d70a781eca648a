/*
 * Runs a small dialog that adds one product line to the order of a card or a table. The caller
 * sets _modeloLancamento, and may preset _cartao or _mesa, before showing it. Each lookup field
 * resolves its record when focus leaves it and stores the result in a private field. ValidarCampos
 * then checks those fields, and btnSalvar_Click uses them to open a free card or table and post a
 * one-entry item list under its GpeHandle. The lot field takes part only while the chosen item has
 * Lote set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsIncluirItemCartaoMesa : FormBase
    {
        /// <summary>
        /// Only the exact value "Cartão" selects card mode in Shown, the pickers and Leave; any
        /// other value is handled as a table there. ValidarCampos applies the table checks only
        /// when the value is exactly "Mesa".
        /// </summary>
        public String _modeloLancamento;

        /// <summary>
        /// Public so the caller can preselect a record. lkpCartaoMesa_Leave overwrites it with the
        /// lookup result, which is null when nothing matches.
        /// </summary>
        public FoodsMesas _mesa;
        public FoodsCartoes _cartao;

        /// <summary>
        /// These stay null until the matching field's Leave handler resolves them; validation and
        /// saving read them, not the raw field text.
        /// </summary>
        private Itens _item;
        private Vendedores _vendedorItem;
        private LoteEstoque _loteEstoque;

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private LabelControl lblCartaoMesa;
        protected PanelControl panelControlBarra;
        public SimpleButton btnSalvar;
        public SimpleButton btnSair;
        private ComboBoxEdit lkpItem;
        private LabelControl lblItem;
        private ComboBoxEdit lkpCartaoMesa;
        private LabelControl lblVendedor;
        private ComboBoxEdit lkpVendedor;
        protected SpinEdit edtItemQuant;
        protected LabelControl lblItemQuant;
        private LabelControl lblLoteEstoque;
        private ComboBoxEdit lkpLoteEstoque;
        private System.ComponentModel.IContainer components = null;

        public FormFoodsIncluirItemCartaoMesa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the field with the preset record's Codigo. Focus starts on the card/table field
        /// when it is empty, otherwise on the product field.
        /// </summary>
        private void FormFoodsIncluirItemCartaoMesa_Shown(Object sender, EventArgs e)
        {
            setAplicarMascaraQtdVlrItem();

            if (_modeloLancamento == "Cartão")
            {
                lblCartaoMesa.Text = "Cartão :";
                if (_cartao != null) lkpCartaoMesa.Text = _cartao.Codigo;
            }
            else
            {
                lblCartaoMesa.Text = "Mesa :";
                if (_mesa != null) lkpCartaoMesa.Text = _mesa.Codigo;
            }

            if (String.IsNullOrEmpty(lkpCartaoMesa.Text))
                lkpCartaoMesa.Focus();
            else
                lkpItem.Focus();
        }

        private void lkpCartaoMesa_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (_modeloLancamento == "Cartão")
                {
                    using (FormPesFoodsCartoes form = new FormPesFoodsCartoes())
                    {
                        form.ShowDialog();

                        // A set donotlookup flag means the picker returned no choice, so the field
                        // is left as it was. Otherwise the picked handle is written as text and
                        // resolved later by lkpCartaoMesa_Leave.
                        Object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                        if (value != null)
                            lkpCartaoMesa.Text = value == null ? string.Empty : value.ToString();
                    }
                }
                else
                {
                    using (FormPesFoodsMesas form = new FormPesFoodsMesas())
                    {
                        form.ShowDialog();

                        Object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                        if (value != null)
                            lkpCartaoMesa.Text = value == null ? string.Empty : value.ToString();
                    }
                }

                // Returning focus to the field means leaving it later runs the Leave lookup on the
                // picked value.
                lkpCartaoMesa.Focus();
            }
        }

        private void lkpCartaoMesa_Leave(Object sender, EventArgs e)
        {
            if (_modeloLancamento == "Cartão")
            {
                // Resolves the field content through the Handle column, then replaces it with the
                // handle string, or clears it when nothing is found. An unknown code therefore
                // leaves _cartao null and the field empty.
                _cartao = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartaoMesa, "Handle");
                lkpCartaoMesa.EditValue = _cartao != null ? _cartao.Handle.ToString() : "";
            }
            else
            {
                _mesa = LookupFoods.LookupMesaHandleCodigo<FoodsMesas>(lkpCartaoMesa, "Handle");
                lkpCartaoMesa.EditValue = _mesa != null ? _mesa.Handle.ToString() : "";
            }

        }

        private void lkpVendedor_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesVendedor form = new FormPesVendedor())
                {
                    form.ShowDialog();

                    Object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                    if (value != null)
                        lkpVendedor.Text = value.ToString();
                }

                lkpVendedor.Focus();
            }
        }

        private void lkpVendedor_Leave(Object sender, EventArgs e)
        {
            // The seller is optional: ValidarCampos never checks it, so a null _vendedorItem is
            // passed to the open call and to the item entry.
            _vendedorItem = Zalneren.Forms.Util.LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
            lkpVendedor.Text = _vendedorItem != null ? _vendedorItem.Handle_Nome : "";
        }

        private void lkpItem_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    // Set before ShowDialog so the picker starts filtered. This picker returns the
                    // "codigo" column, not the handle the other pickers use.
                    form._filtrarCombo = true;
                    form.ShowDialog();

                    Object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                    if (value != null)
                        lkpItem.Text = value == null ? string.Empty : value.ToString();
                }

                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(Object sender, EventArgs e)
        {
            // The lookup is limited to the item types in the quoted list. After it, the lot field
            // is shown or hidden because lot entry depends on the resolved item.
            _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto', 'Combo'");
            lkpItem.EditValue = _item != null ? _item.Codigo_Descricao_Complemento : "";

            atualizarLayoutLoteEstoque();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the field at fault and returns false. Card states use the forms OCUPADO and
        /// AGRUPADO_PRINCIPAL, table states OCUPADA and AGRUPADA_PRINCIPAL. In both modes, a record
        /// whose bill was requested is refused.
        /// </summary>
        private Boolean ValidarCampos()
        {
            if (_modeloLancamento == "Cartão")
            {
                if (_cartao == null)
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Cartão"));
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false;
                }

                if (_cartao.Status != "LIVRE" && _cartao.Status != "OCUPADO" && _cartao.Status != "AGRUPADO_PRINCIPAL")
                {
                    ControlMessage.ShowMessage("Operação não será permitida porque o cartão " + _cartao.Codigo + " está com status = " + _cartao.Status);
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false;
                }

                if (_cartao.SolicitouConta) 
                {
                    ControlMessage.ShowMessage("Operação não será permitida porque o cartão " + _cartao.Codigo + " está com conta solicitada.");
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false; 
                }
            }


            if (_modeloLancamento == "Mesa")
            {
                if (_mesa == null)
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Mesa"));
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false;
                }

                if (_mesa.Status != "LIVRE" && _mesa.Status != "OCUPADA" && _mesa.Status != "AGRUPADA_PRINCIPAL")
                {
                    ControlMessage.ShowMessage("Operação não será permitida porque a mesa " + _mesa.Codigo + " está com status = " + _mesa.Status);
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false;
                }

                if (_mesa.SolicitouConta) 
                {
                    ControlMessage.ShowMessage("Operação não será permitida porque a mesa " + _mesa.Codigo + " está com conta solicitada.");
                    if (lkpCartaoMesa.CanFocus) lkpCartaoMesa.Focus();
                    return false; 
                }
            }

            if (_item == null)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Produto"));
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            else if (lkpLoteEstoque.Visible && String.IsNullOrEmpty(lkpLoteEstoque.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Lote Estoque"));
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            else if (_loteEstoque != null && _loteEstoque.IteHandle != _item.Handle)
            {
                ControlMessage.ShowMessage(ResourceMessage.LoteEstoqueNaoPertenceAoProduto); 
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            else if ((Decimal)edtItemQuant.EditValue <= 0m)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Quantidade"));
                if (edtItemQuant.CanFocus) edtItemQuant.Focus();
                return false;
            }

            return true;
        }

        private void btnSalvar_Click(Object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Only a LIVRE card or table is opened before the item is added; occupied or
                // grouped ones go straight to inclusion. Status is the one loaded when the field
                // was last left.
                if (_modeloLancamento == "Cartão" && _cartao.Status == "LIVRE")
                    new FoodsBLL().abrirCartao(_cartao, _vendedorItem, GlobalUsuario.Usuario.Login); ;

                if (_modeloLancamento == "Mesa" && _mesa.Status == "LIVRE")
                    new FoodsBLL().abrirMesa(_mesa, _vendedorItem, GlobalUsuario.Usuario.Login);

                // Incluindo o Item
                var lstItemPedido = new List<InclusaoItensPedido>();
                var itemPedido = new InclusaoItensPedido();

                itemPedido.Item = _item;
                itemPedido.Lote = _loteEstoque;
                itemPedido.QuantidadeItem = (Decimal)edtItemQuant.EditValue;
                itemPedido.Vendedor = _vendedorItem;
                lstItemPedido.Add(itemPedido);

                // The order is chosen by the GpeHandle of the card or the table, depending on the
                // mode.
                new FoodsUtil().incluirItensPedido(_modeloLancamento, (_modeloLancamento == "Cartão" ? _cartao.GpeHandle : _mesa.GpeHandle), lstItemPedido, true);

                // OK tells the caller that an item was posted; btnSair_Click returns Cancel
                // without posting.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnSair_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormFoodsIncluirItemCartaoMesa_KeyDown(Object sender, KeyEventArgs e)
        {
            // Focusing the button first moves focus off the current field, so its Leave lookup
            // runs and resolves the typed text before the click handler validates.
            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Replaces the designer's "N03" with "N0" plus the configured suffix, on all three format
        /// properties. If the suffix were "3", the result would match the designer default.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// Button indexes 0 and 1 are the Combo and Ellipsis buttons added in InitializeComponent;
        /// the Delete button at index 2 is not touched. Hiding the field also drops any chosen lot
        /// so it is not posted with a product that has no lots.
        /// </summary>
        private void atualizarLayoutLoteEstoque()
        {
            if (_item != null && _item.Lote)
            {
                lblLoteEstoque.Visible = true;
                lkpLoteEstoque.Visible = true;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = true;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = true;
                lkpLoteEstoque.Properties.ReadOnly = false;
                lkpLoteEstoque.TabStop = true;
            }
            else
            {
                lblLoteEstoque.Visible = false;
                lkpLoteEstoque.Visible = false;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = false;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                lkpLoteEstoque.Properties.ReadOnly = true;
                lkpLoteEstoque.TabStop = false;

                if (_loteEstoque != null)
                {
                    _loteEstoque = null;
                    lkpLoteEstoque.Text = "";
                }
            }
        }

        /// <summary>
        /// A lot can only be picked for a known product. The picker is scoped to _item and opens
        /// with chkComSaldo checked, so it starts with lots that have a balance.
        /// </summary>
        private void lkpLoteEstoque_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (_item == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLoteEstoque form = new FormPesLoteEstoque())
                {
                    form._item = _item;
                    form.chkComSaldo.Checked = true;
                    form.ShowDialog();

                    Object value = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                    if (value != null)
                        lkpLoteEstoque.Text = value == null ? "" : value.ToString();
                }

                lkpLoteEstoque.Focus();
            }
        }

        private void lkpLoteEstoque_Leave(Object sender, EventArgs e)
        {
            if (_item == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            // The lookup is restricted to lots of _item.Handle. The field is rewritten to
            // Handle_Lote, or cleared when nothing is found.
            _loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", _item.Handle);
            lkpLoteEstoque.Text = _loteEstoque != null ? _loteEstoque.Handle_Lote : "";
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
        /// Designer layout: the lot label and field start hidden, quantity starts at 1 with a
        /// maximum of int.MaxValue, and F5 opens each lookup's picker through its Ellipsis button.
        /// All ButtonClick, Leave, Shown and KeyDown handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblLoteEstoque = new DevExpress.XtraEditors.LabelControl();
            this.lkpLoteEstoque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCartaoMesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblCartaoMesa = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lblLoteEstoque);
            this.pnlPrincipal.Controls.Add(this.lkpLoteEstoque);
            this.pnlPrincipal.Controls.Add(this.edtItemQuant);
            this.pnlPrincipal.Controls.Add(this.lblItemQuant);
            this.pnlPrincipal.Controls.Add(this.lblVendedor);
            this.pnlPrincipal.Controls.Add(this.lkpVendedor);
            this.pnlPrincipal.Controls.Add(this.lkpCartaoMesa);
            this.pnlPrincipal.Controls.Add(this.lkpItem);
            this.pnlPrincipal.Controls.Add(this.lblItem);
            this.pnlPrincipal.Controls.Add(this.lblCartaoMesa);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(531, 130);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblLoteEstoque
            // 
            this.lblLoteEstoque.Location = new System.Drawing.Point(382, 74);
            this.lblLoteEstoque.Name = "lblLoteEstoque";
            this.lblLoteEstoque.Size = new System.Drawing.Size(28, 13);
            this.lblLoteEstoque.TabIndex = 6;
            this.lblLoteEstoque.Text = "Lote :";
            this.lblLoteEstoque.Visible = false;
            // 
            // lkpLoteEstoque
            // 
            this.lkpLoteEstoque.Location = new System.Drawing.Point(416, 70);
            this.lkpLoteEstoque.Name = "lkpLoteEstoque";
            this.lkpLoteEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpLoteEstoque.Size = new System.Drawing.Size(98, 20);
            this.lkpLoteEstoque.StyleController = this.styleController;
            this.lkpLoteEstoque.TabIndex = 7;
            this.lkpLoteEstoque.ToolTip = "Lote de Estoque ligado ao Produto";
            this.lkpLoteEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpLoteEstoque.Visible = false;
            this.lkpLoteEstoque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteEstoque_ButtonClick);
            this.lkpLoteEstoque.Leave += new System.EventHandler(this.lkpLoteEstoque_Leave);
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(83, 70);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(83, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 5;
            // 
            // lblItemQuant
            // 
            this.lblItemQuant.Location = new System.Drawing.Point(15, 74);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 13);
            this.lblItemQuant.TabIndex = 4;
            this.lblItemQuant.Text = "Quantidade :";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(15, 100);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(56, 13);
            this.lblVendedor.TabIndex = 8;
            this.lblVendedor.Text = "Vendedor : ";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(83, 96);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(431, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 9;
            this.lkpVendedor.ToolTip = "Digite o controle ou nome do vendedor ou clique na lupa";
            this.lkpVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lkpCartaoMesa
            // 
            this.lkpCartaoMesa.EditValue = "";
            this.lkpCartaoMesa.Location = new System.Drawing.Point(83, 18);
            this.lkpCartaoMesa.Name = "lkpCartaoMesa";
            this.lkpCartaoMesa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesa.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpCartaoMesa.Size = new System.Drawing.Size(83, 20);
            this.lkpCartaoMesa.StyleController = this.styleController;
            this.lkpCartaoMesa.TabIndex = 1;
            this.lkpCartaoMesa.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesa_ButtonClick);
            this.lkpCartaoMesa.Leave += new System.EventHandler(this.lkpCartaoMesa_Leave);
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(83, 44);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(431, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ToolTip = "Digite o código ou nome do produto ou clique na lupa";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(15, 48);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Produto : ";
            // 
            // lblCartaoMesa
            // 
            this.lblCartaoMesa.Location = new System.Drawing.Point(15, 22);
            this.lblCartaoMesa.Name = "lblCartaoMesa";
            this.lblCartaoMesa.Size = new System.Drawing.Size(32, 13);
            this.lblCartaoMesa.TabIndex = 0;
            this.lblCartaoMesa.Text = "Mesa :";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 130);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(531, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(346, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(436, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsIncluirItemCartaoMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(531, 166);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsIncluirItemCartaoMesa";
            this.Text = "Inclusão Produto";
            this.Shown += new System.EventHandler(this.FormFoodsIncluirItemCartaoMesa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsIncluirItemCartaoMesa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
