/*
 * Sets up the layout of the item form's accounting lookups and its specifications tab: GTIN, long
 * description, fuel and platform fields. The lookups get F5 search and Delete clear buttons wired
 * to click and leave handlers.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        /// <summary>
        /// The button arrays below use each image-options object and the four appearance objects
        /// that follow it, in declaration order. A new button needs its own matching set of these
        /// objects.
        /// </summary>
        private void InitializeComponentPart4()
        {
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(FormManItens));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.lkpCtaFinAV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpCtaFinAV.Size = new System.Drawing.Size(475, 20);
            this.lkpCtaFinAV.StyleController = this.styleController;
            this.lkpCtaFinAV.TabIndex = 1;
            this.lkpCtaFinAV.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinAV_ButtonClick);
            this.lkpCtaFinAV.Leave += new System.EventHandler(this.lkpCtaFinAV_Leave);
            this.labelControl10.Location = new System.Drawing.Point(5, 114);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Cta.Ctb.AP : ";
            this.labelControl9.Location = new System.Drawing.Point(5, 88);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Cta.Fin.AP : ";
            this.labelControl8.Location = new System.Drawing.Point(5, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Cta.Ctb.AV : ";
            this.lblCtaFinAV.Location = new System.Drawing.Point(5, 36);
            this.lblCtaFinAV.Name = "lblCtaFinAV";
            this.lblCtaFinAV.Size = new System.Drawing.Size(62, 13);
            this.lblCtaFinAV.TabIndex = 0;
            this.lblCtaFinAV.Text = "Cta.Fin.AV : ";
            this.grpCtaContabil.Controls.Add(this.lkpCentroCusto);
            this.grpCtaContabil.Controls.Add(this.lkpHistorico);
            this.grpCtaContabil.Controls.Add(this.lkpCtaFin);
            this.grpCtaContabil.Controls.Add(this.lkpCtaContabil);
            this.grpCtaContabil.Controls.Add(this.labelControl18);
            this.grpCtaContabil.Controls.Add(this.labelControl30);
            this.grpCtaContabil.Controls.Add(this.labelControl28);
            this.grpCtaContabil.Controls.Add(this.labelControl29);
            this.grpCtaContabil.Location = new System.Drawing.Point(13, 16);
            this.grpCtaContabil.Name = "grpCtaContabil";
            this.grpCtaContabil.Size = new System.Drawing.Size(589, 147);
            this.grpCtaContabil.TabIndex = 8;
            this.grpCtaContabil.Text = "Estoque / Serviços";
            this.lkpCentroCusto.Location = new System.Drawing.Point(92, 85);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpCentroCusto.Size = new System.Drawing.Size(475, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 5;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            this.lkpHistorico.Location = new System.Drawing.Point(92, 111);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpHistorico.Size = new System.Drawing.Size(475, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 7;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkphistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            this.lkpCtaFin.Location = new System.Drawing.Point(92, 33);
            this.lkpCtaFin.Name = "lkpCtaFin";
            this.lkpCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpCtaFin.Size = new System.Drawing.Size(475, 20);
            this.lkpCtaFin.StyleController = this.styleController;
            this.lkpCtaFin.TabIndex = 1;
            this.lkpCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFin_ButtonClick);
            this.lkpCtaFin.Leave += new System.EventHandler(this.lkpCtaFin_Leave);
            this.lkpCtaContabil.Location = new System.Drawing.Point(92, 59);
            this.lkpCtaContabil.Name = "lkpCtaContabil";
            this.lkpCtaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpCtaContabil.Size = new System.Drawing.Size(475, 20);
            this.lkpCtaContabil.StyleController = this.styleController;
            this.lkpCtaContabil.TabIndex = 3;
            this.lkpCtaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabil_ButtonClick);
            this.lkpCtaContabil.Leave += new System.EventHandler(this.lkpCtaContabil_Leave);
            this.labelControl18.Location = new System.Drawing.Point(5, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(76, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Cta Financeira :";
            this.labelControl30.Location = new System.Drawing.Point(5, 88);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(79, 13);
            this.labelControl30.TabIndex = 4;
            this.labelControl30.Text = "Centro Custos  :";
            this.labelControl28.Location = new System.Drawing.Point(5, 62);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(81, 13);
            this.labelControl28.TabIndex = 2;
            this.labelControl28.Text = "Conta Contábil  :";
            this.labelControl29.Location = new System.Drawing.Point(5, 114);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(51, 13);
            this.labelControl29.TabIndex = 6;
            this.labelControl29.Text = "Histórico  :";
            this.tabEspecificacoes.Controls.Add(this.groupControl1);
            this.tabEspecificacoes.Controls.Add(this.edtDescricaoDif);
            this.tabEspecificacoes.Controls.Add(this.labelControl1);
            this.tabEspecificacoes.Controls.Add(this.chkNaoPermiteDesconto);
            this.tabEspecificacoes.Controls.Add(this.grpGtin);
            this.tabEspecificacoes.Controls.Add(this.tbcDescLongaAplicacao);
            this.tabEspecificacoes.Controls.Add(this.edtLocalizacao);
            this.tabEspecificacoes.Controls.Add(this.lblLocalizacao);
            this.tabEspecificacoes.Controls.Add(this.lkpItemListaServico);
            this.tabEspecificacoes.Controls.Add(this.lblItemListaServico);
            this.tabEspecificacoes.Controls.Add(this.gpbTabPrecos);
            this.tabEspecificacoes.Name = "tabEspecificacoes";
            this.tabEspecificacoes.Size = new System.Drawing.Size(620, 483);
            this.tabEspecificacoes.Text = "Especificações";
            this.groupControl1.Controls.Add(this.cbbPlataforma);
            this.groupControl1.Controls.Add(this.edtClassificacao);
            this.groupControl1.Controls.Add(this.lblClassificacao);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.edtValorWhatsApp);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Location = new System.Drawing.Point(17, 413);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(572, 54);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Plataforma";
            this.cbbPlataforma.Location = new System.Drawing.Point(71, 29);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.cbbPlataforma.Size = new System.Drawing.Size(127, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            this.edtClassificacao.Location = new System.Drawing.Point(298, 29);
            this.edtClassificacao.Name = "edtClassificacao";
            this.edtClassificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtClassificacao.Size = new System.Drawing.Size(130, 20);
            this.edtClassificacao.StyleController = this.styleController;
            this.edtClassificacao.TabIndex = 14;
            this.edtClassificacao.Click += new System.EventHandler(this.edtClassificacao_Click);
            this.lblClassificacao.Location = new System.Drawing.Point(204, 32);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(88, 13);
            this.lblClassificacao.TabIndex = 13;
            this.lblClassificacao.Text = "Class. MarktPlace:";
            this.labelControl6.Location = new System.Drawing.Point(6, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Plataforma :";
            this.edtValorWhatsApp.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorWhatsApp.Location = new System.Drawing.Point(519, 29);
            this.edtValorWhatsApp.Name = "edtValorWhatsApp";
            this.edtValorWhatsApp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtValorWhatsApp.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorWhatsApp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorWhatsApp.Properties.EditFormat.FormatString = "N04";
            this.edtValorWhatsApp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorWhatsApp.Properties.Mask.EditMask = "N04";
            this.edtValorWhatsApp.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorWhatsApp.Size = new System.Drawing.Size(46, 20);
            this.edtValorWhatsApp.StyleController = this.styleController;
            this.edtValorWhatsApp.TabIndex = 3;
            this.edtValorWhatsApp.ToolTip = "Custo Valor";
            this.edtValorWhatsApp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.labelControl5.Location = new System.Drawing.Point(433, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(83, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Preço Whatsapp:";
            this.edtDescricaoDif.Location = new System.Drawing.Point(315, 32);
            this.edtDescricaoDif.Name = "edtDescricaoDif";
            this.edtDescricaoDif.Properties.MaxLength = 100;
            this.edtDescricaoDif.Size = new System.Drawing.Size(270, 20);
            this.edtDescricaoDif.StyleController = this.styleController;
            this.edtDescricaoDif.TabIndex = 6;
            this.labelControl1.Location = new System.Drawing.Point(236, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Descrição Dif. :";
            this.chkNaoPermiteDesconto.Location = new System.Drawing.Point(456, 7);
            this.chkNaoPermiteDesconto.Name = "chkNaoPermiteDesconto";
            this.chkNaoPermiteDesconto.Properties.Caption = "Não Permite Desconto";
            this.chkNaoPermiteDesconto.Size = new System.Drawing.Size(131, 20);
            this.chkNaoPermiteDesconto.TabIndex = 2;
            this.grpGtin.Controls.Add(this.btnCopiarGtin);
            this.grpGtin.Controls.Add(this.edtCodigoGtinTributavel);
            this.grpGtin.Controls.Add(this.edtCodigoGtin);
            this.grpGtin.Controls.Add(this.lblCodigoGtinTributavel);
            this.grpGtin.Controls.Add(this.lblCodigoGtin);
            this.grpGtin.Location = new System.Drawing.Point(17, 358);
            this.grpGtin.Name = "grpGtin";
            this.grpGtin.Size = new System.Drawing.Size(570, 49);
            this.grpGtin.TabIndex = 9;
            this.grpGtin.Text = "Código GTIN (Global Trade Item Number) ";
            this.btnCopiarGtin.Location = new System.Drawing.Point(217, 23);
            this.btnCopiarGtin.Name = "btnCopiarGtin";
            this.btnCopiarGtin.Size = new System.Drawing.Size(87, 23);
            this.btnCopiarGtin.TabIndex = 7;
            this.btnCopiarGtin.Text = "Copiar para ->";
            this.btnCopiarGtin.Click += new System.EventHandler(this.btnCopiarGtin_Click);
            this.edtCodigoGtinTributavel.EditValue = "";
            this.edtCodigoGtinTributavel.Location = new System.Drawing.Point(465, 24);
            this.edtCodigoGtinTributavel.Name = "edtCodigoGtinTributavel";
            this.edtCodigoGtinTributavel.Properties.MaxLength = 14;
            this.edtCodigoGtinTributavel.Size = new System.Drawing.Size(99, 20);
            this.edtCodigoGtinTributavel.StyleController = this.styleController;
            this.edtCodigoGtinTributavel.TabIndex = 9;
            this.edtCodigoGtinTributavel.ToolTip = componentResourceManager.GetString("edtCodigoGtinTributavel.ToolTip");
            this.edtCodigoGtinTributavel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCodigoGtin.EditValue = "";
            this.edtCodigoGtin.Location = new System.Drawing.Point(99, 24);
            this.edtCodigoGtin.Name = "edtCodigoGtin";
            this.edtCodigoGtin.Properties.MaxLength = 14;
            this.edtCodigoGtin.Size = new System.Drawing.Size(99, 20);
            this.edtCodigoGtin.StyleController = this.styleController;
            this.edtCodigoGtin.TabIndex = 3;
            this.edtCodigoGtin.ToolTip = "Preencher com o código GTIN-8, GTIN-12, GTIN-13 ou GTIN14 (antigos códigos EAN, UPC e DUN-14), não informar o conteúdo da TAG em caso de o produto não possuir este código. ";
            this.edtCodigoGtin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblCodigoGtinTributavel.Location = new System.Drawing.Point(322, 28);
            this.lblCodigoGtinTributavel.Name = "lblCodigoGtinTributavel";
            this.lblCodigoGtinTributavel.Size = new System.Drawing.Size(139, 13);
            this.lblCodigoGtinTributavel.TabIndex = 8;
            this.lblCodigoGtinTributavel.Text = "GTIN da Unidade Tributável :";
            this.lblCodigoGtin.Location = new System.Drawing.Point(8, 28);
            this.lblCodigoGtin.Name = "lblCodigoGtin";
            this.lblCodigoGtin.Size = new System.Drawing.Size(87, 13);
            this.lblCodigoGtin.TabIndex = 2;
            this.lblCodigoGtin.Text = "GTIN do Produto :";
            this.tbcDescLongaAplicacao.Location = new System.Drawing.Point(17, 188);
            this.tbcDescLongaAplicacao.Name = "tbcDescLongaAplicacao";
            this.tbcDescLongaAplicacao.SelectedTabPage = this.tabAplicacao;
            this.tbcDescLongaAplicacao.Size = new System.Drawing.Size(573, 166);
            this.tbcDescLongaAplicacao.TabIndex = 8;
            this.tbcDescLongaAplicacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
                this.tabDescricaoLonga,
                this.tabAplicacao,
                this.tabCombustivel,
                this.TabSiagro
            });
            this.tabAplicacao.Controls.Add(this.edtDescLonga);
            this.tabAplicacao.Name = "tabAplicacao";
            this.tabAplicacao.Size = new System.Drawing.Size(571, 141);
            this.tabAplicacao.Text = "Aplicação";
            this.edtDescLonga.Location = new System.Drawing.Point(7, 4);
            this.edtDescLonga.Name = "edtDescLonga";
            this.edtDescLonga.Size = new System.Drawing.Size(553, 130);
            this.edtDescLonga.StyleController = this.styleController;
            this.edtDescLonga.TabIndex = 14;
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga1);
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga2);
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga3);
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga4);
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga5);
            this.tabDescricaoLonga.Controls.Add(this.edtDescLonga6);
            this.tabDescricaoLonga.Name = "tabDescricaoLonga";
            this.tabDescricaoLonga.Size = new System.Drawing.Size(571, 141);
            this.tabDescricaoLonga.Text = "Descrição Longa";
            this.edtDescLonga1.EditValue = "";
            this.edtDescLonga1.Location = new System.Drawing.Point(7, 5);
            this.edtDescLonga1.Name = "edtDescLonga1";
            this.edtDescLonga1.Properties.MaxLength = 60;
            this.edtDescLonga1.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga1.StyleController = this.styleController;
            this.edtDescLonga1.TabIndex = 16;
            this.edtDescLonga2.Location = new System.Drawing.Point(7, 26);
            this.edtDescLonga2.Name = "edtDescLonga2";
            this.edtDescLonga2.Properties.MaxLength = 60;
            this.edtDescLonga2.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga2.StyleController = this.styleController;
            this.edtDescLonga2.TabIndex = 17;
            this.edtDescLonga3.Location = new System.Drawing.Point(7, 48);
            this.edtDescLonga3.Name = "edtDescLonga3";
            this.edtDescLonga3.Properties.MaxLength = 60;
            this.edtDescLonga3.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga3.StyleController = this.styleController;
            this.edtDescLonga3.TabIndex = 18;
            this.edtDescLonga4.Location = new System.Drawing.Point(7, 70);
            this.edtDescLonga4.Name = "edtDescLonga4";
            this.edtDescLonga4.Properties.MaxLength = 60;
            this.edtDescLonga4.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga4.StyleController = this.styleController;
            this.edtDescLonga4.TabIndex = 19;
            this.edtDescLonga5.Location = new System.Drawing.Point(7, 92);
            this.edtDescLonga5.Name = "edtDescLonga5";
            this.edtDescLonga5.Properties.MaxLength = 60;
            this.edtDescLonga5.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga5.StyleController = this.styleController;
            this.edtDescLonga5.TabIndex = 20;
            this.edtDescLonga6.Location = new System.Drawing.Point(7, 114);
            this.edtDescLonga6.Name = "edtDescLonga6";
            this.edtDescLonga6.Properties.MaxLength = 60;
            this.edtDescLonga6.Size = new System.Drawing.Size(553, 20);
            this.edtDescLonga6.StyleController = this.styleController;
            this.edtDescLonga6.TabIndex = 21;
            this.tabCombustivel.Controls.Add(this.edtvPart_LA03d);
            this.tabCombustivel.Controls.Add(this.lblvPart_LA03d);
            this.tabCombustivel.Controls.Add(this.edtpGNI_LA03c);
            this.tabCombustivel.Controls.Add(this.lblpGNI_LA03c);
            this.tabCombustivel.Controls.Add(this.edtpGNn_LA03b);
            this.tabCombustivel.Controls.Add(this.lblpGNn_LA03b);
            this.tabCombustivel.Controls.Add(this.edtpGLP_LA03a);
            this.tabCombustivel.Controls.Add(this.lblpGLP_LA03a);
            this.tabCombustivel.Controls.Add(this.lblClassifToxica);
            this.tabCombustivel.Controls.Add(this.edtClassifToxica);
            this.tabCombustivel.Name = "tabCombustivel";
            this.tabCombustivel.Size = new System.Drawing.Size(571, 141);
            this.tabCombustivel.Text = "Combustível";
            this.edtvPart_LA03d.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtvPart_LA03d.Location = new System.Drawing.Point(454, 65);
            this.edtvPart_LA03d.Name = "edtvPart_LA03d";
            this.edtvPart_LA03d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtvPart_LA03d.Properties.DisplayFormat.FormatString = "N04";
            this.edtvPart_LA03d.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvPart_LA03d.Properties.EditFormat.FormatString = "N04";
            this.edtvPart_LA03d.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvPart_LA03d.Properties.Mask.EditMask = "N04";
            this.edtvPart_LA03d.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtvPart_LA03d.Size = new System.Drawing.Size(64, 20);
            this.edtvPart_LA03d.StyleController = this.styleController;
            this.edtvPart_LA03d.TabIndex = 9;
            this.edtvPart_LA03d.ToolTip = "Preço Valor";
            this.edtvPart_LA03d.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblvPart_LA03d.Location = new System.Drawing.Point(365, 68);
            this.lblvPart_LA03d.Name = "lblvPart_LA03d";
            this.lblvPart_LA03d.Size = new System.Drawing.Size(83, 13);
            this.lblvPart_LA03d.TabIndex = 8;
            this.lblvPart_LA03d.Text = "Valor de partida :";
            this.edtpGNI_LA03c.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtpGNI_LA03c.Location = new System.Drawing.Point(454, 39);
            this.edtpGNI_LA03c.Name = "edtpGNI_LA03c";
            this.edtpGNI_LA03c.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtpGNI_LA03c.Properties.DisplayFormat.FormatString = "N04";
            this.edtpGNI_LA03c.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGNI_LA03c.Properties.EditFormat.FormatString = "N04";
            this.edtpGNI_LA03c.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGNI_LA03c.Properties.Mask.EditMask = "N04";
            this.edtpGNI_LA03c.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtpGNI_LA03c.Size = new System.Drawing.Size(64, 20);
            this.edtpGNI_LA03c.StyleController = this.styleController;
            this.edtpGNI_LA03c.TabIndex = 7;
            this.edtpGNI_LA03c.ToolTip = "Preço Valor";
            this.edtpGNI_LA03c.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblpGNI_LA03c.Location = new System.Drawing.Point(303, 42);
            this.lblpGNI_LA03c.Name = "lblpGNI_LA03c";
            this.lblpGNI_LA03c.Size = new System.Drawing.Size(145, 13);
            this.lblpGNI_LA03c.TabIndex = 6;
            this.lblpGNI_LA03c.Text = "% de Gás Natural Importado :";
            this.edtpGNn_LA03b.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtpGNn_LA03b.Location = new System.Drawing.Point(190, 65);
            this.edtpGNn_LA03b.Name = "edtpGNn_LA03b";
            this.edtpGNn_LA03b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtpGNn_LA03b.Properties.DisplayFormat.FormatString = "N04";
            this.edtpGNn_LA03b.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGNn_LA03b.Properties.EditFormat.FormatString = "N04";
            this.edtpGNn_LA03b.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGNn_LA03b.Properties.Mask.EditMask = "N04";
            this.edtpGNn_LA03b.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtpGNn_LA03b.Size = new System.Drawing.Size(64, 20);
            this.edtpGNn_LA03b.StyleController = this.styleController;
            this.edtpGNn_LA03b.TabIndex = 5;
            this.edtpGNn_LA03b.ToolTip = "Preço Valor";
            this.edtpGNn_LA03b.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblpGNn_LA03b.Location = new System.Drawing.Point(49, 68);
            this.lblpGNn_LA03b.Name = "lblpGNn_LA03b";
            this.lblpGNn_LA03b.Size = new System.Drawing.Size(135, 13);
            this.lblpGNn_LA03b.TabIndex = 4;
            this.lblpGNn_LA03b.Text = "% de Gás Natural Nacional :";
            this.edtpGLP_LA03a.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtpGLP_LA03a.Location = new System.Drawing.Point(190, 39);
            this.edtpGLP_LA03a.Name = "edtpGLP_LA03a";
            this.edtpGLP_LA03a.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.edtpGLP_LA03a.Properties.DisplayFormat.FormatString = "N04";
            this.edtpGLP_LA03a.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGLP_LA03a.Properties.EditFormat.FormatString = "N04";
            this.edtpGLP_LA03a.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpGLP_LA03a.Properties.Mask.EditMask = "N04";
            this.edtpGLP_LA03a.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtpGLP_LA03a.Size = new System.Drawing.Size(64, 20);
            this.edtpGLP_LA03a.StyleController = this.styleController;
            this.edtpGLP_LA03a.TabIndex = 3;
            this.edtpGLP_LA03a.ToolTip = "Preço Valor";
            this.edtpGLP_LA03a.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblpGLP_LA03a.Location = new System.Drawing.Point(42, 42);
            this.lblpGLP_LA03a.Name = "lblpGLP_LA03a";
            this.lblpGLP_LA03a.Size = new System.Drawing.Size(142, 13);
            this.lblpGLP_LA03a.TabIndex = 2;
            this.lblpGLP_LA03a.Text = "% GLP derivado do petróleo :";
            this.lblClassifToxica.Location = new System.Drawing.Point(13, 17);
            this.lblClassifToxica.Name = "lblClassifToxica";
            this.lblClassifToxica.Size = new System.Drawing.Size(171, 13);
            this.lblClassifToxica.TabIndex = 0;
            this.lblClassifToxica.Text = "Classificação Tóxica  / Código ANP :";
            this.edtClassifToxica.EditValue = "";
            this.edtClassifToxica.Location = new System.Drawing.Point(190, 13);
            this.edtClassifToxica.Name = "edtClassifToxica";
            this.edtClassifToxica.Properties.MaxLength = 15;
            this.edtClassifToxica.Size = new System.Drawing.Size(139, 20);
            this.edtClassifToxica.StyleController = this.styleController;
            this.edtClassifToxica.TabIndex = 1;
            this.edtClassifToxica.ToolTip = "Se no paramêtro ENVIAR_CODIGO_ANP estiver SIM então o conteudo deste campo será enviado como Código ANP";
            this.edtClassifToxica.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TabSiagro.Controls.Add(this.lkpTipoMaterial);
            this.TabSiagro.Controls.Add(this.lblTipo);
            this.TabSiagro.Controls.Add(this.rdgLavavel);
            this.TabSiagro.Controls.Add(this.lblLavavel);
            this.TabSiagro.Name = "TabSiagro";
            this.TabSiagro.Size = new System.Drawing.Size(571, 141);
            this.TabSiagro.Text = "Siagro";
            this.lkpTipoMaterial.Location = new System.Drawing.Point(363, 17);
            this.lkpTipoMaterial.Name = "lkpTipoMaterial";
        }
    }
}
