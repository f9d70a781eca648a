/*
 * Edits one Inventario record that belongs to a LoteInventario lot. The constructor binds every
 * editor to bsInventarioItens, LoadKey swaps in a stored record, and Save stamps the date, branch
 * handle and user before it inserts or updates. The binding source's DataSource is the state every
 * handler reads and writes, so it must hold an Inventario before any handler runs. The item combo
 * is bound with DataSourceUpdateMode.Never, so a chosen item reaches the record only through
 * lkpItem_Leave. Leaving quantity or unit value recomputes the total, and the Bloco K280 check box
 * decides whether the adjusted quantity can be edited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManItensInventario : FormMan
    {
        #region Propriedades
        /// <summary>
        /// Lot the item belongs to. Save reads it for the branch handle and, on insert, links it to
        /// the record, so the caller must set it before Save runs.
        /// </summary>
        public LoteInventario loteinventario { get; set; }
        #endregion Propriedades


        #region Designer

        private IContainer components = null;

        private LabelControl labelControl1;
        private LabelControl lblInventario;
        private LabelControl labelControl2;
        protected SpinEdit edtQuantidade;
        private LabelControl lblPesoBruto;
        private SpinEdit edtPesoBruto;
        private LabelControl lblValor;
        private SpinEdit edtValorUnit;
        private LabelControl lblPesoLiquido;
        private SpinEdit edtPesoLiquido;
        private LabelControl labelControl3;
        protected SpinEdit edtTotal;
        public BindingSource bsInventarioItens;
        public ComboBoxEdit lkpItem;
        private LabelControl labelControl4;
        private CheckEdit chkPertenceBlocoK280;
        protected SpinEdit edtQuantidadeAjustada;
        private LabelControl labelControl5;
        #endregion Designer

        public FormManItensInventario()
        {
            InitializeComponent();
            // dados inventario
            bsInventarioItens.DataSource = new Inventario();

            edtQuantidade.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "Quantidade"));
            edtQuantidadeAjustada.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "QuantidadeAjustada"));
            edtPesoBruto.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "PesoBruto"));
            edtValorUnit.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "VlrUnitario"));
            edtPesoLiquido.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "PesoLiquido"));
            edtTotal.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "VlrTotal"));
            // This binding only displays: the text is read from the linked item and never written
            // back, because typed text is turned into an Itens object in lkpItem_Leave.
            lkpItem.DataBindings.Add(new Binding("EditValue", bsInventarioItens, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never));
            chkPertenceBlocoK280.DataBindings.Add(new Binding("Checked", bsInventarioItens, "PertenceBlocoK280"));

            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            var inventario = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Inventario>((int)value);
            lblInventario.Text = inventario.LotinvHandle.Handle.ToString();
            // Replacing the DataSource rebinds all editors to the loaded record.
            bsInventarioItens.DataSource = inventario;

            // Opens the adjusted quantity for editing when the loaded record is flagged, since the
            // designer leaves it read-only.
            if (chkPertenceBlocoK280.Checked)
                edtQuantidadeAjustada.ReadOnly = false;

        }

        /// <summary>
        /// Returns true after the write. Failures come out as exceptions rather than as a false
        /// result.
        /// </summary>
        protected override bool Save()
        {
            (bsInventarioItens.DataSource as Inventario).Data = DateTime.Now;
            (bsInventarioItens.DataSource as Inventario).FilHandle = loteinventario.FilHandleI != null ? loteinventario.FilHandleI.Handle : 0;
            (bsInventarioItens.DataSource as Inventario).Usuario = GlobalUsuario.Usuario.Login;


            new EntityManagerBLL().Clear();
            // Handle 0 marks a new record, which gets a generated handle and the lot link before
            // insert. Any other handle is updated in place.
            if ((bsInventarioItens.DataSource as Inventario).Handle == 0)
            {
                try
                {
                    (bsInventarioItens.DataSource as Inventario).Handle = new HandleBLL().GeraHandle("INVENTARIO", 1);
                    (bsInventarioItens.DataSource as Inventario).LotinvHandle = loteinventario;
                    new EntityManagerBLL().InsertAutoTransaction(bsInventarioItens.DataSource as Inventario);
                }
                catch (Exception)
                {
                    (bsInventarioItens.DataSource as Inventario).Handle = 0;
                    // The handle goes back to 0 before rethrowing, so a retried Save takes the
                    // insert path again instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsInventarioItens.DataSource as Inventario, (bsInventarioItens.DataSource as Inventario).Handle);

            return true;
        }

        private void AtualizarTotais()
        {
            // Example: unit value 2.5000 and quantity 4 give 10.00. The result is also written
            // straight into the record.
            edtTotal.EditValue = (decimal)edtValorUnit.EditValue * (decimal)edtQuantidade.EditValue;
            (bsInventarioItens.DataSource as Inventario).VlrTotal = (decimal)edtTotal.EditValue;

        }

        /// <summary>
        /// Both Leave handlers recompute the total, so it is refreshed only when focus leaves
        /// quantity or unit value.
        /// </summary>
        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        private void edtValorUnit_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                var retorno = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao", "");

                // A null result leaves the record unchanged. On a match the text and the item's
                // description, link and group handle and name are copied, with group handle 0 and
                // an empty name when the item has no group.
                if (retorno != null)
                {
                    lkpItem.Text = retorno.Codigo_Descricao;
                    var inventario = (Inventario)bsInventarioItens.DataSource;
                    inventario.Descricao = retorno.Descricao;
                    inventario.IteHandle = retorno;
                    inventario.Gr1Handle = retorno.Gr1Handle != null? retorno.Gr1Handle.Handle:0;
                    inventario.Gr1Nome = retorno.Gr1Handle != null? retorno.Gr1Handle.Nome : "";
                }
            }

        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the glyph button (F5) opens the search. The combo's dropdown button is ignored
            // here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesItens frm = new FormPesItens())
                {
                    frm._filtrarMateriaPrima = true;
                    frm.ShowDialog();
                    // When donotlookup is set no value is taken. Otherwise the selected row's code
                    // becomes the combo text.
                    object retorno = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("codigo");
                    if (retorno != null)
                        lkpItem.Text = (retorno != null) ? retorno.ToString() : string.Empty;
                }
                // Focus returns to the combo so that the next focus change raises lkpItem_Leave,
                // which turns the code into an item.
                lkpItem.Focus();
            }
        }

        private void FormManItensInventario_Shown(object sender, EventArgs e)
        {
            // On insert the lot label shows the handle of the lot passed in. On edit LoadKey has
            // already set it from the record.
            if (Operation == OperationForm.Insert && loteinventario != null)
                lblInventario.Text = loteinventario.Handle.ToString();
        }

        private void chkPertenceBlocoK280_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPertenceBlocoK280.Checked)
                edtQuantidadeAjustada.ReadOnly = false;
            else
            {
                edtQuantidadeAjustada.ReadOnly = true;
                // Clearing both the editor and the record stops an old adjusted quantity from
                // being saved once the flag is off.
                edtQuantidadeAjustada.EditValue = 0;
                (bsInventarioItens.DataSource as Inventario).QuantidadeAjustada = 0;
            }
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: quantity editors use three decimals, unit value four and total two, and
        /// total and adjusted quantity start read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsInventarioItens = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInventario = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblPesoBruto = new DevExpress.XtraEditors.LabelControl();
            this.edtPesoBruto = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValorUnit = new DevExpress.XtraEditors.SpinEdit();
            this.lblPesoLiquido = new DevExpress.XtraEditors.LabelControl();
            this.edtPesoLiquido = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkPertenceBlocoK280 = new DevExpress.XtraEditors.CheckEdit();
            this.edtQuantidadeAjustada = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventarioItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoBruto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPertenceBlocoK280.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeAjustada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(398, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(478, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 165);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(563, 2);
            this.panelControlLinhaBottom.TabIndex = 17;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 167);
            this.panelControlBarra.Size = new System.Drawing.Size(563, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(563, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lote : ";
            // 
            // lblInventario
            // 
            this.lblInventario.Location = new System.Drawing.Point(83, 40);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(4, 13);
            this.lblInventario.TabIndex = 1;
            this.lblInventario.Text = ".";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Quantidade : ";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(83, 84);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N03";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(115, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 5;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // lblPesoBruto
            // 
            this.lblPesoBruto.Location = new System.Drawing.Point(15, 114);
            this.lblPesoBruto.Name = "lblPesoBruto";
            this.lblPesoBruto.Size = new System.Drawing.Size(59, 13);
            this.lblPesoBruto.TabIndex = 10;
            this.lblPesoBruto.Text = "Peso Bruto :";
            // 
            // edtPesoBruto
            // 
            this.edtPesoBruto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoBruto.Location = new System.Drawing.Point(83, 110);
            this.edtPesoBruto.Name = "edtPesoBruto";
            this.edtPesoBruto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtPesoBruto.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoBruto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoBruto.Properties.EditFormat.FormatString = "N03";
            this.edtPesoBruto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoBruto.Properties.Mask.EditMask = "N03";
            this.edtPesoBruto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPesoBruto.Size = new System.Drawing.Size(115, 20);
            this.edtPesoBruto.StyleController = this.styleController;
            this.edtPesoBruto.TabIndex = 11;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(204, 88);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(71, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor Unitário :";
            // 
            // edtValorUnit
            // 
            this.edtValorUnit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorUnit.Location = new System.Drawing.Point(281, 84);
            this.edtValorUnit.Name = "edtValorUnit";
            this.edtValorUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtValorUnit.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorUnit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnit.Properties.EditFormat.FormatString = "N04";
            this.edtValorUnit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnit.Properties.Mask.EditMask = "N04";
            this.edtValorUnit.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorUnit.Size = new System.Drawing.Size(115, 20);
            this.edtValorUnit.StyleController = this.styleController;
            this.edtValorUnit.TabIndex = 7;
            this.edtValorUnit.Leave += new System.EventHandler(this.edtValorUnit_Leave);
            // 
            // lblPesoLiquido
            // 
            this.lblPesoLiquido.Location = new System.Drawing.Point(204, 114);
            this.lblPesoLiquido.Name = "lblPesoLiquido";
            this.lblPesoLiquido.Size = new System.Drawing.Size(66, 13);
            this.lblPesoLiquido.TabIndex = 12;
            this.lblPesoLiquido.Text = "Peso Líquido :";
            // 
            // edtPesoLiquido
            // 
            this.edtPesoLiquido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoLiquido.Location = new System.Drawing.Point(281, 110);
            this.edtPesoLiquido.Name = "edtPesoLiquido";
            this.edtPesoLiquido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtPesoLiquido.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoLiquido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.EditFormat.FormatString = "N03";
            this.edtPesoLiquido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.Mask.EditMask = "N03";
            this.edtPesoLiquido.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPesoLiquido.Size = new System.Drawing.Size(115, 20);
            this.edtPesoLiquido.StyleController = this.styleController;
            this.edtPesoLiquido.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(402, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Total : ";
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(439, 84);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotal.Properties.Appearance.Options.UseFont = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(110, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 9;
            this.edtTotal.TabStop = false;
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(83, 59);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(469, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Item :";
            // 
            // chkPertenceBlocoK280
            // 
            this.chkPertenceBlocoK280.Location = new System.Drawing.Point(12, 137);
            this.chkPertenceBlocoK280.Name = "chkPertenceBlocoK280";
            this.chkPertenceBlocoK280.Properties.Caption = "Bloco K280";
            this.chkPertenceBlocoK280.Size = new System.Drawing.Size(147, 19);
            this.chkPertenceBlocoK280.StyleController = this.styleController;
            this.chkPertenceBlocoK280.TabIndex = 14;
            this.chkPertenceBlocoK280.CheckedChanged += new System.EventHandler(this.chkPertenceBlocoK280_CheckedChanged);
            // 
            // edtQuantidadeAjustada
            // 
            this.edtQuantidadeAjustada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeAjustada.Location = new System.Drawing.Point(281, 136);
            this.edtQuantidadeAjustada.Name = "edtQuantidadeAjustada";
            this.edtQuantidadeAjustada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadeAjustada.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadeAjustada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtQuantidadeAjustada.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidadeAjustada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAjustada.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidadeAjustada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAjustada.Properties.Mask.EditMask = "N03";
            this.edtQuantidadeAjustada.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidadeAjustada.Properties.ReadOnly = true;
            this.edtQuantidadeAjustada.Size = new System.Drawing.Size(115, 20);
            this.edtQuantidadeAjustada.StyleController = this.styleController;
            this.edtQuantidadeAjustada.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(197, 139);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Qtd. Ajustada : ";
            // 
            // FormManItensInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(563, 203);
            this.Controls.Add(this.edtQuantidadeAjustada);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.chkPertenceBlocoK280);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtTotal);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtPesoLiquido);
            this.Controls.Add(this.lblPesoLiquido);
            this.Controls.Add(this.edtValorUnit);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtPesoBruto);
            this.Controls.Add(this.lblPesoBruto);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblInventario);
            this.Controls.Add(this.labelControl2);
            this.Name = "FormManItensInventario";
            this.nameForm = "FormMan";
            this.Text = "Itens Inventário";
            this.Shown += new System.EventHandler(this.FormManItensInventario_Shown);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lblInventario, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblPesoBruto, 0);
            this.Controls.SetChildIndex(this.edtPesoBruto, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValorUnit, 0);
            this.Controls.SetChildIndex(this.lblPesoLiquido, 0);
            this.Controls.SetChildIndex(this.edtPesoLiquido, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtTotal, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.chkPertenceBlocoK280, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.edtQuantidadeAjustada, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventarioItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoBruto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPertenceBlocoK280.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeAjustada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer
    }
}
