namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem
    {
        private void InitializeComponentPart4()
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
            this.chkIRRF.Size = new System.Drawing.Size(45, 20);
            this.chkIRRF.TabIndex = 5;
            this.chkIRRF.TabStop = false;
            //
            // chkAbatimento
            //
            this.chkAbatimento.Location = new System.Drawing.Point(618, 8);
            this.chkAbatimento.Name = "chkAbatimento";
            this.chkAbatimento.Properties.Caption = "Abatimento";
            this.chkAbatimento.Size = new System.Drawing.Size(76, 20);
            this.chkAbatimento.TabIndex = 4;
            this.chkAbatimento.TabStop = false;
            //
            // edtIcmsValor
            //
            this.edtIcmsValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsValor.Location = new System.Drawing.Point(270, 333);
            this.edtIcmsValor.Name = "edtIcmsValor";
            this.edtIcmsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.Mask.EditMask = "N02";
            this.edtIcmsValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsValor.Properties.ReadOnly = true;
            this.edtIcmsValor.Size = new System.Drawing.Size(115, 20);
            this.edtIcmsValor.StyleController = this.styleController;
            this.edtIcmsValor.TabIndex = 55;
            this.edtIcmsValor.TabStop = false;
            //
            // edtIpiValor
            //
            this.edtIpiValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiValor.Location = new System.Drawing.Point(270, 283);
            this.edtIpiValor.Name = "edtIpiValor";
            this.edtIpiValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIpiValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIpiValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiValor.Properties.EditFormat.FormatString = "N02";
            this.edtIpiValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiValor.Properties.Mask.EditMask = "N02";
            this.edtIpiValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIpiValor.Properties.ReadOnly = true;
            this.edtIpiValor.Size = new System.Drawing.Size(115, 20);
            this.edtIpiValor.StyleController = this.styleController;
            this.edtIpiValor.TabIndex = 45;
            this.edtIpiValor.TabStop = false;
            //
            // lblIcmsPerc
            //
            this.lblIcmsPerc.Location = new System.Drawing.Point(254, 337);
            this.lblIcmsPerc.Name = "lblIcmsPerc";
            this.lblIcmsPerc.Size = new System.Drawing.Size(11, 13);
            this.lblIcmsPerc.TabIndex = 54;
            this.lblIcmsPerc.Text = "%";
            //
            // edtIcmsAliq
            //
            this.edtIcmsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsAliq.Location = new System.Drawing.Point(207, 333);
            this.edtIcmsAliq.Name = "edtIcmsAliq";
            this.edtIcmsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsAliq.Properties.Mask.EditMask = "N02";
            this.edtIcmsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIcmsAliq.Properties.ReadOnly = true;
            this.edtIcmsAliq.Size = new System.Drawing.Size(42, 20);
            this.edtIcmsAliq.StyleController = this.styleController;
            this.edtIcmsAliq.TabIndex = 53;
            this.edtIcmsAliq.TabStop = false;
            this.edtIcmsAliq.Leave += new System.EventHandler(this.edtIcmsAliq_Leave);
            //
            // lblIpiPerc
            //
            this.lblIpiPerc.Location = new System.Drawing.Point(254, 287);
            this.lblIpiPerc.Name = "lblIpiPerc";
            this.lblIpiPerc.Size = new System.Drawing.Size(11, 13);
            this.lblIpiPerc.TabIndex = 44;
            this.lblIpiPerc.Text = "%";
            //
            // edtIpiAliq
            //
            this.edtIpiAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiAliq.Location = new System.Drawing.Point(207, 283);
            this.edtIpiAliq.Name = "edtIpiAliq";
            this.edtIpiAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIpiAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIpiAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIpiAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiAliq.Properties.Mask.EditMask = "N02";
            this.edtIpiAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIpiAliq.Properties.ReadOnly = true;
            this.edtIpiAliq.Size = new System.Drawing.Size(42, 20);
            this.edtIpiAliq.StyleController = this.styleController;
            this.edtIpiAliq.TabIndex = 43;
            this.edtIpiAliq.TabStop = false;
            this.edtIpiAliq.Leave += new System.EventHandler(this.edtIpiAliq_Leave);
            //
            // lblPercComissao
            //
            this.lblPercComissao.Location = new System.Drawing.Point(212, 262);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Size = new System.Drawing.Size(52, 13);
            this.lblPercComissao.TabIndex = 38;
            this.lblPercComissao.Text = "Comissão :";
            //
            // edtIcmsBase
            //
            this.edtIcmsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsBase.Location = new System.Drawing.Point(88, 333);
            this.edtIcmsBase.Name = "edtIcmsBase";
            this.edtIcmsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.Mask.EditMask = "N02";
            this.edtIcmsBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsBase.Properties.ReadOnly = true;
            this.edtIcmsBase.Size = new System.Drawing.Size(115, 20);
            this.edtIcmsBase.StyleController = this.styleController;
            this.edtIcmsBase.TabIndex = 52;
            this.edtIcmsBase.TabStop = false;
            this.edtIcmsBase.Leave += new System.EventHandler(this.edtIcmsBase_Leave);
            //
            // lblIcms
            //
            this.lblIcms.Location = new System.Drawing.Point(11, 337);
            this.lblIcms.Name = "lblIcms";
            this.lblIcms.Size = new System.Drawing.Size(32, 13);
            this.lblIcms.TabIndex = 51;
            this.lblIcms.Text = "ICMS :";
            //
            // edtIpiBase
            //
            this.edtIpiBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiBase.Location = new System.Drawing.Point(88, 283);
            this.edtIpiBase.Name = "edtIpiBase";
            this.edtIpiBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIpiBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIpiBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.EditFormat.FormatString = "N02";
            this.edtIpiBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.Mask.EditMask = "N02";
            this.edtIpiBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIpiBase.Properties.ReadOnly = true;
            this.edtIpiBase.Size = new System.Drawing.Size(115, 20);
            this.edtIpiBase.StyleController = this.styleController;
            this.edtIpiBase.TabIndex = 42;
            this.edtIpiBase.TabStop = false;
            //
            // lblIpi
            //
            this.lblIpi.Location = new System.Drawing.Point(11, 287);
            this.lblIpi.Name = "lblIpi";
            this.lblIpi.Size = new System.Drawing.Size(21, 13);
            this.lblIpi.TabIndex = 41;
            this.lblIpi.Text = "IPI :";
            //
            // lblDescontoPerc
            //
            this.lblDescontoPerc.Location = new System.Drawing.Point(254, 212);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 33;
            this.lblDescontoPerc.Text = "%";
            //
            // edtPercComissao
            //
            this.edtPercComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercComissao.Location = new System.Drawing.Point(270, 258);
            this.edtPercComissao.Name = "edtPercComissao";
            this.edtPercComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.EditFormat.FormatString = "N02";
            this.edtPercComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.Mask.EditMask = "N02";
            this.edtPercComissao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPercComissao.Size = new System.Drawing.Size(68, 20);
            this.edtPercComissao.StyleController = this.styleController;
            this.edtPercComissao.TabIndex = 39;
            //
            // edtDescontoPerc
            //
            this.edtDescontoPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDescontoPerc.Location = new System.Drawing.Point(207, 208);
            this.edtDescontoPerc.Name = "edtDescontoPerc";
            this.edtDescontoPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDescontoPerc.Properties.DisplayFormat.FormatString = "N02";
            this.edtDescontoPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPerc.Properties.EditFormat.FormatString = "N02";
            this.edtDescontoPerc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPerc.Properties.Mask.EditMask = "N02";
            this.edtDescontoPerc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtDescontoPerc.Size = new System.Drawing.Size(42, 20);
            this.edtDescontoPerc.StyleController = this.styleController;
            this.edtDescontoPerc.TabIndex = 32;
            this.edtDescontoPerc.Leave += new System.EventHandler(this.edtDescontoPerc_Leave);
            //
            // lblTotal
            //
            this.lblTotal.Location = new System.Drawing.Point(11, 262);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 36;
            this.lblTotal.Text = "Total :";
            //
            // edtTotal
            //
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(88, 258);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotal.Properties.Appearance.Options.UseFont = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtTotal.Size = new System.Drawing.Size(115, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 37;
            //
            // edtDesconto
            //
            this.edtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDesconto.Location = new System.Drawing.Point(88, 208);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 31;
            this.edtDesconto.Leave += new System.EventHandler(this.edtDesconto_Leave);
            //
            // lblDesconto
            //
            this.lblDesconto.Location = new System.Drawing.Point(12, 212);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 30;
            this.lblDesconto.Text = "Desconto :";
            //
            // edtSubTotal
            //
            this.edtSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotal.Location = new System.Drawing.Point(88, 183);
            this.edtSubTotal.Name = "edtSubTotal";
            this.edtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.Mask.EditMask = "N02";
            this.edtSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotal.Properties.ReadOnly = true;
            this.edtSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtSubTotal.StyleController = this.styleController;
            this.edtSubTotal.TabIndex = 29;
            this.edtSubTotal.TabStop = false;
            //
            // lblSubTotal
            //
            this.lblSubTotal.Location = new System.Drawing.Point(11, 187);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubTotal.TabIndex = 28;
            this.lblSubTotal.Text = "SubTotal :";
            //
            // edtIteUnidadeAssoc
            //
            this.edtIteUnidadeAssoc.Location = new System.Drawing.Point(207, 133);
            this.edtIteUnidadeAssoc.Name = "edtIteUnidadeAssoc";
            this.edtIteUnidadeAssoc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.edtIteUnidadeAssoc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.edtIteUnidadeAssoc.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteUnidadeAssoc.Properties.Appearance.Options.UseForeColor = true;
            this.edtIteUnidadeAssoc.Properties.ReadOnly = true;
            this.edtIteUnidadeAssoc.Size = new System.Drawing.Size(42, 20);
            this.edtIteUnidadeAssoc.StyleController = this.styleController;
            this.edtIteUnidadeAssoc.TabIndex = 23;
            this.edtIteUnidadeAssoc.TabStop = false;
            //
            // edtQtdVolume
            //
            this.edtQtdVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdVolume.Location = new System.Drawing.Point(88, 133);
            this.edtQtdVolume.Name = "edtQtdVolume";
            this.edtQtdVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQtdVolume.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdVolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdVolume.Properties.EditFormat.FormatString = "N02";
            this.edtQtdVolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdVolume.Properties.Mask.EditMask = "N02";
            this.edtQtdVolume.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdVolume.Properties.ReadOnly = true;
            this.edtQtdVolume.Size = new System.Drawing.Size(115, 20);
            this.edtQtdVolume.StyleController = this.styleController;
            this.edtQtdVolume.TabIndex = 22;
            this.edtQtdVolume.TabStop = false;
            //
            // lblQtdVolume
            //
            this.lblQtdVolume.Location = new System.Drawing.Point(11, 137);
            this.lblQtdVolume.Name = "lblQtdVolume";
            this.lblQtdVolume.Size = new System.Drawing.Size(66, 13);
            this.lblQtdVolume.TabIndex = 21;
            this.lblQtdVolume.Text = "Qtd. Volume :";
            //
            // edtValor
            //
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(88, 158);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(115, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 27;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            //
            // lblValor
            //
            this.lblValor.Location = new System.Drawing.Point(11, 162);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 26;
            this.lblValor.Text = "Valor :";
            //
            // lblPesoLiquido
            //
            this.lblPesoLiquido.Location = new System.Drawing.Point(257, 137);
            this.lblPesoLiquido.Name = "lblPesoLiquido";
            this.lblPesoLiquido.Size = new System.Drawing.Size(66, 13);
            this.lblPesoLiquido.TabIndex = 24;
            this.lblPesoLiquido.Text = "Peso Líquido :";
            //
            // edtPesoLiquido
            //
            this.edtPesoLiquido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoLiquido.Location = new System.Drawing.Point(329, 133);
            this.edtPesoLiquido.Name = "edtPesoLiquido";
            this.edtPesoLiquido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesoLiquido.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoLiquido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.EditFormat.FormatString = "N02";
            this.edtPesoLiquido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.Mask.EditMask = "N03";
            this.edtPesoLiquido.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPesoLiquido.Size = new System.Drawing.Size(72, 20);
            this.edtPesoLiquido.StyleController = this.styleController;
            this.edtPesoLiquido.TabIndex = 25;
            //
            // lblPesoBruto
            //
            this.lblPesoBruto.Location = new System.Drawing.Point(257, 112);
            this.lblPesoBruto.Name = "lblPesoBruto";
            this.lblPesoBruto.Size = new System.Drawing.Size(59, 13);
            this.lblPesoBruto.TabIndex = 19;
            this.lblPesoBruto.Text = "Peso Bruto :";
            //
            // edtPesoBruto
            //
            this.edtPesoBruto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoBruto.Location = new System.Drawing.Point(329, 108);
            this.edtPesoBruto.Name = "edtPesoBruto";
            this.edtPesoBruto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtPesoBruto.Size = new System.Drawing.Size(72, 20);
            this.edtPesoBruto.StyleController = this.styleController;
            this.edtPesoBruto.TabIndex = 20;
            //
            // edtIteUnidade
            //
            this.edtIteUnidade.Location = new System.Drawing.Point(207, 108);
            this.edtIteUnidade.Name = "edtIteUnidade";
            this.edtIteUnidade.Properties.MaxLength = 3;
            this.edtIteUnidade.Properties.ReadOnly = true;
            this.edtIteUnidade.Size = new System.Drawing.Size(42, 20);
            this.edtIteUnidade.StyleController = this.styleController;
            this.edtIteUnidade.TabIndex = 18;
            this.edtIteUnidade.TabStop = false;
            //
            // edtQuantidade
            //
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(88, 108);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtQuantidade.TabIndex = 17;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            //
            // lblQuantidade
            //
            this.lblQuantidade.Location = new System.Drawing.Point(11, 112);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 16;
            this.lblQuantidade.Text = "Quantidade :";
            //
            // edtIteComplemento
            //
            this.edtIteComplemento.Location = new System.Drawing.Point(88, 83);
            this.edtIteComplemento.Name = "edtIteComplemento";
            this.edtIteComplemento.Properties.MaxLength = 30;
            this.edtIteComplemento.Size = new System.Drawing.Size(398, 20);
            this.edtIteComplemento.StyleController = this.styleController;
            this.edtIteComplemento.TabIndex = 15;
            //
            // lblIteComplemento
            //
            this.lblIteComplemento.Location = new System.Drawing.Point(11, 87);
            this.lblIteComplemento.Name = "lblIteComplemento";
            this.lblIteComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblIteComplemento.TabIndex = 14;
            this.lblIteComplemento.Text = "Complemento :";
            //
            // edtIteDescricao
            //
            this.edtIteDescricao.EditValue = "";
            this.edtIteDescricao.Location = new System.Drawing.Point(88, 58);
            this.edtIteDescricao.Name = "edtIteDescricao";
            this.edtIteDescricao.Properties.MaxLength = 100;
            this.edtIteDescricao.Size = new System.Drawing.Size(659, 20);
            this.edtIteDescricao.StyleController = this.styleController;
            this.edtIteDescricao.TabIndex = 13;
            //
            // lblIteDescricao
            //
            this.lblIteDescricao.Location = new System.Drawing.Point(11, 62);
            this.lblIteDescricao.Name = "lblIteDescricao";
            this.lblIteDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricao.TabIndex = 12;
            this.lblIteDescricao.Text = "Descrição :";
            //
            // lblPreco
            //
            this.lblPreco.Location = new System.Drawing.Point(499, 11);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 2;
            this.lblPreco.Text = "Preço :";
            //
            // cbbPreco
            //
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(538, 7);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(37, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 3;
            this.cbbPreco.EditValueChanged += new System.EventHandler(this.cbbPreco_EditValueChanged);
            //
            // lblItem
            //
            this.lblItem.Location = new System.Drawing.Point(11, 11);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            //
            // lkpItem
            //
            this.lkpItem.Location = new System.Drawing.Point(88, 7);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Cadastrar Produto", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpItem.Size = new System.Drawing.Size(398, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);

        }
    }
}
