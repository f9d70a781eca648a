/*
 * Sets layout, lookup buttons, F5 and Delete shortcuts, tab order and event handlers for the
 * transport note form's editors.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Help;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// chkLota starts unchecked because its EditValue true is the unchecked value, so checking
        /// it stores false.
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            
this.lkpPesRecebedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesRecebedor.Size = new System.Drawing.Size(300, 20);
            this.lkpPesRecebedor.StyleController = this.styleController;
            this.lkpPesRecebedor.TabIndex = 59;
            this.lkpPesRecebedor.ToolTip = "Busca por Código ou Nome";
            this.lkpPesRecebedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesRecebedor_ButtonClick);
            this.lkpPesRecebedor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPesRecebedor_EditValueChanging);
            this.lkpPesRecebedor.Leave += new System.EventHandler(lkpPesRecebedor_Leave);
            // 
            // lblPesExpedidor
            // 
            this.lblPesExpedidor.Location = new System.Drawing.Point(7, 233);
            this.lblPesExpedidor.Name = "lblPesExpedidor";
            this.lblPesExpedidor.Size = new System.Drawing.Size(55, 13);
            this.lblPesExpedidor.TabIndex = 54;
            this.lblPesExpedidor.Text = "Expedidor :";
            // 
            // lkpPesExpedidor
            // 
            this.lkpPesExpedidor.Location = new System.Drawing.Point(80, 229);
            this.lkpPesExpedidor.Name = "lkpPesExpedidor";
            this.lkpPesExpedidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesExpedidor.Size = new System.Drawing.Size(300, 20);
            this.lkpPesExpedidor.StyleController = this.styleController;
            this.lkpPesExpedidor.TabIndex = 55;
            this.lkpPesExpedidor.ToolTip = "Busca por Código ou Nome";
            this.lkpPesExpedidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesExpedidor_ButtonClick);
            this.lkpPesExpedidor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPesExpedidor_EditValueChanging);
            this.lkpPesExpedidor.Leave += new System.EventHandler(lkpPesExpedidor_Leave);
            // 
            // lkpCidHandleFim
            // 
            this.lkpCidHandleFim.Location = new System.Drawing.Point(463, 205);
            this.lkpCidHandleFim.Name = "lkpCidHandleFim";
            this.lkpCidHandleFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidHandleFim.Size = new System.Drawing.Size(310, 20);
            this.lkpCidHandleFim.StyleController = this.styleController;
            this.lkpCidHandleFim.TabIndex = 53;
            this.lkpCidHandleFim.ToolTip = "Busca por Código ou Nome";
            this.lkpCidHandleFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCidHandleFim_ButtonClick);
            this.lkpCidHandleFim.Leave += new System.EventHandler(lkpCidHandleFim_Leave);
            // 
            // lkpCidHandleIni
            // 
            this.lkpCidHandleIni.Location = new System.Drawing.Point(463, 181);
            this.lkpCidHandleIni.Name = "lkpCidHandleIni";
            this.lkpCidHandleIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidHandleIni.Size = new System.Drawing.Size(310, 20);
            this.lkpCidHandleIni.StyleController = this.styleController;
            this.lkpCidHandleIni.TabIndex = 49;
            this.lkpCidHandleIni.ToolTip = "Busca por Código ou Nome";
            this.lkpCidHandleIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCidHandleIni_ButtonClick);
            this.lkpCidHandleIni.Leave += new System.EventHandler(lkpCidHandleIni_Leave);
            // 
            // lkpCidHandleEnv
            // 
            this.lkpCidHandleEnv.Location = new System.Drawing.Point(463, 157);
            this.lkpCidHandleEnv.Name = "lkpCidHandleEnv";
            this.lkpCidHandleEnv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidHandleEnv.Size = new System.Drawing.Size(310, 20);
            this.lkpCidHandleEnv.StyleController = this.styleController;
            this.lkpCidHandleEnv.TabIndex = 45;
            this.lkpCidHandleEnv.ToolTip = "Busca por Código ou Nome";
            this.lkpCidHandleEnv.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCidHandleEnv_ButtonClick);
            this.lkpCidHandleEnv.Leave += new System.EventHandler(lkpCidHandleEnv_Leave);
            // 
            // chkLota
            // 
            this.chkLota.EditValue = true;
            this.chkLota.Location = new System.Drawing.Point(316, 278);
            this.chkLota.Name = "chkLota";
            this.chkLota.Properties.Caption = "Indicador de Lotação";
            this.chkLota.Properties.ValueChecked = false;
            this.chkLota.Properties.ValueUnchecked = true;
            this.chkLota.Size = new System.Drawing.Size(126, 19);
            this.chkLota.StyleController = this.styleController;
            this.chkLota.TabIndex = 66;
            // 
            // lblCiot
            // 
            this.lblCiot.Location = new System.Drawing.Point(178, 281);
            this.lblCiot.Name = "lblCiot";
            this.lblCiot.Size = new System.Drawing.Size(32, 13);
            this.lblCiot.TabIndex = 64;
            this.lblCiot.Text = "CIOT :";
            // 
            // edtCiot
            // 
            this.edtCiot.Location = new System.Drawing.Point(216, 277);
            this.edtCiot.Name = "edtCiot";
            this.edtCiot.Properties.MaxLength = 12;
            this.edtCiot.Size = new System.Drawing.Size(91, 20);
            this.edtCiot.StyleController = this.styleController;
            this.edtCiot.TabIndex = 65;
            // 
            // edtDPrev
            // 
            this.edtDPrev.CausesValidation = false;
            this.edtDPrev.EditValue = null;
            this.edtDPrev.Location = new System.Drawing.Point(463, 37);
            this.edtDPrev.Name = "edtDPrev";
            this.edtDPrev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDPrev.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDPrev.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDPrev.Size = new System.Drawing.Size(81, 20);
            this.edtDPrev.StyleController = this.styleController;
            this.edtDPrev.TabIndex = 11;
            this.edtDPrev.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDPrev_ParseEditValue);
            // 
            // lblDPrev
            // 
            this.lblDPrev.Location = new System.Drawing.Point(386, 41);
            this.lblDPrev.Name = "lblDPrev";
            this.lblDPrev.Size = new System.Drawing.Size(71, 13);
            this.lblDPrev.TabIndex = 10;
            this.lblDPrev.Text = "Prev.Entrega :";
            // 
            // edtHrEmissao
            // 
            this.edtHrEmissao.CausesValidation = false;
            this.edtHrEmissao.EditValue = null;
            this.edtHrEmissao.Location = new System.Drawing.Point(720, 13);
            this.edtHrEmissao.Name = "edtHrEmissao";
            this.edtHrEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus,"",  -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),serializableAppearanceObject21,serializableAppearanceObject22,serializableAppearanceObject23,serializableAppearanceObject24,"",null,null,DevExpress.Utils.ToolTipAnchor.Default )});
            this.edtHrEmissao.Size = new System.Drawing.Size(53, 20);
            this.edtHrEmissao.StyleController = this.styleController;
            this.edtHrEmissao.TabIndex = 7;
            this.edtHrEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHrEmissao_ParseEditValue);
            // 
            // lblHrEmissao
            // 
            this.lblHrEmissao.Location = new System.Drawing.Point(685, 17);
            this.lblHrEmissao.Name = "lblHrEmissao";
            this.lblHrEmissao.Size = new System.Drawing.Size(30, 13);
            this.lblHrEmissao.TabIndex = 6;
            this.lblHrEmissao.Text = "Hora :";
            // 
            // edtDtEmissao
            // 
            this.edtDtEmissao.CausesValidation = false;
            this.edtDtEmissao.EditValue = null;
            this.edtDtEmissao.Location = new System.Drawing.Point(599, 13);
            this.edtDtEmissao.Name = "edtDtEmissao";
            this.edtDtEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEmissao.Size = new System.Drawing.Size(81, 20);
            this.edtDtEmissao.StyleController = this.styleController;
            this.edtDtEmissao.TabIndex = 5;
            this.edtDtEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtEmissao_ParseEditValue);
            this.edtDtEmissao.Leave += new System.EventHandler(this.edtDtEmissao_Leave);
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.Location = new System.Drawing.Point(549, 17);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(45, 13);
            this.lblDtEmissao.TabIndex = 4;
            this.lblDtEmissao.Text = "Emissão :";
            // 
            // lkpToma
            // 
            this.lkpToma.Location = new System.Drawing.Point(655, 85);
            this.lkpToma.Name = "lkpToma";
            this.lkpToma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpToma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpToma.Properties.DisplayMember = "Descricao";
            this.lkpToma.Properties.NullText = "";
            this.lkpToma.Properties.ShowHeader = false;
            this.lkpToma.Properties.ValueMember = "Codigo";
            this.lkpToma.Size = new System.Drawing.Size(118, 20);
            this.lkpToma.StyleController = this.styleController;
            this.lkpToma.TabIndex = 27;
            this.lkpToma.Leave += new System.EventHandler(lkpToma_Leave);
            // 
            // lkpForPag
            // 
            this.lkpForPag.Location = new System.Drawing.Point(702, 133);
            this.lkpForPag.Name = "lkpForPag";
            this.lkpForPag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpForPag.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpForPag.Properties.DisplayMember = "Descricao";
            this.lkpForPag.Properties.NullText = "";
            this.lkpForPag.Properties.ShowHeader = false;
            this.lkpForPag.Properties.ValueMember = "Codigo";
            this.lkpForPag.Size = new System.Drawing.Size(71, 20);
            this.lkpForPag.StyleController = this.styleController;
            this.lkpForPag.TabIndex = 41;
            // 
            // edtRntrc
            // 
            this.edtRntrc.EditValue = "";
            this.edtRntrc.Location = new System.Drawing.Point(80, 277);
            this.edtRntrc.Name = "edtRntrc";
            this.edtRntrc.Properties.MaxLength = 8;
            this.edtRntrc.Size = new System.Drawing.Size(92, 20);
            this.edtRntrc.StyleController = this.styleController;
            this.edtRntrc.TabIndex = 63;
            // 
            // lblForPag
            // 
            this.lblForPag.Location = new System.Drawing.Point(636, 137);
            this.lblForPag.Name = "lblForPag";
            this.lblForPag.Size = new System.Drawing.Size(59, 13);
            this.lblForPag.TabIndex = 40;
            this.lblForPag.Text = "Forma Pgto:";
            // 
            // lkpTpCTe
            // 
            this.lkpTpCTe.Location = new System.Drawing.Point(463, 133);
            this.lkpTpCTe.Name = "lkpTpCTe";
            this.lkpTpCTe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpCTe.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTpCTe.Properties.DisplayMember = "Descricao";
            this.lkpTpCTe.Properties.NullText = "";
            this.lkpTpCTe.Properties.ShowHeader = false;
            this.lkpTpCTe.Properties.ValueMember = "Codigo";
            this.lkpTpCTe.Size = new System.Drawing.Size(169, 20);
            this.lkpTpCTe.StyleController = this.styleController;
            this.lkpTpCTe.TabIndex = 39;
            this.lkpTpCTe.Leave += new System.EventHandler(lkpTpCTe_Leave);
            // 
            // lblRntrc
            // 
            this.lblRntrc.Location = new System.Drawing.Point(7, 281);
            this.lblRntrc.Name = "lblRntrc";
            this.lblRntrc.Size = new System.Drawing.Size(41, 13);
            this.lblRntrc.TabIndex = 62;
            this.lblRntrc.Text = "RNTRC :";
            // 
            // lblTpCTe
            // 
            this.lblTpCTe.Location = new System.Drawing.Point(386, 137);
            this.lblTpCTe.Name = "lblTpCTe";
            this.lblTpCTe.Size = new System.Drawing.Size(55, 13);
            this.lblTpCTe.TabIndex = 38;
            this.lblTpCTe.Text = "Finalidade :";
            // 
            // lblPesDestinatario
            // 
            this.lblPesDestinatario.Location = new System.Drawing.Point(7, 209);
            this.lblPesDestinatario.Name = "lblPesDestinatario";
            this.lblPesDestinatario.Size = new System.Drawing.Size(65, 13);
            this.lblPesDestinatario.TabIndex = 50;
            this.lblPesDestinatario.Text = "Destinatário :";
            // 
            // lkpPesDestinatario
            // 
            this.lkpPesDestinatario.Location = new System.Drawing.Point(80, 205);
            this.lkpPesDestinatario.Name = "lkpPesDestinatario";
            this.lkpPesDestinatario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesDestinatario.Size = new System.Drawing.Size(300, 20);
            this.lkpPesDestinatario.StyleController = this.styleController;
            this.lkpPesDestinatario.TabIndex = 51;
            this.lkpPesDestinatario.ToolTip = "Busca por Código ou Nome";
            this.lkpPesDestinatario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesDestinatario_ButtonClick);
            this.lkpPesDestinatario.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPesDestinatario_EditValueChanging);
            this.lkpPesDestinatario.Leave += new System.EventHandler(lkpPesDestinatario_Leave);
            // 
            // lblPesRemetente
            // 
            this.lblPesRemetente.Location = new System.Drawing.Point(7, 185);
            this.lblPesRemetente.Name = "lblPesRemetente";
            this.lblPesRemetente.Size = new System.Drawing.Size(60, 13);
            this.lblPesRemetente.TabIndex = 46;
            this.lblPesRemetente.Text = "Remetente :";
            // 
            // lkpPesRemetente
            // 
            this.lkpPesRemetente.Location = new System.Drawing.Point(80, 181);
            this.lkpPesRemetente.Name = "lkpPesRemetente";
            this.lkpPesRemetente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesRemetente.Size = new System.Drawing.Size(300, 20);
            this.lkpPesRemetente.StyleController = this.styleController;
            this.lkpPesRemetente.TabIndex = 47;
            this.lkpPesRemetente.ToolTip = "Busca por Código ou Nome";
            this.lkpPesRemetente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesRemetente_ButtonClick);
            this.lkpPesRemetente.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPesRemetente_EditValueChanging);
            this.lkpPesRemetente.Leave += new System.EventHandler(lkpPesRemetente_Leave);
            // 
            // lblPesEmitente
            // 
            this.lblPesEmitente.Location = new System.Drawing.Point(7, 161);
            this.lblPesEmitente.Name = "lblPesEmitente";
            this.lblPesEmitente.Size = new System.Drawing.Size(49, 13);
            this.lblPesEmitente.TabIndex = 42;
            this.lblPesEmitente.Text = "Emitente :";
            // 
            // lkpPesEmitente
            // 
            this.lkpPesEmitente.Location = new System.Drawing.Point(80, 157);
            this.lkpPesEmitente.Name = "lkpPesEmitente";
            this.lkpPesEmitente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesEmitente.Properties.ReadOnly = true;
            this.lkpPesEmitente.Size = new System.Drawing.Size(300, 20);
            this.lkpPesEmitente.StyleController = this.styleController;
            this.lkpPesEmitente.TabIndex = 43;
            this.lkpPesEmitente.TabStop = false;
            this.lkpPesEmitente.ToolTip = "Busca por Código ou Nome";
            this.lkpPesEmitente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesEmitente_ButtonClick);
            this.lkpPesEmitente.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPesEmitente_EditValueChanging);
            this.lkpPesEmitente.Leave += new System.EventHandler(lkpPesEmitente_Leave);
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(80, 37);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(300, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 9;
            this.lkpTipoNota.ToolTip = "Informe um tipo de Nota para fazer a busca do Pedido(F6)";
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpTipoNota_ButtonClick);
            this.lkpTipoNota.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpTipoNota_EditValueChanging);
            this.lkpTipoNota.Leave += new System.EventHandler(lkpTipoNota_Leave);
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new System.Drawing.Point(463, 85);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPesConta.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesConta.Size = new System.Drawing.Size(113, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 25;
            this.lkpPesConta.TabStop = false;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPesConta_ButtonClick);
            this.lkpPesConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lkpPesConta_KeyPress);
            this.lkpPesConta.Leave += new System.EventHandler(lkpPesConta_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(386, 89);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 24;
            this.lblPesConta.Text = "Conta :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(80, 85);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(300, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 23;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPessoa_ButtonClick);
            this.lkpPessoa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(lkpPessoa_EditValueChanging);
            this.lkpPessoa.Leave += new System.EventHandler(lkpPessoa_Leave);
            // 
            // lblTpServ
            // 
            this.lblTpServ.Location = new System.Drawing.Point(178, 137);
            this.lblTpServ.Name = "lblTpServ";
            this.lblTpServ.Size = new System.Drawing.Size(65, 13);
            this.lblTpServ.TabIndex = 36;
            this.lblTpServ.Text = "Tipo Serviço :";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(80, 61);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Codigo_Descricao")});
            this.lkpCentroCusto.Properties.DisplayMember = "NCdCCusto";
            this.lkpCentroCusto.Properties.NullText = "";
            this.lkpCentroCusto.Properties.ShowHeader = false;
            this.lkpCentroCusto.Properties.ValueMember = "Handle";
            this.lkpCentroCusto.Size = new System.Drawing.Size(300, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 17;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(lkpCentroCusto_Leave);
            // 
            // lkpTpServ
            // 
            this.lkpTpServ.Location = new System.Drawing.Point(249, 133);
            this.lkpTpServ.Name = "lkpTpServ";
            this.lkpTpServ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpServ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTpServ.Properties.DisplayMember = "Descricao";
            this.lkpTpServ.Properties.NullText = "";
            this.lkpTpServ.Properties.ShowHeader = false;
            this.lkpTpServ.Properties.ValueMember = "Codigo";
            this.lkpTpServ.Size = new System.Drawing.Size(131, 20);
            this.lkpTpServ.StyleController = this.styleController;
            this.lkpTpServ.TabIndex = 37;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(7, 65);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(71, 13);
            this.lblCentroCusto.TabIndex = 16;
            this.lblCentroCusto.Text = "Centro Custo :";
            // 
            // lblModal
            // 
            this.lblModal.Location = new System.Drawing.Point(7, 137);
            this.lblModal.Name = "lblModal";
            this.lblModal.Size = new System.Drawing.Size(35, 13);
            this.lblModal.TabIndex = 34;
            this.lblModal.Text = "Modal :";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(80, 301);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(300, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 69;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(lkpCondicao_Leave);
            // 
            // lkpModal
            // 
            this.lkpModal.Location = new System.Drawing.Point(80, 133);
            this.lkpModal.Name = "lkpModal";
            this.lkpModal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpModal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpModal.Properties.DisplayMember = "Descricao";
            this.lkpModal.Properties.NullText = "";
            this.lkpModal.Properties.ReadOnly = true;
            this.lkpModal.Properties.ShowHeader = false;
            this.lkpModal.Properties.ValueMember = "Codigo";
            this.lkpModal.Size = new System.Drawing.Size(92, 20);
            this.lkpModal.StyleController = this.styleController;
            this.lkpModal.TabIndex = 35;
            this.lkpModal.TabStop = false;
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(7, 304);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 68;
            this.lblCondicao.Text = "Condição :";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(386, 65);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 18;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(463, 61);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(217, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 19;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(lkpTabela_Leave);
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(686, 65);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(31, 13);
            this.lblPreco.TabIndex = 20;
            this.lblPreco.Text = "Preço:";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(720, 61);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
        }
    }
}
