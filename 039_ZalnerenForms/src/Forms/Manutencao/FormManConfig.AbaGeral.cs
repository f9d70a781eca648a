/*
 * Lays out and wires the general settings tab: lookup editors, read-only description boxes,
 * rounding spinners, a posting-period date pair and the people-registration group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.EDoc;
using System.Windows;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        /// <summary>
        /// Each image option and the four appearance objects created after it are passed together
        /// to one Plus or Minus editor button added below.
        /// </summary>
        private void InitializeComponentPart2()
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpPlanoCtb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPlanoCtb.Size = new System.Drawing.Size(90, 20);
            this.lkpPlanoCtb.StyleController = this.styleController;
            this.lkpPlanoCtb.TabIndex = 6;
            this.lkpPlanoCtb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPlanoCtb_ButtonClick);
            this.lkpPlanoCtb.Validated += new System.EventHandler(this.lkpPlanoCtb_Validated);
            // 
            // lblPlanoCtb
            // 
            this.lblPlanoCtb.Location = new System.Drawing.Point(6, 67);
            this.lblPlanoCtb.Name = "lblPlanoCtb";
            this.lblPlanoCtb.Size = new System.Drawing.Size(75, 13);
            this.lblPlanoCtb.TabIndex = 5;
            this.lblPlanoCtb.Text = "Plano Contábil :";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lkpTipoDocumento);
            this.groupControl1.Controls.Add(this.lkpMoeda);
            this.groupControl1.Controls.Add(this.edtFinAcrescimoDesc);
            this.groupControl1.Controls.Add(this.edtFinTipoDocumentoDesc);
            this.groupControl1.Controls.Add(this.edtFinMoedasDesc);
            this.groupControl1.Controls.Add(this.edtFinPortadoresDesc);
            this.groupControl1.Controls.Add(this.edtFinBancoDesc);
            this.groupControl1.Controls.Add(this.lblTipoDoc);
            this.groupControl1.Controls.Add(this.lblMoeda);
            this.groupControl1.Controls.Add(this.lkpPortador);
            this.groupControl1.Controls.Add(this.lkpFinBancos);
            this.groupControl1.Controls.Add(this.lkpAcrescimo);
            this.groupControl1.Controls.Add(this.lkpPortadores);
            this.groupControl1.Controls.Add(this.lkpBancos);
            this.groupControl1.Controls.Add(this.lblAcrescimos);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Location = new System.Drawing.Point(6, 246);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(391, 217);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "Financeiro";
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Location = new System.Drawing.Point(100, 188);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(90, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 14;
            // 
            // lkpMoeda
            // 
            this.lkpMoeda.Location = new System.Drawing.Point(100, 162);
            this.lkpMoeda.Name = "lkpMoeda";
            this.lkpMoeda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpMoeda.Size = new System.Drawing.Size(90, 20);
            this.lkpMoeda.StyleController = this.styleController;
            this.lkpMoeda.TabIndex = 11;
            // 
            // edtFinAcrescimoDesc
            // 
            this.edtFinAcrescimoDesc.Location = new System.Drawing.Point(191, 84);
            this.edtFinAcrescimoDesc.Name = "edtFinAcrescimoDesc";
            this.edtFinAcrescimoDesc.Properties.ReadOnly = true;
            this.edtFinAcrescimoDesc.Size = new System.Drawing.Size(188, 20);
            this.edtFinAcrescimoDesc.StyleController = this.styleController;
            this.edtFinAcrescimoDesc.TabIndex = 3;
            this.edtFinAcrescimoDesc.TabStop = false;
            // 
            // edtFinTipoDocumentoDesc
            // 
            this.edtFinTipoDocumentoDesc.Location = new System.Drawing.Point(191, 188);
            this.edtFinTipoDocumentoDesc.Name = "edtFinTipoDocumentoDesc";
            this.edtFinTipoDocumentoDesc.Properties.ReadOnly = true;
            this.edtFinTipoDocumentoDesc.Size = new System.Drawing.Size(188, 20);
            this.edtFinTipoDocumentoDesc.StyleController = this.styleController;
            this.edtFinTipoDocumentoDesc.TabIndex = 15;
            this.edtFinTipoDocumentoDesc.TabStop = false;
            // 
            // edtFinMoedasDesc
            // 
            this.edtFinMoedasDesc.Location = new System.Drawing.Point(191, 162);
            this.edtFinMoedasDesc.Name = "edtFinMoedasDesc";
            this.edtFinMoedasDesc.Properties.ReadOnly = true;
            this.edtFinMoedasDesc.Size = new System.Drawing.Size(188, 20);
            this.edtFinMoedasDesc.StyleController = this.styleController;
            this.edtFinMoedasDesc.TabIndex = 12;
            this.edtFinMoedasDesc.TabStop = false;
            // 
            // edtFinPortadoresDesc
            // 
            this.edtFinPortadoresDesc.Location = new System.Drawing.Point(191, 136);
            this.edtFinPortadoresDesc.Name = "edtFinPortadoresDesc";
            this.edtFinPortadoresDesc.Properties.ReadOnly = true;
            this.edtFinPortadoresDesc.Size = new System.Drawing.Size(188, 20);
            this.edtFinPortadoresDesc.StyleController = this.styleController;
            this.edtFinPortadoresDesc.TabIndex = 9;
            this.edtFinPortadoresDesc.TabStop = false;
            // 
            // edtFinBancoDesc
            // 
            this.edtFinBancoDesc.Location = new System.Drawing.Point(191, 110);
            this.edtFinBancoDesc.Name = "edtFinBancoDesc";
            this.edtFinBancoDesc.Properties.ReadOnly = true;
            this.edtFinBancoDesc.Size = new System.Drawing.Size(188, 20);
            this.edtFinBancoDesc.StyleController = this.styleController;
            this.edtFinBancoDesc.TabIndex = 6;
            this.edtFinBancoDesc.TabStop = false;
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(10, 192);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Size = new System.Drawing.Size(84, 13);
            this.lblTipoDoc.TabIndex = 13;
            this.lblTipoDoc.Text = "Tipo Documento :";
            // 
            // lblMoeda
            // 
            this.lblMoeda.Location = new System.Drawing.Point(10, 166);
            this.lblMoeda.Name = "lblMoeda";
            this.lblMoeda.Size = new System.Drawing.Size(39, 13);
            this.lblMoeda.TabIndex = 10;
            this.lblMoeda.Text = "Moeda :";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(100, 136);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(90, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 8;
            // 
            // lkpFinBancos
            // 
            this.lkpFinBancos.Location = new System.Drawing.Point(100, 110);
            this.lkpFinBancos.Name = "lkpFinBancos";
            this.lkpFinBancos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFinBancos.Size = new System.Drawing.Size(90, 20);
            this.lkpFinBancos.StyleController = this.styleController;
            this.lkpFinBancos.TabIndex = 5;
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(100, 84);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(90, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 2;
            // 
            // lkpPortadores
            // 
            this.lkpPortadores.Location = new System.Drawing.Point(10, 140);
            this.lkpPortadores.Name = "lkpPortadores";
            this.lkpPortadores.Size = new System.Drawing.Size(60, 13);
            this.lkpPortadores.TabIndex = 7;
            this.lkpPortadores.Text = "Portadores :";
            // 
            // lkpBancos
            // 
            this.lkpBancos.Location = new System.Drawing.Point(10, 114);
            this.lkpBancos.Name = "lkpBancos";
            this.lkpBancos.Size = new System.Drawing.Size(41, 13);
            this.lkpBancos.TabIndex = 4;
            this.lkpBancos.Text = "Bancos :";
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.Location = new System.Drawing.Point(10, 88);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Size = new System.Drawing.Size(60, 13);
            this.lblAcrescimos.TabIndex = 1;
            this.lblAcrescimos.Text = "Acrescimos :";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rdgUtilizarDados);
            this.groupControl2.Location = new System.Drawing.Point(10, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(369, 51);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Utilizar Dados";
            // 
            // rdgUtilizarDados
            // 
            this.rdgUtilizarDados.Location = new System.Drawing.Point(5, 22);
            this.rdgUtilizarDados.Name = "rdgUtilizarDados";
            this.rdgUtilizarDados.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Padrão do Config Financeiro"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Último Lançamento")});
            this.rdgUtilizarDados.Size = new System.Drawing.Size(354, 26);
            this.rdgUtilizarDados.StyleController = this.styleController;
            this.rdgUtilizarDados.TabIndex = 0;
            // 
            // grpPeriodoPermissaoLancto
            // 
            this.grpPeriodoPermissaoLancto.Controls.Add(this.lblAte);
            this.grpPeriodoPermissaoLancto.Controls.Add(this.edtDataPermissaoLanctoIni);
            this.grpPeriodoPermissaoLancto.Controls.Add(this.lblDe);
            this.grpPeriodoPermissaoLancto.Controls.Add(this.edtDataPermissaoLanctoFim);
            this.grpPeriodoPermissaoLancto.Location = new System.Drawing.Point(407, 360);
            this.grpPeriodoPermissaoLancto.Name = "grpPeriodoPermissaoLancto";
            this.grpPeriodoPermissaoLancto.Size = new System.Drawing.Size(246, 53);
            this.grpPeriodoPermissaoLancto.TabIndex = 24;
            this.grpPeriodoPermissaoLancto.Text = "Período de Permissão para Lançamentos";
            // 
            // lblAte
            // 
            this.lblAte.Location = new System.Drawing.Point(121, 30);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(24, 13);
            this.lblAte.TabIndex = 14;
            this.lblAte.Text = "Até :";
            // 
            // edtDataPermissaoLanctoIni
            // 
            this.edtDataPermissaoLanctoIni.CausesValidation = false;
            this.edtDataPermissaoLanctoIni.EditValue = null;
            this.edtDataPermissaoLanctoIni.Location = new System.Drawing.Point(33, 26);
            this.edtDataPermissaoLanctoIni.Name = "edtDataPermissaoLanctoIni";
            this.edtDataPermissaoLanctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDataPermissaoLanctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataPermissaoLanctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataPermissaoLanctoIni.Size = new System.Drawing.Size(80, 20);
            this.edtDataPermissaoLanctoIni.StyleController = this.styleController;
            this.edtDataPermissaoLanctoIni.TabIndex = 13;
            this.edtDataPermissaoLanctoIni.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPermissaoLanctoIni_ParseEditValue);
            // 
            // lblDe
            // 
            this.lblDe.Location = new System.Drawing.Point(7, 30);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(20, 13);
            this.lblDe.TabIndex = 12;
            this.lblDe.Text = "De :";
            // 
            // edtDataPermissaoLanctoFim
            // 
            this.edtDataPermissaoLanctoFim.CausesValidation = false;
            this.edtDataPermissaoLanctoFim.EditValue = null;
            this.edtDataPermissaoLanctoFim.Location = new System.Drawing.Point(149, 26);
            this.edtDataPermissaoLanctoFim.Name = "edtDataPermissaoLanctoFim";
            this.edtDataPermissaoLanctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDataPermissaoLanctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataPermissaoLanctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataPermissaoLanctoFim.Size = new System.Drawing.Size(80, 20);
            this.edtDataPermissaoLanctoFim.StyleController = this.styleController;
            this.edtDataPermissaoLanctoFim.TabIndex = 15;
            this.edtDataPermissaoLanctoFim.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPermissaoLanctoFim_ParseEditValue);
            // 
            // grpArredondamento
            // 
            this.grpArredondamento.Controls.Add(this.edtArredondQtdeMatPrima);
            this.grpArredondamento.Controls.Add(this.edtArredondQtde);
            this.grpArredondamento.Controls.Add(this.edtArredondValor);
            this.grpArredondamento.Controls.Add(this.lblQtdeMatPrima);
            this.grpArredondamento.Controls.Add(this.lblQuantidade);
            this.grpArredondamento.Controls.Add(this.lblValor);
            this.grpArredondamento.Location = new System.Drawing.Point(407, 246);
            this.grpArredondamento.Name = "grpArredondamento";
            this.grpArredondamento.Size = new System.Drawing.Size(246, 108);
            this.grpArredondamento.TabIndex = 23;
            this.grpArredondamento.Text = "Arredondamento";
            // 
            // edtArredondQtdeMatPrima
            // 
            this.edtArredondQtdeMatPrima.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtArredondQtdeMatPrima.Location = new System.Drawing.Point(141, 79);
            this.edtArredondQtdeMatPrima.Name = "edtArredondQtdeMatPrima";
            this.edtArredondQtdeMatPrima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtArredondQtdeMatPrima.Properties.DisplayFormat.FormatString = "N03";
            this.edtArredondQtdeMatPrima.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondQtdeMatPrima.Properties.EditFormat.FormatString = "N03";
            this.edtArredondQtdeMatPrima.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondQtdeMatPrima.Properties.Mask.EditMask = "N03";
            this.edtArredondQtdeMatPrima.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtArredondQtdeMatPrima.Size = new System.Drawing.Size(80, 20);
            this.edtArredondQtdeMatPrima.StyleController = this.styleController;
            this.edtArredondQtdeMatPrima.TabIndex = 8;
            this.edtArredondQtdeMatPrima.ToolTip = "Formato de arredondamento [0,100 = 1 casa; 0,010 = 2 casas; 0,001 = 3 casas]";
            this.edtArredondQtdeMatPrima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtArredondQtde
            // 
            this.edtArredondQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtArredondQtde.Location = new System.Drawing.Point(141, 53);
            this.edtArredondQtde.Name = "edtArredondQtde";
            this.edtArredondQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtArredondQtde.Properties.DisplayFormat.FormatString = "N03";
            this.edtArredondQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondQtde.Properties.EditFormat.FormatString = "N03";
            this.edtArredondQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondQtde.Properties.Mask.EditMask = "N03";
            this.edtArredondQtde.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtArredondQtde.Size = new System.Drawing.Size(80, 20);
            this.edtArredondQtde.StyleController = this.styleController;
            this.edtArredondQtde.TabIndex = 7;
            this.edtArredondQtde.ToolTip = "Formato de arredondamento [0,100 = 1 casa; 0,010 = 2 casas; 0,001 = 3 casas]";
            this.edtArredondQtde.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtArredondValor
            // 
            this.edtArredondValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtArredondValor.Location = new System.Drawing.Point(141, 27);
            this.edtArredondValor.Name = "edtArredondValor";
            this.edtArredondValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtArredondValor.Properties.DisplayFormat.FormatString = "N06";
            this.edtArredondValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondValor.Properties.EditFormat.FormatString = "N06";
            this.edtArredondValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtArredondValor.Properties.Mask.EditMask = "N06";
            this.edtArredondValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtArredondValor.Size = new System.Drawing.Size(80, 20);
            this.edtArredondValor.StyleController = this.styleController;
            this.edtArredondValor.TabIndex = 6;
            this.edtArredondValor.ToolTip = "Formato de arredondamento [0,1000 = 1 casa; 0,0100 = 2 casas; 0,0010 = 3 casas; " +
    "0,0001 = 4 casas]";
            this.edtArredondValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblQtdeMatPrima
            // 
            this.lblQtdeMatPrima.Location = new System.Drawing.Point(7, 82);
            this.lblQtdeMatPrima.Name = "lblQtdeMatPrima";
            this.lblQtdeMatPrima.Size = new System.Drawing.Size(128, 13);
            this.lblQtdeMatPrima.TabIndex = 2;
            this.lblQtdeMatPrima.Text = "Quantidade de Mat Prima :";
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(7, 56);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 1;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(7, 30);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Valor : ";
            // 
            // grpCadPessoas
            // 
            this.grpCadPessoas.Controls.Add(this.edtBancoDesc);
            this.grpCadPessoas.Controls.Add(this.edtCategoriaDesc);
            this.grpCadPessoas.Controls.Add(this.lkpBanco);
            this.grpCadPessoas.Controls.Add(this.lblBanco);
            this.grpCadPessoas.Controls.Add(this.lblCidade);
            this.grpCadPessoas.Controls.Add(this.lkpCidade);
            this.grpCadPessoas.Controls.Add(this.lkpCategoria);
            this.grpCadPessoas.Controls.Add(this.lblCategoria);
            this.grpCadPessoas.Controls.Add(this.chkPesFornecedor);
            this.grpCadPessoas.Controls.Add(this.chkPesCliente);
            this.grpCadPessoas.Controls.Add(this.edtCodTamanho);
            this.grpCadPessoas.Controls.Add(this.lblTamanho);
            this.grpCadPessoas.Controls.Add(this.edtCodigoAtual);
            this.grpCadPessoas.Controls.Add(this.lblCodigoAtual);
            this.grpCadPessoas.Controls.Add(this.grpTipoPessoa);
            this.grpCadPessoas.Controls.Add(this.chkPesCadastroSimples);
            this.grpCadPessoas.Controls.Add(this.chkPesComFilial);
            this.grpCadPessoas.Controls.Add(this.chkPesComDigito);
            this.grpCadPessoas.Controls.Add(this.chkPesCodAutomatico);
            this.grpCadPessoas.Controls.Add(this.chkPesAtivo);
            this.grpCadPessoas.Location = new System.Drawing.Point(6, 89);
            this.grpCadPessoas.Name = "grpCadPessoas";
            this.grpCadPessoas.Size = new System.Drawing.Size(768, 151);
            this.grpCadPessoas.TabIndex = 21;
            this.grpCadPessoas.Text = "Cadastro de Pessoas";
            // 
            // edtBancoDesc
            // 
            this.edtBancoDesc.Location = new System.Drawing.Point(563, 105);
            this.edtBancoDesc.Name = "edtBancoDesc";
            this.edtBancoDesc.Properties.ReadOnly = true;
            this.edtBancoDesc.Size = new System.Drawing.Size(200, 20);
            this.edtBancoDesc.StyleController = this.styleController;
            this.edtBancoDesc.TabIndex = 10002;
            this.edtBancoDesc.TabStop = false;
            // 
            // edtCategoriaDesc
            // 
            this.edtCategoriaDesc.Location = new System.Drawing.Point(563, 53);
            this.edtCategoriaDesc.Name = "edtCategoriaDesc";
            this.edtCategoriaDesc.Properties.ReadOnly = true;
            this.edtCategoriaDesc.Size = new System.Drawing.Size(200, 20);
            this.edtCategoriaDesc.StyleController = this.styleController;
            this.edtCategoriaDesc.TabIndex = 10001;
            this.edtCategoriaDesc.TabStop = false;
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(466, 105);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(94, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 26;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(403, 109);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(39, 13);
            this.lblBanco.TabIndex = 25;
            this.lblBanco.Text = "Banco : ";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(403, 83);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 24;
            this.lblCidade.Text = "Cidade : ";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(466, 79);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Size = new System.Drawing.Size(94, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 23;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(466, 53);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCategoria.Size = new System.Drawing.Size(94, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 22;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Validated += new System.EventHandler(this.lkpCategoria_Validated);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(403, 57);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(57, 13);
            this.lblCategoria.TabIndex = 12;
            this.lblCategoria.Text = "Categoria : ";
            // 
            // chkPesFornecedor
            // 
            this.chkPesFornecedor.Location = new System.Drawing.Point(466, 25);
            this.chkPesFornecedor.Name = "chkPesFornecedor";
            this.chkPesFornecedor.Properties.Caption = "Fornecedor";
            this.chkPesFornecedor.Size = new System.Drawing.Size(80, 20);
            this.chkPesFornecedor.StyleController = this.styleController;
            this.chkPesFornecedor.TabIndex = 11;
            // 
            // chkPesCliente
            // 
            this.chkPesCliente.Location = new System.Drawing.Point(401, 25);
            this.chkPesCliente.Name = "chkPesCliente";
            this.chkPesCliente.Properties.Caption = "Cliente";
            this.chkPesCliente.Size = new System.Drawing.Size(59, 20);
            this.chkPesCliente.StyleController = this.styleController;
            this.chkPesCliente.TabIndex = 10;
            // 
            // edtCodTamanho
            // 
            this.edtCodTamanho.Location = new System.Drawing.Point(252, 115);
            this.edtCodTamanho.Name = "edtCodTamanho";
            this.edtCodTamanho.Size = new System.Drawing.Size(100, 20);
            this.edtCodTamanho.StyleController = this.styleController;
            this.edtCodTamanho.TabIndex = 9;
            // 
            // lblTamanho
            // 
            this.lblTamanho.Location = new System.Drawing.Point(175, 118);
            this.lblTamanho.Name = "lblTamanho";
            this.lblTamanho.Size = new System.Drawing.Size(51, 13);
            this.lblTamanho.TabIndex = 8;
            this.lblTamanho.Text = "&Tamanho :";
            // 
            // edtCodigoAtual
            // 
            this.edtCodigoAtual.Location = new System.Drawing.Point(252, 89);
            this.edtCodigoAtual.Name = "edtCodigoAtual";
            this.edtCodigoAtual.Properties.MaxLength = 10;
            this.edtCodigoAtual.Size = new System.Drawing.Size(100, 20);
            this.edtCodigoAtual.StyleController = this.styleController;
            this.edtCodigoAtual.TabIndex = 7;
            // 
            // lblCodigoAtual
            // 
            this.lblCodigoAtual.Location = new System.Drawing.Point(175, 92);
        }
    }
}
