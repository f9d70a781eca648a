/*
 * Sets up the header's date, number and branch editors and the bottom panel of service and product
 * totals, giving each editor its layout, numeric format and event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Componentes;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        /// <summary>
        /// Percent discount editors are capped at 100, read-only totals are left out of the tab
        /// order, and editable amounts hook Leave handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // cbbPreco
            // 
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(64, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 23;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(432, 36);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Size = new System.Drawing.Size(80, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 13;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(392, 40);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 12;
            this.lblData.Text = "Data :";
            // 
            // edtDtDigitacao
            // 
            this.edtDtDigitacao.CausesValidation = false;
            this.edtDtDigitacao.EditValue = null;
            this.edtDtDigitacao.Location = new System.Drawing.Point(641, 151);
            this.edtDtDigitacao.Name = "edtDtDigitacao";
            this.edtDtDigitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtDigitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtDigitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDtDigitacao.Size = new System.Drawing.Size(120, 20);
            this.edtDtDigitacao.StyleController = this.styleController;
            this.edtDtDigitacao.TabIndex = 51;
            this.edtDtDigitacao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtDigitacao_ParseEditValue);
            // 
            // lblDtDigitacao
            // 
            this.lblDtDigitacao.Location = new System.Drawing.Point(580, 155);
            this.lblDtDigitacao.Name = "lblDtDigitacao";
            this.lblDtDigitacao.Size = new System.Drawing.Size(51, 13);
            this.lblDtDigitacao.TabIndex = 50;
            this.lblDtDigitacao.Text = "Digitação :";
            // 
            // edtDtEmissao
            // 
            this.edtDtEmissao.CausesValidation = false;
            this.edtDtEmissao.EditValue = null;
            this.edtDtEmissao.Location = new System.Drawing.Point(566, 36);
            this.edtDtEmissao.Name = "edtDtEmissao";
            this.edtDtEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDtEmissao.Size = new System.Drawing.Size(80, 20);
            this.edtDtEmissao.StyleController = this.styleController;
            this.edtDtEmissao.TabIndex = 15;
            this.edtDtEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtEmissao_ParseEditValue);
            this.edtDtEmissao.Leave += new System.EventHandler(this.edtDtEmissao_Leave);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(652, 40);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(41, 13);
            this.lblNumero.TabIndex = 16;
            this.lblNumero.Text = "Número:";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(697, 36);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 9;
            this.edtNumero.Size = new System.Drawing.Size(64, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 17;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            this.edtNumero.Leave += new System.EventHandler(this.edtNumero_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(7, 40);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNota.TabIndex = 10;
            this.lblTipoNota.Text = "Tipo Nota :";
            // 
            // lblOS
            // 
            this.lblOS.Location = new System.Drawing.Point(152, 17);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(39, 13);
            this.lblOS.TabIndex = 2;
            this.lblOS.Text = "N. OS. :";
            // 
            // edtOS
            // 
            this.edtOS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOS.Location = new System.Drawing.Point(196, 13);
            this.edtOS.Name = "edtOS";
            this.edtOS.Properties.IsFloatValue = false;
            this.edtOS.Properties.Mask.EditMask = "N00";
            this.edtOS.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtOS.Properties.ReadOnly = true;
            this.edtOS.Size = new System.Drawing.Size(83, 20);
            this.edtOS.StyleController = this.styleController;
            this.edtOS.TabIndex = 3;
            this.edtOS.TabStop = false;
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(7, 17);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(48, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle :";
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(63, 13);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.MaxLength = 3;
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(83, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(328, 13);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(433, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 5;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(294, 17);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 4;
            this.lblFilial.Text = "Filial :";
            // 
            // pnlTotais
            // 
            this.pnlTotais.Controls.Add(this.gpbTroco);
            this.pnlTotais.Controls.Add(this.edtTotalItens);
            this.pnlTotais.Controls.Add(this.lblTotalItens);
            this.pnlTotais.Controls.Add(this.gpbNotaReferenciada);
            this.pnlTotais.Controls.Add(this.gpbTotaisServicos);
            this.pnlTotais.Controls.Add(this.gpbTotaisProdutos);
            this.pnlTotais.Controls.Add(this.gpbServProd);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotais.Location = new System.Drawing.Point(0, 316);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(788, 161);
            this.pnlTotais.TabIndex = 10039;
            // 
            // gpbTroco
            // 
            this.gpbTroco.Controls.Add(this.lblValorTroco);
            this.gpbTroco.Controls.Add(this.edtValorTroco);
            this.gpbTroco.Location = new System.Drawing.Point(569, 118);
            this.gpbTroco.Name = "gpbTroco";
            this.gpbTroco.Size = new System.Drawing.Size(204, 38);
            this.gpbTroco.TabIndex = 6;
            this.gpbTroco.TabStop = false;
            // 
            // lblValorTroco
            // 
            this.lblValorTroco.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTroco.Appearance.Options.UseBackColor = true;
            this.lblValorTroco.Location = new System.Drawing.Point(11, 17);
            this.lblValorTroco.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValorTroco.Name = "lblValorTroco";
            this.lblValorTroco.Size = new System.Drawing.Size(34, 13);
            this.lblValorTroco.TabIndex = 22;
            this.lblValorTroco.Text = "Troco :";
            // 
            // edtValorTroco
            // 
            this.edtValorTroco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorTroco.Location = new System.Drawing.Point(83, 13);
            this.edtValorTroco.Name = "edtValorTroco";
            this.edtValorTroco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorTroco.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorTroco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.EditFormat.FormatString = "N02";
            this.edtValorTroco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.Mask.EditMask = "N02";
            this.edtValorTroco.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorTroco.Properties.ReadOnly = true;
            this.edtValorTroco.Size = new System.Drawing.Size(115, 20);
            this.edtValorTroco.StyleController = this.styleController;
            this.edtValorTroco.TabIndex = 23;
            this.edtValorTroco.TabStop = false;
            // 
            // edtTotalItens
            // 
            this.edtTotalItens.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalItens.Location = new System.Drawing.Point(130, 9);
            this.edtTotalItens.Name = "edtTotalItens";
            this.edtTotalItens.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalItens.Properties.Appearance.Options.UseFont = true;
            this.edtTotalItens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotalItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.Mask.EditMask = "N02";
            this.edtTotalItens.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalItens.Properties.ReadOnly = true;
            this.edtTotalItens.Size = new System.Drawing.Size(135, 20);
            this.edtTotalItens.StyleController = this.styleController;
            this.edtTotalItens.TabIndex = 1;
            this.edtTotalItens.TabStop = false;
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItens.Appearance.Options.UseFont = true;
            this.lblTotalItens.Location = new System.Drawing.Point(11, 8);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Size = new System.Drawing.Size(108, 18);
            this.lblTotalItens.TabIndex = 0;
            this.lblTotalItens.Text = "Total de Itens:";
            // 
            // gpbNotaReferenciada
            // 
            this.gpbNotaReferenciada.Controls.Add(this.lkpNtaReferenciada);
            this.gpbNotaReferenciada.Controls.Add(this.lblNtaReferenc);
            this.gpbNotaReferenciada.Location = new System.Drawing.Point(7, 116);
            this.gpbNotaReferenciada.Name = "gpbNotaReferenciada";
            this.gpbNotaReferenciada.Size = new System.Drawing.Size(264, 40);
            this.gpbNotaReferenciada.TabIndex = 4;
            this.gpbNotaReferenciada.TabStop = false;
            // 
            // lkpNtaReferenciada
            // 
            this.lkpNtaReferenciada.Location = new System.Drawing.Point(105, 14);
            this.lkpNtaReferenciada.Name = "lkpNtaReferenciada";
            this.lkpNtaReferenciada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpNtaReferenciada.Size = new System.Drawing.Size(153, 20);
            this.lkpNtaReferenciada.StyleController = this.styleController;
            this.lkpNtaReferenciada.TabIndex = 10041;
            this.lkpNtaReferenciada.ToolTip = "Informar a nota a ser referenciada";
            this.lkpNtaReferenciada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpNtaReferenciada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNtaReferenciada_ButtonClick);
            this.lkpNtaReferenciada.Leave += new System.EventHandler(this.lkpNtaReferenciada_Leave);
            // 
            // lblNtaReferenc
            // 
            this.lblNtaReferenc.Location = new System.Drawing.Point(7, 17);
            this.lblNtaReferenc.Name = "lblNtaReferenc";
            this.lblNtaReferenc.Size = new System.Drawing.Size(94, 13);
            this.lblNtaReferenc.TabIndex = 10040;
            this.lblNtaReferenc.Text = "Nota Referenciada:";
            // 
            // gpbTotaisServicos
            // 
            this.gpbTotaisServicos.Controls.Add(this.labelControl1);
            this.gpbTotaisServicos.Controls.Add(this.edtServDescontoPerc);
            this.gpbTotaisServicos.Controls.Add(this.edtServDesconto);
            this.gpbTotaisServicos.Controls.Add(this.edtServTotal);
            this.gpbTotaisServicos.Controls.Add(this.edtServSubtotal);
            this.gpbTotaisServicos.Controls.Add(this.lblServDesconto);
            this.gpbTotaisServicos.Controls.Add(this.labelControl4);
            this.gpbTotaisServicos.Controls.Add(this.lblServSubtotal);
            this.gpbTotaisServicos.Location = new System.Drawing.Point(7, 29);
            this.gpbTotaisServicos.Name = "gpbTotaisServicos";
            this.gpbTotaisServicos.Size = new System.Drawing.Size(264, 88);
            this.gpbTotaisServicos.TabIndex = 3;
            this.gpbTotaisServicos.TabStop = false;
            this.gpbTotaisServicos.Text = "Serviços";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(128, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "%";
            // 
            // edtServDescontoPerc
            // 
            this.edtServDescontoPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServDescontoPerc.Location = new System.Drawing.Point(63, 38);
            this.edtServDescontoPerc.Name = "edtServDescontoPerc";
            this.edtServDescontoPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtServDescontoPerc.Properties.DisplayFormat.FormatString = "N02";
            this.edtServDescontoPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServDescontoPerc.Properties.EditFormat.FormatString = "N02";
            this.edtServDescontoPerc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServDescontoPerc.Properties.Mask.EditMask = "N02";
            this.edtServDescontoPerc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtServDescontoPerc.Size = new System.Drawing.Size(58, 20);
            this.edtServDescontoPerc.StyleController = this.styleController;
            this.edtServDescontoPerc.TabIndex = 4;
            this.edtServDescontoPerc.Leave += new System.EventHandler(this.edtServDescontoPerc_Leave);
            // 
            // edtServDesconto
            // 
            this.edtServDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServDesconto.Location = new System.Drawing.Point(143, 38);
            this.edtServDesconto.Name = "edtServDesconto";
            this.edtServDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtServDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtServDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtServDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServDesconto.Properties.Mask.EditMask = "N02";
            this.edtServDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtServDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtServDesconto.StyleController = this.styleController;
            this.edtServDesconto.TabIndex = 6;
            this.edtServDesconto.Leave += new System.EventHandler(this.edtServDesconto_Leave);
            // 
            // edtServTotal
            // 
            this.edtServTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServTotal.Location = new System.Drawing.Point(143, 62);
            this.edtServTotal.Name = "edtServTotal";
            this.edtServTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtServTotal.Properties.Appearance.Options.UseFont = true;
            this.edtServTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtServTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtServTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServTotal.Properties.EditFormat.FormatString = "N02";
            this.edtServTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServTotal.Properties.Mask.EditMask = "N02";
            this.edtServTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtServTotal.Properties.ReadOnly = true;
            this.edtServTotal.Size = new System.Drawing.Size(115, 20);
            this.edtServTotal.StyleController = this.styleController;
            this.edtServTotal.TabIndex = 8;
            this.edtServTotal.TabStop = false;
            // 
            // edtServSubtotal
            // 
            this.edtServSubtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServSubtotal.Location = new System.Drawing.Point(143, 14);
            this.edtServSubtotal.Name = "edtServSubtotal";
            this.edtServSubtotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtServSubtotal.Properties.Appearance.Options.UseFont = true;
            this.edtServSubtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtServSubtotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtServSubtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServSubtotal.Properties.EditFormat.FormatString = "N02";
            this.edtServSubtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServSubtotal.Properties.Mask.EditMask = "N02";
            this.edtServSubtotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtServSubtotal.Properties.ReadOnly = true;
            this.edtServSubtotal.Size = new System.Drawing.Size(115, 20);
            this.edtServSubtotal.StyleController = this.styleController;
            this.edtServSubtotal.TabIndex = 2;
            this.edtServSubtotal.TabStop = false;
            // 
            // lblServDesconto
            // 
            this.lblServDesconto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServDesconto.Appearance.Options.UseBackColor = true;
            this.lblServDesconto.Location = new System.Drawing.Point(7, 42);
            this.lblServDesconto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServDesconto.Name = "lblServDesconto";
            this.lblServDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblServDesconto.TabIndex = 3;
            this.lblServDesconto.Text = "Desconto :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Total :";
            // 
            // lblServSubtotal
            // 
            this.lblServSubtotal.Location = new System.Drawing.Point(7, 17);
            this.lblServSubtotal.Name = "lblServSubtotal";
            this.lblServSubtotal.Size = new System.Drawing.Size(53, 13);
            this.lblServSubtotal.TabIndex = 1;
            this.lblServSubtotal.Text = "Sub-Total :";
            // 
            // gpbTotaisProdutos
            // 
            this.gpbTotaisProdutos.Controls.Add(this.lblProdIcmsRetido);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdIcmsRetido);
            this.gpbTotaisProdutos.Controls.Add(this.lblValorOutros);
            this.gpbTotaisProdutos.Controls.Add(this.edtValorOutros);
            this.gpbTotaisProdutos.Controls.Add(this.lblProdDescontoPerc);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdDescontoPerc);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdDesconto);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdAcrescimo);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdTotal);
            this.gpbTotaisProdutos.Controls.Add(this.edtProdSubTotal);
            this.gpbTotaisProdutos.Controls.Add(this.lblProdDesconto);
            this.gpbTotaisProdutos.Controls.Add(this.lblProdTotal);
            this.gpbTotaisProdutos.Controls.Add(this.lblProdAcrescimo);
            this.gpbTotaisProdutos.Controls.Add(this.lblProdSubTotal);
            this.gpbTotaisProdutos.Location = new System.Drawing.Point(277, 2);
            this.gpbTotaisProdutos.Name = "gpbTotaisProdutos";
            this.gpbTotaisProdutos.Size = new System.Drawing.Size(280, 154);
            this.gpbTotaisProdutos.TabIndex = 2;
            this.gpbTotaisProdutos.TabStop = false;
            this.gpbTotaisProdutos.Text = "Produtos";
            // 
            // lblProdIcmsRetido
            // 
            this.lblProdIcmsRetido.Location = new System.Drawing.Point(6, 40);
            this.lblProdIcmsRetido.Name = "lblProdIcmsRetido";
            this.lblProdIcmsRetido.Size = new System.Drawing.Size(63, 13);
            this.lblProdIcmsRetido.TabIndex = 2;
            this.lblProdIcmsRetido.Text = "Icms Retido :";
            // 
            // edtProdIcmsRetido
            // 
            this.edtProdIcmsRetido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdIcmsRetido.Location = new System.Drawing.Point(157, 37);
            this.edtProdIcmsRetido.Name = "edtProdIcmsRetido";
            this.edtProdIcmsRetido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtProdIcmsRetido.Properties.Appearance.Options.UseFont = true;
            this.edtProdIcmsRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdIcmsRetido.Properties.EditFormat.FormatString = "N02";
            this.edtProdIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdIcmsRetido.Properties.Mask.EditMask = "N02";
            this.edtProdIcmsRetido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtProdIcmsRetido.Properties.ReadOnly = true;
            this.edtProdIcmsRetido.Size = new System.Drawing.Size(115, 20);
            this.edtProdIcmsRetido.StyleController = this.styleController;
            this.edtProdIcmsRetido.TabIndex = 3;
            this.edtProdIcmsRetido.TabStop = false;
            // 
            // lblValorOutros
            // 
            this.lblValorOutros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValorOutros.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblValorOutros.Appearance.Options.UseBackColor = true;
            this.lblValorOutros.Location = new System.Drawing.Point(7, 110);
            this.lblValorOutros.Name = "lblValorOutros";
            this.lblValorOutros.Size = new System.Drawing.Size(96, 13);
            this.lblValorOutros.TabIndex = 15;
            this.lblValorOutros.Text = "Outros Acréscimos :";
            // 
            // edtValorOutros
            // 
            this.edtValorOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorOutros.Location = new System.Drawing.Point(157, 106);
            this.edtValorOutros.Name = "edtValorOutros";
            this.edtValorOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorOutros.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.EditFormat.FormatString = "N02";
            this.edtValorOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.Mask.EditMask = "N02";
            this.edtValorOutros.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorOutros.Size = new System.Drawing.Size(115, 20);
            this.edtValorOutros.StyleController = this.styleController;
            this.edtValorOutros.TabIndex = 16;
            this.edtValorOutros.Leave += new System.EventHandler(this.edtValorOutros_Leave);
            // 
            // lblProdDescontoPerc
            // 
            this.lblProdDescontoPerc.Location = new System.Drawing.Point(132, 64);
            this.lblProdDescontoPerc.Name = "lblProdDescontoPerc";
            this.lblProdDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblProdDescontoPerc.TabIndex = 6;
            this.lblProdDescontoPerc.Text = "%";
            // 
            // edtProdDescontoPerc
            // 
            this.edtProdDescontoPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdDescontoPerc.Location = new System.Drawing.Point(68, 60);
            this.edtProdDescontoPerc.Name = "edtProdDescontoPerc";
            this.edtProdDescontoPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdDescontoPerc.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdDescontoPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdDescontoPerc.Properties.EditFormat.FormatString = "N02";
            this.edtProdDescontoPerc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdDescontoPerc.Properties.Mask.EditMask = "N02";
            this.edtProdDescontoPerc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtProdDescontoPerc.Size = new System.Drawing.Size(58, 20);
            this.edtProdDescontoPerc.StyleController = this.styleController;
            this.edtProdDescontoPerc.TabIndex = 5;
            this.edtProdDescontoPerc.Leave += new System.EventHandler(this.edtProdDescontoPerc_Leave);
            // 
            // edtProdDesconto
            // 
            this.edtProdDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdDesconto.Location = new System.Drawing.Point(157, 60);
            this.edtProdDesconto.Name = "edtProdDesconto";
            this.edtProdDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtProdDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdDesconto.Properties.Mask.EditMask = "N02";
            this.edtProdDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtProdDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtProdDesconto.StyleController = this.styleController;
            this.edtProdDesconto.TabIndex = 7;
            this.edtProdDesconto.Leave += new System.EventHandler(this.edtProdDesconto_Leave);
            // 
            // edtProdAcrescimo
            // 
            this.edtProdAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdAcrescimo.Location = new System.Drawing.Point(157, 83);
            this.edtProdAcrescimo.Name = "edtProdAcrescimo";
            this.edtProdAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtProdAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtProdAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtProdAcrescimo.Size = new System.Drawing.Size(115, 20);
            this.edtProdAcrescimo.StyleController = this.styleController;
            this.edtProdAcrescimo.TabIndex = 11;
            this.edtProdAcrescimo.Leave += new System.EventHandler(this.edtProdAcrescimo_Leave);
            // 
            // edtProdTotal
            // 
            this.edtProdTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdTotal.Location = new System.Drawing.Point(157, 129);
            this.edtProdTotal.Name = "edtProdTotal";
            this.edtProdTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtProdTotal.Properties.Appearance.Options.UseFont = true;
        }
    }
}
