/*
 * Sets the layout, number formats and event handlers of the item form's IPI, single-phase ICMS,
 * ICMS sharing, ISSQN and lot controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Esta janela de Itens é responsavel pela interface de manutenção dos Itens da Nota.
    /// </summary>
    public partial class FormManNotasItem : FormMan
    {
        /// <summary>
        /// Editors that show computed taxes are read-only with TabStop off, so tabbing skips them.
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
            this.lblCodBeneficio.Size = new System.Drawing.Size(76, 13);
            this.lblCodBeneficio.TabIndex = 16;
            this.lblCodBeneficio.Text = "Cód. Benefício :";
            this.tabIPI.Controls.Add(this.gcTributosDevolvidos);
            this.tabIPI.Controls.Add(this.lblCodigoEnquadramentoLegalIPI);
            this.tabIPI.Controls.Add(this.edtCodigoEnquadramentoLegalIPI);
            this.tabIPI.Margin = new System.Windows.Forms.Padding(2);
            this.tabIPI.Name = "tabIPI";
            this.tabIPI.Size = new System.Drawing.Size(338, 219);
            this.tabIPI.Text = "IPI";
            this.gcTributosDevolvidos.Controls.Add(this.edtPercIPIDevol);
            this.gcTributosDevolvidos.Controls.Add(this.lblValorIpiDevolvido);
            this.gcTributosDevolvidos.Controls.Add(this.labelControl9);
            this.gcTributosDevolvidos.Controls.Add(this.edtValorIPIDevol);
            this.gcTributosDevolvidos.Location = new System.Drawing.Point(14, 42);
            this.gcTributosDevolvidos.Name = "gcTributosDevolvidos";
            this.gcTributosDevolvidos.Size = new System.Drawing.Size(311, 100);
            this.gcTributosDevolvidos.TabIndex = 9;
            this.gcTributosDevolvidos.Text = "Tributos Devolvidos";
            this.edtPercIPIDevol.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercIPIDevol.Location = new System.Drawing.Point(92, 60);
            this.edtPercIPIDevol.Name = "edtPercIPIDevol";
            this.edtPercIPIDevol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercIPIDevol.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercIPIDevol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIPIDevol.Properties.EditFormat.FormatString = "N02";
            this.edtPercIPIDevol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIPIDevol.Properties.Mask.EditMask = "N02";
            this.edtPercIPIDevol.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPercIPIDevol.Properties.ReadOnly = true;
            this.edtPercIPIDevol.Size = new System.Drawing.Size(203, 20);
            this.edtPercIPIDevol.StyleController = this.styleController;
            this.edtPercIPIDevol.TabIndex = 9;
            this.edtPercIPIDevol.TabStop = false;
            this.lblValorIpiDevolvido.Location = new System.Drawing.Point(15, 36);
            this.lblValorIpiDevolvido.Name = "lblValorIpiDevolvido";
            this.lblValorIpiDevolvido.Size = new System.Drawing.Size(71, 13);
            this.lblValorIpiDevolvido.TabIndex = 6;
            this.lblValorIpiDevolvido.Text = "IPI Devolvido :";
            this.lblValorIpiDevolvido.ToolTip = "Valor de ipi devolvido (vIPIDevol)";
            this.labelControl9.Location = new System.Drawing.Point(8, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Perc Devolvido :";
            this.labelControl9.ToolTip = "Percentual dos itens devolvidos (pDevol)";
            this.edtValorIPIDevol.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorIPIDevol.Location = new System.Drawing.Point(92, 34);
            this.edtValorIPIDevol.Name = "edtValorIPIDevol";
            this.edtValorIPIDevol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorIPIDevol.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorIPIDevol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIPIDevol.Properties.EditFormat.FormatString = "N02";
            this.edtValorIPIDevol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIPIDevol.Properties.Mask.EditMask = "N02";
            this.edtValorIPIDevol.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorIPIDevol.Properties.ReadOnly = true;
            this.edtValorIPIDevol.Size = new System.Drawing.Size(203, 20);
            this.edtValorIPIDevol.StyleController = this.styleController;
            this.edtValorIPIDevol.TabIndex = 7;
            this.edtValorIPIDevol.TabStop = false;
            this.lblCodigoEnquadramentoLegalIPI.Location = new System.Drawing.Point(14, 15);
            this.lblCodigoEnquadramentoLegalIPI.Name = "lblCodigoEnquadramentoLegalIPI";
            this.lblCodigoEnquadramentoLegalIPI.Size = new System.Drawing.Size(164, 13);
            this.lblCodigoEnquadramentoLegalIPI.TabIndex = 7;
            this.lblCodigoEnquadramentoLegalIPI.Text = "Código Enquadramento Legal IPI :";
            this.edtCodigoEnquadramentoLegalIPI.Location = new System.Drawing.Point(183, 10);
            this.edtCodigoEnquadramentoLegalIPI.Name = "edtCodigoEnquadramentoLegalIPI";
            this.edtCodigoEnquadramentoLegalIPI.Properties.MaxLength = 4;
            this.edtCodigoEnquadramentoLegalIPI.Properties.ReadOnly = true;
            this.edtCodigoEnquadramentoLegalIPI.Size = new System.Drawing.Size(51, 20);
            this.edtCodigoEnquadramentoLegalIPI.StyleController = this.styleController;
            this.edtCodigoEnquadramentoLegalIPI.TabIndex = 8;
            this.edtCodigoEnquadramentoLegalIPI.TabStop = false;
            this.tabTribMonofasica.Controls.Add(this.edtqBCMonoRet);
            this.tabTribMonofasica.Controls.Add(this.lblqBCMonoRet);
            this.tabTribMonofasica.Controls.Add(this.edtadRemICMSRet);
            this.tabTribMonofasica.Controls.Add(this.labelControl6);
            this.tabTribMonofasica.Controls.Add(this.edtvICMSMono);
            this.tabTribMonofasica.Controls.Add(this.labelControl7);
            this.tabTribMonofasica.Name = "tabTribMonofasica";
            this.tabTribMonofasica.Size = new System.Drawing.Size(338, 219);
            this.tabTribMonofasica.Text = "Trib. Monofásica";
            this.edtqBCMonoRet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtqBCMonoRet.Location = new System.Drawing.Point(15, 31);
            this.edtqBCMonoRet.Name = "edtqBCMonoRet";
            this.edtqBCMonoRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtqBCMonoRet.Properties.DisplayFormat.FormatString = "N04";
            this.edtqBCMonoRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtqBCMonoRet.Properties.EditFormat.FormatString = "N04";
            this.edtqBCMonoRet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtqBCMonoRet.Properties.Mask.EditMask = "N04";
            this.edtqBCMonoRet.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtqBCMonoRet.Properties.NullValuePrompt = "0";
            this.edtqBCMonoRet.Properties.ReadOnly = true;
            this.edtqBCMonoRet.Size = new System.Drawing.Size(221, 20);
            this.edtqBCMonoRet.StyleController = this.styleController;
            this.edtqBCMonoRet.TabIndex = 13;
            this.edtqBCMonoRet.TabStop = false;
            this.lblqBCMonoRet.Location = new System.Drawing.Point(15, 12);
            this.lblqBCMonoRet.Name = "lblqBCMonoRet";
            this.lblqBCMonoRet.Size = new System.Drawing.Size(137, 13);
            this.lblqBCMonoRet.TabIndex = 12;
            this.lblqBCMonoRet.Text = "BC do ICMS em quantidade :";
            this.lblqBCMonoRet.ToolTip = "BC do ICMS em quantidade conforme unidade ";
            this.edtadRemICMSRet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtadRemICMSRet.Location = new System.Drawing.Point(15, 76);
            this.edtadRemICMSRet.Name = "edtadRemICMSRet";
            this.edtadRemICMSRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtadRemICMSRet.Properties.DisplayFormat.FormatString = "N04";
            this.edtadRemICMSRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtadRemICMSRet.Properties.EditFormat.FormatString = "N04";
            this.edtadRemICMSRet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtadRemICMSRet.Properties.Mask.EditMask = "N04";
            this.edtadRemICMSRet.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtadRemICMSRet.Properties.NullValuePrompt = "0";
            this.edtadRemICMSRet.Properties.ReadOnly = true;
            this.edtadRemICMSRet.Size = new System.Drawing.Size(221, 20);
            this.edtadRemICMSRet.StyleController = this.styleController;
            this.edtadRemICMSRet.TabIndex = 9;
            this.edtadRemICMSRet.TabStop = false;
            this.labelControl6.Location = new System.Drawing.Point(15, 57);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(221, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Alíq. ad rem do imposto retido anteriormente :";
            this.edtvICMSMono.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtvICMSMono.Location = new System.Drawing.Point(15, 121);
            this.edtvICMSMono.Name = "edtvICMSMono";
            this.edtvICMSMono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtvICMSMono.Properties.DisplayFormat.FormatString = "N02";
            this.edtvICMSMono.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvICMSMono.Properties.EditFormat.FormatString = "N02";
            this.edtvICMSMono.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvICMSMono.Properties.Mask.EditMask = "N02";
            this.edtvICMSMono.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtvICMSMono.Properties.NullValuePrompt = "0";
            this.edtvICMSMono.Properties.ReadOnly = true;
            this.edtvICMSMono.Size = new System.Drawing.Size(221, 20);
            this.edtvICMSMono.StyleController = this.styleController;
            this.edtvICMSMono.TabIndex = 11;
            this.edtvICMSMono.TabStop = false;
            this.labelControl7.Location = new System.Drawing.Point(15, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(176, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Valor do ICMS retido anteriormente :";
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(88, 233);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Size = new System.Drawing.Size(115, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 35;
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            this.lblValorAcrescimo.Location = new System.Drawing.Point(12, 237);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblValorAcrescimo.TabIndex = 34;
            this.lblValorAcrescimo.Text = "Acréscimo :";
            this.gpbPartilhaICMS.Controls.Add(this.edtPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.edtPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Controls.Add(this.edtPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Location = new System.Drawing.Point(326, 362);
            this.gpbPartilhaICMS.Name = "gpbPartilhaICMS";
            this.gpbPartilhaICMS.Size = new System.Drawing.Size(416, 53);
            this.gpbPartilhaICMS.TabIndex = 62;
            this.gpbPartilhaICMS.TabStop = false;
            this.gpbPartilhaICMS.Text = "Partilha do ICMS (Vendas Interestaduais para Consumidor Final Não Contribuinte)";
            this.edtPartilhaValorFcpUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(331, 23);
            this.edtPartilhaValorFcpUfDestino.Name = "edtPartilhaValorFcpUfDestino";
            this.edtPartilhaValorFcpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorFcpUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtPartilhaValorFcpUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorFcpUfDestino.Properties.Mask.EditMask = "N02";
            this.edtPartilhaValorFcpUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPartilhaValorFcpUfDestino.Properties.ReadOnly = true;
            this.edtPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(76, 20);
            this.edtPartilhaValorFcpUfDestino.StyleController = this.styleController;
            this.edtPartilhaValorFcpUfDestino.TabIndex = 5;
            this.edtPartilhaValorFcpUfDestino.TabStop = false;
            this.edtPartilhaValorFcpUfDestino.ToolTip = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino";
            this.edtPartilhaValorFcpUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPartilhaValorUfOrigem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaValorUfOrigem.Location = new System.Drawing.Point(71, 23);
            this.edtPartilhaValorUfOrigem.Name = "edtPartilhaValorUfOrigem";
            this.edtPartilhaValorUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaValorUfOrigem.Properties.DisplayFormat.FormatString = "N02";
            this.edtPartilhaValorUfOrigem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorUfOrigem.Properties.EditFormat.FormatString = "N02";
            this.edtPartilhaValorUfOrigem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorUfOrigem.Properties.Mask.EditMask = "N02";
            this.edtPartilhaValorUfOrigem.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPartilhaValorUfOrigem.Properties.ReadOnly = true;
            this.edtPartilhaValorUfOrigem.Size = new System.Drawing.Size(76, 20);
            this.edtPartilhaValorUfOrigem.StyleController = this.styleController;
            this.edtPartilhaValorUfOrigem.TabIndex = 1;
            this.edtPartilhaValorUfOrigem.TabStop = false;
            this.edtPartilhaValorUfOrigem.ToolTip = "Valor do ICMS de partilha para a UF do remetente";
            this.edtPartilhaValorUfOrigem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPartilhaValorUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaValorUfDestino.Location = new System.Drawing.Point(217, 23);
            this.edtPartilhaValorUfDestino.Name = "edtPartilhaValorUfDestino";
            this.edtPartilhaValorUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaValorUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtPartilhaValorUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtPartilhaValorUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaValorUfDestino.Properties.Mask.EditMask = "N02";
            this.edtPartilhaValorUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPartilhaValorUfDestino.Properties.ReadOnly = true;
            this.edtPartilhaValorUfDestino.Size = new System.Drawing.Size(72, 20);
            this.edtPartilhaValorUfDestino.StyleController = this.styleController;
            this.edtPartilhaValorUfDestino.TabIndex = 3;
            this.edtPartilhaValorUfDestino.TabStop = false;
            this.edtPartilhaValorUfDestino.ToolTip = "Valor do ICMS de partilha para a UF do destinatário";
            this.edtPartilhaValorUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblPartilhaValorUfDestino.Location = new System.Drawing.Point(156, 27);
            this.lblPartilhaValorUfDestino.Name = "lblPartilhaValorUfDestino";
            this.lblPartilhaValorUfDestino.Size = new System.Drawing.Size(56, 13);
            this.lblPartilhaValorUfDestino.TabIndex = 2;
            this.lblPartilhaValorUfDestino.Text = "UF Destino:";
            this.lblPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(301, 27);
            this.lblPartilhaValorFcpUfDestino.Name = "lblPartilhaValorFcpUfDestino";
            this.lblPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(26, 13);
            this.lblPartilhaValorFcpUfDestino.TabIndex = 4;
            this.lblPartilhaValorFcpUfDestino.Text = "FCP :";
            this.lblPartilhaValorUfOrigem.Location = new System.Drawing.Point(11, 27);
            this.lblPartilhaValorUfOrigem.Name = "lblPartilhaValorUfOrigem";
            this.lblPartilhaValorUfOrigem.Size = new System.Drawing.Size(54, 13);
            this.lblPartilhaValorUfOrigem.TabIndex = 0;
            this.lblPartilhaValorUfOrigem.Text = "UF Origem:";
            this.edtTribTributacaoFormula.Location = new System.Drawing.Point(250, 389);
            this.edtTribTributacaoFormula.Name = "edtTribTributacaoFormula";
            this.edtTribTributacaoFormula.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTribTributacaoFormula.Properties.Appearance.Options.UseForeColor = true;
            this.edtTribTributacaoFormula.Properties.MaxLength = 5;
            this.edtTribTributacaoFormula.Properties.ReadOnly = true;
            this.edtTribTributacaoFormula.Size = new System.Drawing.Size(37, 20);
            this.edtTribTributacaoFormula.StyleController = this.styleController;
            this.edtTribTributacaoFormula.TabIndex = 61;
            this.edtTribTributacaoFormula.TabStop = false;
            this.lblTribTributacaoFormula.Location = new System.Drawing.Point(147, 393);
            this.lblTribTributacaoFormula.Name = "lblTribTributacaoFormula";
            this.lblTribTributacaoFormula.Size = new System.Drawing.Size(99, 13);
            this.lblTribTributacaoFormula.TabIndex = 60;
            this.lblTribTributacaoFormula.Text = "Tributação Fórmula :";
            this.edtIssValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssValor.Location = new System.Drawing.Point(270, 308);
            this.edtIssValor.Name = "edtIssValor";
            this.edtIssValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIssValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssValor.Properties.EditFormat.FormatString = "N02";
            this.edtIssValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssValor.Properties.Mask.EditMask = "N02";
            this.edtIssValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIssValor.Properties.ReadOnly = true;
            this.edtIssValor.Size = new System.Drawing.Size(115, 20);
            this.edtIssValor.StyleController = this.styleController;
            this.edtIssValor.TabIndex = 50;
            this.edtIssValor.TabStop = false;
            this.lblIssPerc.Location = new System.Drawing.Point(253, 312);
            this.lblIssPerc.Name = "lblIssPerc";
            this.lblIssPerc.Size = new System.Drawing.Size(11, 13);
            this.lblIssPerc.TabIndex = 49;
            this.lblIssPerc.Text = "%";
            this.edtIssAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssAliq.Location = new System.Drawing.Point(207, 308);
            this.edtIssAliq.Name = "edtIssAliq";
            this.edtIssAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIssAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIssAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssAliq.Properties.Mask.EditMask = "N02";
            this.edtIssAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIssAliq.Properties.ReadOnly = true;
            this.edtIssAliq.Size = new System.Drawing.Size(42, 20);
            this.edtIssAliq.StyleController = this.styleController;
            this.edtIssAliq.TabIndex = 48;
            this.edtIssAliq.TabStop = false;
            this.edtIssAliq.Leave += new System.EventHandler(this.edtIssAliq_Leave);
            this.edtIssBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssBase.Location = new System.Drawing.Point(88, 308);
            this.edtIssBase.Name = "edtIssBase";
            this.edtIssBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIssBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssBase.Properties.EditFormat.FormatString = "N02";
            this.edtIssBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssBase.Properties.Mask.EditMask = "N02";
            this.edtIssBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIssBase.Properties.ReadOnly = true;
            this.edtIssBase.Size = new System.Drawing.Size(115, 20);
            this.edtIssBase.StyleController = this.styleController;
            this.edtIssBase.TabIndex = 47;
            this.edtIssBase.TabStop = false;
            this.lblIss.Location = new System.Drawing.Point(11, 312);
            this.lblIss.Name = "lblIss";
            this.lblIss.Size = new System.Drawing.Size(38, 13);
            this.lblIss.TabIndex = 46;
            this.lblIss.Text = "ISSQN :";
            this.lblTabela.Location = new System.Drawing.Point(494, 37);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 10;
            this.lblTabela.Text = "Tabela :";
            this.lkpTabela.Location = new System.Drawing.Point(538, 33);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.ReadOnly = true;
            this.lkpTabela.Size = new System.Drawing.Size(209, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 11;
            this.lkpTabela.TabStop = false;
            this.edtDiferenca.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiferenca.Location = new System.Drawing.Point(88, 358);
            this.edtDiferenca.Name = "edtDiferenca";
            this.edtDiferenca.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtDiferenca.Properties.Appearance.Options.UseForeColor = true;
            this.edtDiferenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiferenca.Properties.DisplayFormat.FormatString = "N02";
            this.edtDiferenca.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiferenca.Properties.EditFormat.FormatString = "N02";
            this.edtDiferenca.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiferenca.Properties.Mask.EditMask = "N02";
            this.edtDiferenca.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDiferenca.Properties.ReadOnly = true;
            this.edtDiferenca.Size = new System.Drawing.Size(115, 20);
            this.edtDiferenca.StyleController = this.styleController;
            this.edtDiferenca.TabIndex = 57;
            this.edtDiferenca.TabStop = false;
            this.lblDiferenca.Location = new System.Drawing.Point(11, 362);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Size = new System.Drawing.Size(53, 13);
            this.lblDiferenca.TabIndex = 56;
            this.lblDiferenca.Text = "Diferença :";
            this.btnAtualizarImpostos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAtualizarImpostos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnAtualizarImpostos.Location = new System.Drawing.Point(8, 384);
            this.btnAtualizarImpostos.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarImpostos.Name = "btnAtualizarImpostos";
            this.btnAtualizarImpostos.Size = new System.Drawing.Size(128, 30);
            this.btnAtualizarImpostos.TabIndex = 59;
            this.btnAtualizarImpostos.TabStop = false;
            this.btnAtualizarImpostos.Tag = "-1";
            this.btnAtualizarImpostos.Text = "Atualizar Impostos";
            this.btnAtualizarImpostos.ToolTip = "Atualizará os impostos do item. (Ctrl+F7)";
            this.btnAtualizarImpostos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarImpostos.Click += new System.EventHandler(this.btnAtualizarImpostos_Click);
            this.lblLote.Location = new System.Drawing.Point(11, 37);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 6;
            this.lblLote.Text = "Lote :";
            this.lkpLoteEstoque.Location = new System.Drawing.Point(88, 33);
            this.lkpLoteEstoque.Name = "lkpLoteEstoque";
            this.lkpLoteEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLoteEstoque.Properties.MaxLength = 15;
            this.lkpLoteEstoque.Properties.ReadOnly = true;
            this.lkpLoteEstoque.Size = new System.Drawing.Size(238, 20);
            this.lkpLoteEstoque.StyleController = this.styleController;
            this.lkpLoteEstoque.TabIndex = 7;
            this.lkpLoteEstoque.TabStop = false;
            this.lkpLoteEstoque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteEstoque_ButtonClick);
            this.lkpLoteEstoque.Leave += new System.EventHandler(this.lkpLoteEstoque_Leave);
            this.edtValidade.CausesValidation = false;
            this.edtValidade.EditValue = null;
            this.edtValidade.Location = new System.Drawing.Point(389, 33);
            this.edtValidade.Name = "edtValidade";
            this.edtValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtValidade.Size = new System.Drawing.Size(97, 20);
            this.edtValidade.StyleController = this.styleController;
            this.edtValidade.TabIndex = 9;
            this.lblValidade.Location = new System.Drawing.Point(336, 37);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Size = new System.Drawing.Size(47, 13);
            this.lblValidade.TabIndex = 8;
            this.lblValidade.Text = "Validade :";
            this.lblComissaoPerc.Location = new System.Drawing.Point(342, 262);
            this.lblComissaoPerc.Name = "lblComissaoPerc";
            this.lblComissaoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblComissaoPerc.TabIndex = 40;
            this.lblComissaoPerc.Text = "%";
            this.chkIRRF.Location = new System.Drawing.Point(702, 8);
            this.chkIRRF.Name = "chkIRRF";
            this.chkIRRF.Properties.Caption = "IRRF";
        }
    }
}
