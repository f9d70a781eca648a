/*
 * Lays out the item form's tax and benefit tabs: mostly read-only two-decimal editors, labels and
 * group boxes, with Leave handlers and a CFOP lookup button handler wired in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.EDoc;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        #region Layout

        /// <summary>
        /// Both substitution group boxes sit at the same spot, and the "Não Destaca" box starts
        /// hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions6 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions7 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions8 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions9 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions10 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions11 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions12 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions13 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions14 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // edtPisAliq
            // 
            edtPisAliq.StyleController = styleController;
            edtPisAliq.TabIndex = 2;
            edtPisAliq.TabStop = false;
            edtPisAliq.Leave += new EventHandler(edtPisAliq_Leave);
            // 
            // edtCofinsAliq
            // 
            edtCofinsAliq.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtCofinsAliq.Location = new System.Drawing.Point(165, 45);
            edtCofinsAliq.Name = "edtCofinsAliq";
            edtCofinsAliq.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtCofinsAliq.Properties.DisplayFormat.FormatString = "N02";
            edtCofinsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtCofinsAliq.Properties.EditFormat.FormatString = "N02";
            edtCofinsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtCofinsAliq.Properties.Mask.EditMask = "N02";
            edtCofinsAliq.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edtCofinsAliq.Properties.ReadOnly = true;
            edtCofinsAliq.Size = new System.Drawing.Size(42, 20);
            edtCofinsAliq.StyleController = styleController;
            edtCofinsAliq.TabIndex = 6;
            edtCofinsAliq.TabStop = false;
            edtCofinsAliq.Leave += new EventHandler(edtCofinsAliq_Leave);
            // 
            // lblPisPerc
            // 
            lblPisPerc.Location = new System.Drawing.Point(211, 23);
            lblPisPerc.Name = "lblPisPerc";
            lblPisPerc.Size = new System.Drawing.Size(11, 13);
            lblPisPerc.TabIndex = 54;
            lblPisPerc.Text = "%";
            // 
            // lblCofinsPerc
            // 
            lblCofinsPerc.Location = new System.Drawing.Point(211, 49);
            lblCofinsPerc.Name = "lblCofinsPerc";
            lblCofinsPerc.Size = new System.Drawing.Size(11, 13);
            lblCofinsPerc.TabIndex = 64;
            lblCofinsPerc.Text = "%";
            // 
            // edtCofinsSuframa
            // 
            edtCofinsSuframa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtCofinsSuframa.Location = new System.Drawing.Point(226, 71);
            edtCofinsSuframa.Name = "edtCofinsSuframa";
            edtCofinsSuframa.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtCofinsSuframa.Properties.DisplayFormat.FormatString = "N02";
            edtCofinsSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtCofinsSuframa.Properties.EditFormat.FormatString = "N02";
            edtCofinsSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtCofinsSuframa.Properties.Mask.EditMask = "N02";
            edtCofinsSuframa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtCofinsSuframa.Properties.ReadOnly = true;
            edtCofinsSuframa.Size = new System.Drawing.Size(97, 20);
            edtCofinsSuframa.StyleController = styleController;
            edtCofinsSuframa.TabIndex = 9;
            edtCofinsSuframa.TabStop = false;
            // 
            // lblCofinsSuframa
            // 
            lblCofinsSuframa.Location = new System.Drawing.Point(130, 74);
            lblCofinsSuframa.Name = "lblCofinsSuframa";
            lblCofinsSuframa.Size = new System.Drawing.Size(88, 13);
            lblCofinsSuframa.TabIndex = 8;
            lblCofinsSuframa.Text = "COFINS Suframa :";
            // 
            // tabImpostos
            // 
            tabImpostos.Controls.Add(gb_SubstituicaoTributariaND);
            tabImpostos.Controls.Add(edtIcmsIsento);
            tabImpostos.Controls.Add(gb_SubstituicaoTributaria);
            tabImpostos.Controls.Add(lblIcmsIsento);
            tabImpostos.Controls.Add(edtIcmsOutro);
            tabImpostos.Controls.Add(lkpTribCFOP);
            tabImpostos.Controls.Add(lblIcmsOutro);
            tabImpostos.Controls.Add(edtIcmsSuframa);
            tabImpostos.Controls.Add(lblIcmsSuframa);
            tabImpostos.Controls.Add(gpbNatOperacao);
            tabImpostos.Controls.Add(lblTribCFOP);
            tabImpostos.Controls.Add(edtClassifFiscal);
            tabImpostos.Controls.Add(lblClassifFiscal);
            tabImpostos.Name = "tabImpostos";
            tabImpostos.Size = new System.Drawing.Size(338, 219);
            tabImpostos.Text = "Impostos";
            // 
            // gb_SubstituicaoTributariaND
            // 
            gb_SubstituicaoTributariaND.Controls.Add(lblValorICMSSubstituto);
            gb_SubstituicaoTributariaND.Controls.Add(edtIcmsRetidoND);
            gb_SubstituicaoTributariaND.Controls.Add(edtValorICMSSubstituto);
            gb_SubstituicaoTributariaND.Controls.Add(labelControl3);
            gb_SubstituicaoTributariaND.Controls.Add(edtIcmsBaseSubstND);
            gb_SubstituicaoTributariaND.Controls.Add(labelControl4);
            gb_SubstituicaoTributariaND.Controls.Add(edtSubstIcmsAliqND);
            gb_SubstituicaoTributariaND.Location = new System.Drawing.Point(3, 91);
            gb_SubstituicaoTributariaND.Name = "gb_SubstituicaoTributariaND";
            gb_SubstituicaoTributariaND.Size = new System.Drawing.Size(328, 73);
            gb_SubstituicaoTributariaND.TabIndex = 9;
            gb_SubstituicaoTributariaND.TabStop = false;
            gb_SubstituicaoTributariaND.Text = "Substituição Tributária (Não Destaca)";
            gb_SubstituicaoTributariaND.Visible = false;
            // 
            // lblValorICMSSubstituto
            // 
            lblValorICMSSubstituto.Location = new System.Drawing.Point(58, 49);
            lblValorICMSSubstituto.Name = "lblValorICMSSubstituto";
            lblValorICMSSubstituto.Size = new System.Drawing.Size(160, 13);
            lblValorICMSSubstituto.TabIndex = 5;
            lblValorICMSSubstituto.Text = "Valor ICMS Próprio do Substituto:";
            // 
            // edtIcmsRetidoND
            // 
            edtIcmsRetidoND.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsRetidoND.Location = new System.Drawing.Point(225, 20);
            edtIcmsRetidoND.Name = "edtIcmsRetidoND";
            edtIcmsRetidoND.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsRetidoND.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsRetidoND.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsRetidoND.Properties.EditFormat.FormatString = "N02";
            edtIcmsRetidoND.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsRetidoND.Properties.Mask.EditMask = "N02";
            edtIcmsRetidoND.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsRetidoND.Properties.ReadOnly = true;
            edtIcmsRetidoND.Size = new System.Drawing.Size(97, 20);
            edtIcmsRetidoND.StyleController = styleController;
            edtIcmsRetidoND.TabIndex = 4;
            edtIcmsRetidoND.TabStop = false;
            edtIcmsRetidoND.ToolTip = "ICMS Retido";
            // 
            // edtValorICMSSubstituto
            // 
            edtValorICMSSubstituto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtValorICMSSubstituto.Location = new System.Drawing.Point(225, 46);
            edtValorICMSSubstituto.Name = "edtValorICMSSubstituto";
            edtValorICMSSubstituto.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtValorICMSSubstituto.Properties.DisplayFormat.FormatString = "N02";
            edtValorICMSSubstituto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtValorICMSSubstituto.Properties.EditFormat.FormatString = "N02";
            edtValorICMSSubstituto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtValorICMSSubstituto.Properties.Mask.EditMask = "N02";
            edtValorICMSSubstituto.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtValorICMSSubstituto.Properties.ReadOnly = true;
            edtValorICMSSubstituto.Size = new System.Drawing.Size(97, 20);
            edtValorICMSSubstituto.StyleController = styleController;
            edtValorICMSSubstituto.TabIndex = 6;
            edtValorICMSSubstituto.TabStop = false;
            edtValorICMSSubstituto.ToolTip = "ICMS Retido";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(207, 23);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(11, 13);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "%";
            // 
            // edtIcmsBaseSubstND
            // 
            edtIcmsBaseSubstND.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsBaseSubstND.Location = new System.Drawing.Point(43, 20);
            edtIcmsBaseSubstND.Name = "edtIcmsBaseSubstND";
            edtIcmsBaseSubstND.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsBaseSubstND.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsBaseSubstND.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsBaseSubstND.Properties.EditFormat.FormatString = "N02";
            edtIcmsBaseSubstND.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsBaseSubstND.Properties.Mask.EditMask = "N02";
            edtIcmsBaseSubstND.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsBaseSubstND.Properties.ReadOnly = true;
            edtIcmsBaseSubstND.Size = new System.Drawing.Size(108, 20);
            edtIcmsBaseSubstND.StyleController = styleController;
            edtIcmsBaseSubstND.TabIndex = 1;
            edtIcmsBaseSubstND.TabStop = false;
            edtIcmsBaseSubstND.ToolTip = "Base de Cálculo";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(21, 23);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(16, 13);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "ST:";
            // 
            // edtSubstIcmsAliqND
            // 
            edtSubstIcmsAliqND.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtSubstIcmsAliqND.Location = new System.Drawing.Point(159, 20);
            edtSubstIcmsAliqND.Name = "edtSubstIcmsAliqND";
            edtSubstIcmsAliqND.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtSubstIcmsAliqND.Properties.DisplayFormat.FormatString = "N02";
            edtSubstIcmsAliqND.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubstIcmsAliqND.Properties.EditFormat.FormatString = "N02";
            edtSubstIcmsAliqND.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubstIcmsAliqND.Properties.Mask.EditMask = "N02";
            edtSubstIcmsAliqND.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edtSubstIcmsAliqND.Properties.ReadOnly = true;
            edtSubstIcmsAliqND.Size = new System.Drawing.Size(42, 20);
            edtSubstIcmsAliqND.StyleController = styleController;
            edtSubstIcmsAliqND.TabIndex = 2;
            edtSubstIcmsAliqND.TabStop = false;
            edtSubstIcmsAliqND.ToolTip = "Alíquota";
            // 
            // edtIcmsIsento
            // 
            edtIcmsIsento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsIsento.Location = new System.Drawing.Point(228, 13);
            edtIcmsIsento.Name = "edtIcmsIsento";
            edtIcmsIsento.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsIsento.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsIsento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsIsento.Properties.EditFormat.FormatString = "N02";
            edtIcmsIsento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsIsento.Properties.Mask.EditMask = "N02";
            edtIcmsIsento.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsIsento.Properties.ReadOnly = true;
            edtIcmsIsento.Size = new System.Drawing.Size(97, 20);
            edtIcmsIsento.StyleController = styleController;
            edtIcmsIsento.TabIndex = 3;
            edtIcmsIsento.TabStop = false;
            edtIcmsIsento.Leave += new EventHandler(edtIcmsIsento_Leave);
            // 
            // gb_SubstituicaoTributaria
            // 
            gb_SubstituicaoTributaria.Controls.Add(edtIcmsRetido);
            gb_SubstituicaoTributaria.Controls.Add(labelControl1);
            gb_SubstituicaoTributaria.Controls.Add(edtIcmsBaseSubst);
            gb_SubstituicaoTributaria.Controls.Add(lblSubstTrib);
            gb_SubstituicaoTributaria.Controls.Add(edtSubstIcmsAliq);
            gb_SubstituicaoTributaria.Location = new System.Drawing.Point(3, 91);
            gb_SubstituicaoTributaria.Name = "gb_SubstituicaoTributaria";
            gb_SubstituicaoTributaria.Size = new System.Drawing.Size(328, 73);
            gb_SubstituicaoTributaria.TabIndex = 9;
            gb_SubstituicaoTributaria.TabStop = false;
            gb_SubstituicaoTributaria.Text = "Substituição Tributária";
            // 
            // edtIcmsRetido
            // 
            edtIcmsRetido.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsRetido.Location = new System.Drawing.Point(225, 20);
            edtIcmsRetido.Name = "edtIcmsRetido";
            edtIcmsRetido.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsRetido.Properties.EditFormat.FormatString = "N02";
            edtIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsRetido.Properties.Mask.EditMask = "N02";
            edtIcmsRetido.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsRetido.Properties.ReadOnly = true;
            edtIcmsRetido.Size = new System.Drawing.Size(97, 20);
            edtIcmsRetido.StyleController = styleController;
            edtIcmsRetido.TabIndex = 4;
            edtIcmsRetido.TabStop = false;
            edtIcmsRetido.ToolTip = "ICMS Retido";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(207, 23);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(11, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "%";
            // 
            // edtIcmsBaseSubst
            // 
            edtIcmsBaseSubst.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsBaseSubst.Location = new System.Drawing.Point(43, 20);
            edtIcmsBaseSubst.Name = "edtIcmsBaseSubst";
            edtIcmsBaseSubst.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsBaseSubst.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsBaseSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsBaseSubst.Properties.EditFormat.FormatString = "N02";
            edtIcmsBaseSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsBaseSubst.Properties.Mask.EditMask = "N02";
            edtIcmsBaseSubst.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsBaseSubst.Properties.ReadOnly = true;
            edtIcmsBaseSubst.Size = new System.Drawing.Size(108, 20);
            edtIcmsBaseSubst.StyleController = styleController;
            edtIcmsBaseSubst.TabIndex = 1;
            edtIcmsBaseSubst.TabStop = false;
            edtIcmsBaseSubst.ToolTip = "Base de Cálculo";
            // 
            // lblSubstTrib
            // 
            lblSubstTrib.Location = new System.Drawing.Point(21, 23);
            lblSubstTrib.Name = "lblSubstTrib";
            lblSubstTrib.Size = new System.Drawing.Size(16, 13);
            lblSubstTrib.TabIndex = 0;
            lblSubstTrib.Text = "ST:";
            // 
            // edtSubstIcmsAliq
            // 
            edtSubstIcmsAliq.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtSubstIcmsAliq.Location = new System.Drawing.Point(159, 20);
            edtSubstIcmsAliq.Name = "edtSubstIcmsAliq";
            edtSubstIcmsAliq.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtSubstIcmsAliq.Properties.DisplayFormat.FormatString = "N02";
            edtSubstIcmsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubstIcmsAliq.Properties.EditFormat.FormatString = "N02";
            edtSubstIcmsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubstIcmsAliq.Properties.Mask.EditMask = "N02";
            edtSubstIcmsAliq.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edtSubstIcmsAliq.Properties.ReadOnly = true;
            edtSubstIcmsAliq.Size = new System.Drawing.Size(42, 20);
            edtSubstIcmsAliq.StyleController = styleController;
            edtSubstIcmsAliq.TabIndex = 2;
            edtSubstIcmsAliq.TabStop = false;
            edtSubstIcmsAliq.ToolTip = "Alíquota";
            // 
            // lblIcmsIsento
            // 
            lblIcmsIsento.Location = new System.Drawing.Point(157, 17);
            lblIcmsIsento.Name = "lblIcmsIsento";
            lblIcmsIsento.Size = new System.Drawing.Size(66, 13);
            lblIcmsIsento.TabIndex = 2;
            lblIcmsIsento.Text = "ICMS Isento :";
            // 
            // edtIcmsOutro
            // 
            edtIcmsOutro.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsOutro.Location = new System.Drawing.Point(228, 39);
            edtIcmsOutro.Name = "edtIcmsOutro";
            edtIcmsOutro.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsOutro.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsOutro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsOutro.Properties.EditFormat.FormatString = "N02";
            edtIcmsOutro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsOutro.Properties.Mask.EditMask = "N02";
            edtIcmsOutro.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsOutro.Properties.ReadOnly = true;
            edtIcmsOutro.Size = new System.Drawing.Size(97, 20);
            edtIcmsOutro.StyleController = styleController;
            edtIcmsOutro.TabIndex = 7;
            edtIcmsOutro.TabStop = false;
            edtIcmsOutro.Leave += new EventHandler(edtIcmsOutro_Leave);
            // 
            // lkpTribCFOP
            // 
            lkpTribCFOP.EditValue = "";
            lkpTribCFOP.Location = new System.Drawing.Point(76, 13);
            lkpTribCFOP.Name = "lkpTribCFOP";
            lkpTribCFOP.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpTribCFOP.Properties.ReadOnly = true;
            lkpTribCFOP.Size = new System.Drawing.Size(63, 20);
            lkpTribCFOP.StyleController = styleController;
            lkpTribCFOP.TabIndex = 1;
            lkpTribCFOP.TabStop = false;
            lkpTribCFOP.ButtonClick += new ButtonPressedEventHandler(lkpTribCFOP_ButtonClick);
            // 
            // lblIcmsOutro
            // 
            lblIcmsOutro.Location = new System.Drawing.Point(160, 43);
            lblIcmsOutro.Name = "lblIcmsOutro";
            lblIcmsOutro.Size = new System.Drawing.Size(63, 13);
            lblIcmsOutro.TabIndex = 6;
            lblIcmsOutro.Text = "ICMS Outro :";
            // 
            // edtIcmsSuframa
            // 
            edtIcmsSuframa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsSuframa.Location = new System.Drawing.Point(228, 65);
            edtIcmsSuframa.Name = "edtIcmsSuframa";
            edtIcmsSuframa.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsSuframa.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsSuframa.Properties.EditFormat.FormatString = "N02";
            edtIcmsSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsSuframa.Properties.Mask.EditMask = "N02";
            edtIcmsSuframa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsSuframa.Properties.ReadOnly = true;
            edtIcmsSuframa.Size = new System.Drawing.Size(97, 20);
            edtIcmsSuframa.StyleController = styleController;
            edtIcmsSuframa.TabIndex = 9;
            edtIcmsSuframa.TabStop = false;
            // 
            // lblIcmsSuframa
            // 
            lblIcmsSuframa.Location = new System.Drawing.Point(149, 69);
            lblIcmsSuframa.Name = "lblIcmsSuframa";
            lblIcmsSuframa.Size = new System.Drawing.Size(75, 13);
            lblIcmsSuframa.TabIndex = 8;
            lblIcmsSuframa.Text = "ICMS Suframa :";
            // 
            // gpbNatOperacao
            // 
            gpbNatOperacao.Controls.Add(lblIcmsCst);
            gpbNatOperacao.Controls.Add(edtCofinsCst);
            gpbNatOperacao.Controls.Add(edtPisCst);
            gpbNatOperacao.Controls.Add(edtIcmsCst);
            gpbNatOperacao.Controls.Add(lblCfopIssqn);
            gpbNatOperacao.Controls.Add(lblCfopSubst);
            gpbNatOperacao.Controls.Add(lblCfop);
            gpbNatOperacao.Controls.Add(edtIpiCst);
            gpbNatOperacao.Location = new System.Drawing.Point(3, 170);
            gpbNatOperacao.Name = "gpbNatOperacao";
            gpbNatOperacao.Size = new System.Drawing.Size(328, 43);
            gpbNatOperacao.TabIndex = 10;
            gpbNatOperacao.TabStop = false;
            gpbNatOperacao.Text = "Situação Tributária";
            // 
            // lblIcmsCst
            // 
            lblIcmsCst.Location = new System.Drawing.Point(6, 19);
            lblIcmsCst.Name = "lblIcmsCst";
            lblIcmsCst.Size = new System.Drawing.Size(32, 13);
            lblIcmsCst.TabIndex = 0;
            lblIcmsCst.Text = "ICMS :";
            // 
            // edtCofinsCst
            // 
            edtCofinsCst.EditValue = "";
            edtCofinsCst.Location = new System.Drawing.Point(208, 16);
            edtCofinsCst.Name = "edtCofinsCst";
            edtCofinsCst.Properties.MaxLength = 4;
            edtCofinsCst.Properties.ReadOnly = true;
            edtCofinsCst.Size = new System.Drawing.Size(36, 20);
            edtCofinsCst.StyleController = styleController;
            edtCofinsCst.TabIndex = 4;
            edtCofinsCst.TabStop = false;
            // 
            // edtPisCst
            // 
            edtPisCst.EditValue = "";
            edtPisCst.Location = new System.Drawing.Point(115, 16);
            edtPisCst.Name = "edtPisCst";
            edtPisCst.Properties.MaxLength = 4;
            edtPisCst.Properties.ReadOnly = true;
            edtPisCst.Size = new System.Drawing.Size(36, 20);
            edtPisCst.StyleController = styleController;
            edtPisCst.TabIndex = 2;
            edtPisCst.TabStop = false;
            // 
            // edtIcmsCst
            // 
            edtIcmsCst.Location = new System.Drawing.Point(44, 17);
            edtIcmsCst.Name = "edtIcmsCst";
            edtIcmsCst.Properties.MaxLength = 5;
            edtIcmsCst.Properties.ReadOnly = true;
            edtIcmsCst.Size = new System.Drawing.Size(36, 20);
            edtIcmsCst.StyleController = styleController;
            edtIcmsCst.TabIndex = 1;
            edtIcmsCst.TabStop = false;
            // 
            // lblCfopIssqn
            // 
            lblCfopIssqn.Location = new System.Drawing.Point(157, 20);
            lblCfopIssqn.Name = "lblCfopIssqn";
            lblCfopIssqn.Size = new System.Drawing.Size(45, 13);
            lblCfopIssqn.TabIndex = 3;
            lblCfopIssqn.Text = "COFINS :";
            // 
            // lblCfopSubst
            // 
            lblCfopSubst.Location = new System.Drawing.Point(86, 20);
            lblCfopSubst.Name = "lblCfopSubst";
            lblCfopSubst.Size = new System.Drawing.Size(23, 13);
            lblCfopSubst.TabIndex = 2;
            lblCfopSubst.Text = "PIS :";
            // 
            // lblCfop
            // 
            lblCfop.Location = new System.Drawing.Point(250, 19);
            lblCfop.Name = "lblCfop";
            lblCfop.Size = new System.Drawing.Size(21, 13);
            lblCfop.TabIndex = 5;
            lblCfop.Text = "IPI :";
            // 
            // edtIpiCst
            // 
            edtIpiCst.Location = new System.Drawing.Point(277, 16);
            edtIpiCst.Name = "edtIpiCst";
            edtIpiCst.Properties.MaxLength = 4;
            edtIpiCst.Properties.ReadOnly = true;
            edtIpiCst.Size = new System.Drawing.Size(36, 20);
            edtIpiCst.StyleController = styleController;
            edtIpiCst.TabIndex = 6;
            edtIpiCst.TabStop = false;
            // 
            // lblTribCFOP
            // 
            lblTribCFOP.Location = new System.Drawing.Point(36, 16);
            lblTribCFOP.Name = "lblTribCFOP";
            lblTribCFOP.Size = new System.Drawing.Size(34, 13);
            lblTribCFOP.TabIndex = 0;
            lblTribCFOP.Text = "CFOP :";
            // 
            // edtClassifFiscal
            // 
            edtClassifFiscal.Location = new System.Drawing.Point(42, 39);
            edtClassifFiscal.Name = "edtClassifFiscal";
            edtClassifFiscal.Properties.MaxLength = 8;
            edtClassifFiscal.Size = new System.Drawing.Size(97, 20);
            edtClassifFiscal.StyleController = styleController;
            edtClassifFiscal.TabIndex = 5;
            // 
            // lblClassifFiscal
            // 
            lblClassifFiscal.Location = new System.Drawing.Point(7, 44);
            lblClassifFiscal.Name = "lblClassifFiscal";
            lblClassifFiscal.Size = new System.Drawing.Size(29, 13);
            lblClassifFiscal.TabIndex = 4;
            lblClassifFiscal.Text = "NCM :";
            // 
            // tabBenef
            // 
            tabBenef.Controls.Add(edtIcmsDesonerado);
            tabBenef.Controls.Add(labelControl5);
            tabBenef.Controls.Add(edtMotivoBeneficio);
            tabBenef.Controls.Add(labelControl2);
            tabBenef.Controls.Add(edtCodigoBeneficio);
            tabBenef.Controls.Add(lblCodBeneficio);
            tabBenef.Name = "tabBenef";
            tabBenef.Size = new System.Drawing.Size(338, 219);
            tabBenef.Text = "Benef";
            // 
            // edtIcmsDesonerado
            // 
            edtIcmsDesonerado.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtIcmsDesonerado.Location = new System.Drawing.Point(111, 65);
            edtIcmsDesonerado.Name = "edtIcmsDesonerado";
            edtIcmsDesonerado.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIcmsDesonerado.Properties.DisplayFormat.FormatString = "N02";
            edtIcmsDesonerado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsDesonerado.Properties.EditFormat.FormatString = "N02";
            edtIcmsDesonerado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIcmsDesonerado.Properties.Mask.EditMask = "N02";
            edtIcmsDesonerado.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtIcmsDesonerado.Size = new System.Drawing.Size(115, 20);
            edtIcmsDesonerado.StyleController = styleController;
            edtIcmsDesonerado.TabIndex = 64;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(12, 68);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(93, 13);
            labelControl5.TabIndex = 63;
            labelControl5.Text = "ICMS Desonerado :";
            // 
            // edtMotivoBeneficio
            // 
            edtMotivoBeneficio.Location = new System.Drawing.Point(111, 39);
            edtMotivoBeneficio.Name = "edtMotivoBeneficio";
            edtMotivoBeneficio.Properties.MaxLength = 30;
            edtMotivoBeneficio.Properties.ReadOnly = true;
            edtMotivoBeneficio.Size = new System.Drawing.Size(205, 20);
            edtMotivoBeneficio.StyleController = styleController;
            edtMotivoBeneficio.TabIndex = 19;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(66, 42);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(39, 13);
            labelControl2.TabIndex = 18;
            labelControl2.Text = "Motivo :";
            // 
            // edtCodigoBeneficio
            // 
            edtCodigoBeneficio.Location = new System.Drawing.Point(111, 13);
            edtCodigoBeneficio.Name = "edtCodigoBeneficio";
            edtCodigoBeneficio.Properties.MaxLength = 30;
            edtCodigoBeneficio.Properties.ReadOnly = true;
            edtCodigoBeneficio.Size = new System.Drawing.Size(205, 20);
            edtCodigoBeneficio.StyleController = styleController;
            edtCodigoBeneficio.TabIndex = 17;
            // 
            // lblCodBeneficio
            // 
            lblCodBeneficio.Location = new System.Drawing.Point(29, 16);
            lblCodBeneficio.Name = "lblCodBeneficio";
        }

        #endregion Layout

    }
}
