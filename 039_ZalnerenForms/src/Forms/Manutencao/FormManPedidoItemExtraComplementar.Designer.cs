using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedidoItemExtraComplementar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblDtEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtDtEntrega = new DevExpress.XtraEditors.DateEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblItemDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblItemComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtItemComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblDescLonga = new DevExpress.XtraEditors.LabelControl();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.bsIteExtraComp = new System.Windows.Forms.BindingSource();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.lblIteCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtIteCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtDescLonga = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIteExtraComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(429, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(509, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 468);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(594, 2);
            this.panelControlLinhaBottom.TabIndex = 25;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 470);
            this.panelControlBarra.Size = new System.Drawing.Size(594, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(594, 28);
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
            // lblDtEntrega
            // 
            this.lblDtEntrega.Location = new System.Drawing.Point(12, 44);
            this.lblDtEntrega.Name = "lblDtEntrega";
            this.lblDtEntrega.Size = new System.Drawing.Size(30, 13);
            this.lblDtEntrega.TabIndex = 0;
            this.lblDtEntrega.Text = "Data :";
            // 
            // edtDtEntrega
            // 
            this.edtDtEntrega.CausesValidation = false;
            this.edtDtEntrega.EditValue = null;
            this.edtDtEntrega.Location = new System.Drawing.Point(90, 41);
            this.edtDtEntrega.Name = "edtDtEntrega";
            this.edtDtEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEntrega.Size = new System.Drawing.Size(98, 20);
            this.edtDtEntrega.StyleController = this.styleController;
            this.edtDtEntrega.TabIndex = 1;
            this.edtDtEntrega.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtEntrega_ParseEditValue);
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(90, 65);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(486, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 69);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Item : ";
            // 
            // lblItemDescricao
            // 
            this.lblItemDescricao.Location = new System.Drawing.Point(12, 93);
            this.lblItemDescricao.Name = "lblItemDescricao";
            this.lblItemDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblItemDescricao.TabIndex = 4;
            this.lblItemDescricao.Text = "Descrição : ";
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.Location = new System.Drawing.Point(90, 89);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescricao.Properties.MaxLength = 100;
            this.edtItemDescricao.Size = new System.Drawing.Size(486, 20);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 5;
            this.edtItemDescricao.TabStop = false;
            // 
            // lblItemComplemento
            // 
            this.lblItemComplemento.Location = new System.Drawing.Point(12, 117);
            this.lblItemComplemento.Name = "lblItemComplemento";
            this.lblItemComplemento.Size = new System.Drawing.Size(75, 13);
            this.lblItemComplemento.TabIndex = 6;
            this.lblItemComplemento.Text = "Complemento : ";
            // 
            // edtItemComplemento
            // 
            this.edtItemComplemento.Location = new System.Drawing.Point(90, 113);
            this.edtItemComplemento.Name = "edtItemComplemento";
            this.edtItemComplemento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemComplemento.Properties.MaxLength = 35;
            this.edtItemComplemento.Size = new System.Drawing.Size(486, 20);
            this.edtItemComplemento.StyleController = this.styleController;
            this.edtItemComplemento.TabIndex = 7;
            // 
            // lblDescLonga
            // 
            this.lblDescLonga.Location = new System.Drawing.Point(12, 201);
            this.lblDescLonga.Name = "lblDescLonga";
            this.lblDescLonga.Size = new System.Drawing.Size(69, 13);
            this.lblDescLonga.TabIndex = 8;
            this.lblDescLonga.Text = "Desc. Longa : ";
            // 
            // lblItemQuant
            // 
            this.lblItemQuant.Location = new System.Drawing.Point(12, 285);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 13);
            this.lblItemQuant.TabIndex = 10;
            this.lblItemQuant.Text = "Quantidade :";
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(90, 281);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N02";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(110, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 11;
            this.edtItemQuant.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(259, 281);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N04";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtItemValor.Size = new System.Drawing.Size(110, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 13;
            this.edtItemValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(222, 285);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 12;
            this.lblValor.Text = "Valor :";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 309);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 16;
            this.lblTotal.Text = "Total :";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(90, 305);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(110, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 17;
            this.edtItemTotal.TabStop = false;
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(90, 330);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs.Properties.MaxLength = 180;
            this.edtObs.Size = new System.Drawing.Size(486, 125);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 19;
            this.edtObs.Enter += new System.EventHandler(this.edtObs_Enter);
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(12, 386);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 18;
            this.lblObs.Text = "Observação :";
            // 
            // lblIteCustoValor
            // 
            this.lblIteCustoValor.Location = new System.Drawing.Point(393, 285);
            this.lblIteCustoValor.Name = "lblIteCustoValor";
            this.lblIteCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblIteCustoValor.TabIndex = 14;
            this.lblIteCustoValor.Text = "Último Custo :";
            // 
            // edtIteCustoValor
            // 
            this.edtIteCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIteCustoValor.Location = new System.Drawing.Point(466, 281);
            this.edtIteCustoValor.Name = "edtIteCustoValor";
            this.edtIteCustoValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteCustoValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtIteCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.Mask.EditMask = "N04";
            this.edtIteCustoValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteCustoValor.Size = new System.Drawing.Size(110, 20);
            this.edtIteCustoValor.StyleController = this.styleController;
            this.edtIteCustoValor.TabIndex = 15;
            this.edtIteCustoValor.Validated += new System.EventHandler(this.edtIteCustoValor_Validated);
            // 
            // edtDescLonga
            // 
            this.edtDescLonga.Location = new System.Drawing.Point(90, 139);
            this.edtDescLonga.Name = "edtDescLonga";
            this.edtDescLonga.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga.Properties.MaxLength = 2000;
            this.edtDescLonga.Size = new System.Drawing.Size(486, 136);
            this.edtDescLonga.StyleController = this.styleController;
            this.edtDescLonga.TabIndex = 9;
            // 
            // FormManPedidoItemExtraComplementar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(594, 506);
            this.Controls.Add(this.edtDescLonga);
            this.Controls.Add(this.lblIteCustoValor);
            this.Controls.Add(this.edtIteCustoValor);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.edtItemTotal);
            this.Controls.Add(this.edtItemValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtItemQuant);
            this.Controls.Add(this.lblItemQuant);
            this.Controls.Add(this.lblDescLonga);
            this.Controls.Add(this.edtItemComplemento);
            this.Controls.Add(this.lblItemComplemento);
            this.Controls.Add(this.edtItemDescricao);
            this.Controls.Add(this.lblItemDescricao);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.edtDtEntrega);
            this.Controls.Add(this.lblDtEntrega);
            this.Name = "FormManPedidoItemExtraComplementar";
            this.nameForm = "FormMan";
            this.Text = "Lançamentos - Produtos / Despesas não orçadas";
            this.Shown += new System.EventHandler(this.FormManPedidoItemExtraComplementar_Shown);
            this.Controls.SetChildIndex(this.lblDtEntrega, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDtEntrega, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblItemDescricao, 0);
            this.Controls.SetChildIndex(this.edtItemDescricao, 0);
            this.Controls.SetChildIndex(this.lblItemComplemento, 0);
            this.Controls.SetChildIndex(this.edtItemComplemento, 0);
            this.Controls.SetChildIndex(this.lblDescLonga, 0);
            this.Controls.SetChildIndex(this.lblItemQuant, 0);
            this.Controls.SetChildIndex(this.edtItemQuant, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtItemValor, 0);
            this.Controls.SetChildIndex(this.edtItemTotal, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            this.Controls.SetChildIndex(this.lblObs, 0);
            this.Controls.SetChildIndex(this.edtIteCustoValor, 0);
            this.Controls.SetChildIndex(this.lblIteCustoValor, 0);
            this.Controls.SetChildIndex(this.edtDescLonga, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIteExtraComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
