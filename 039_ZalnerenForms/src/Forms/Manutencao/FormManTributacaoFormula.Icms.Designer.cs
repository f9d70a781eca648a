namespace Zalneren.Forms.Forms.Manutencao
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;


    public partial class FormManTributacaoFormula : Zalneren.Forms.FormMan
	{
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // 
            // edtPercIcmsNContrib
            // 
            this.edtPercIcmsNContrib.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercIcmsNContrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercIcmsNContrib.Properties.DisplayFormat.FormatString = "N04";
            this.edtPercIcmsNContrib.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIcmsNContrib.Properties.EditFormat.FormatString = "N04";
            this.edtPercIcmsNContrib.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIcmsNContrib.Properties.Mask.EditMask = "N04";
            this.edtPercIcmsNContrib.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPercIcmsNContrib.Size = new System.Drawing.Size(53, 20);
            this.edtPercIcmsNContrib.StyleController = this.styleController;
            this.edtPercIcmsNContrib.TabIndex = 5;
            // 
            // lblBaseReducaoIcmsContrib
            // 
            this.lblBaseReducaoIcmsContrib.Location = new System.Drawing.Point(13, 56);
            this.lblBaseReducaoIcmsContrib.Name = "lblBaseReducaoIcmsContrib";
            this.lblBaseReducaoIcmsContrib.Size = new System.Drawing.Size(100, 13);
            this.lblBaseReducaoIcmsContrib.TabIndex = 8;
            this.lblBaseReducaoIcmsContrib.Text = "Base Redução Icms :";
            // 
            // edtBaseReducaoIcmsContrib
            // 
            this.edtBaseReducaoIcmsContrib.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseReducaoIcmsContrib.Location = new System.Drawing.Point(117, 52);
            this.edtBaseReducaoIcmsContrib.Name = "edtBaseReducaoIcmsContrib";
            this.edtBaseReducaoIcmsContrib.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtBaseReducaoIcmsContrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBaseReducaoIcmsContrib.Properties.DisplayFormat.FormatString = "N04";
            this.edtBaseReducaoIcmsContrib.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseReducaoIcmsContrib.Properties.EditFormat.FormatString = "N04";
            this.edtBaseReducaoIcmsContrib.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseReducaoIcmsContrib.Properties.Mask.EditMask = "N04";
            this.edtBaseReducaoIcmsContrib.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBaseReducaoIcmsContrib.Size = new System.Drawing.Size(53, 20);
            this.edtBaseReducaoIcmsContrib.StyleController = this.styleController;
            this.edtBaseReducaoIcmsContrib.TabIndex = 9;
            // 
            // lblBaseReducaoIcmsNContrib
            // 
            this.lblBaseReducaoIcmsNContrib.Location = new System.Drawing.Point(13, 56);
            this.lblBaseReducaoIcmsNContrib.Name = "lblBaseReducaoIcmsNContrib";
            this.lblBaseReducaoIcmsNContrib.Size = new System.Drawing.Size(100, 13);
            this.lblBaseReducaoIcmsNContrib.TabIndex = 8;
            this.lblBaseReducaoIcmsNContrib.Text = "Base Redução Icms :";
            // 
            // edtBaseReducaoIcmsNContrib
            // 
            this.edtBaseReducaoIcmsNContrib.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseReducaoIcmsNContrib.Location = new System.Drawing.Point(117, 52);
            this.edtBaseReducaoIcmsNContrib.Name = "edtBaseReducaoIcmsNContrib";
            this.edtBaseReducaoIcmsNContrib.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtBaseReducaoIcmsNContrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBaseReducaoIcmsNContrib.Properties.DisplayFormat.FormatString = "N04";
            this.edtBaseReducaoIcmsNContrib.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseReducaoIcmsNContrib.Properties.EditFormat.FormatString = "N04";
            this.edtBaseReducaoIcmsNContrib.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseReducaoIcmsNContrib.Properties.Mask.EditMask = "N04";
            this.edtBaseReducaoIcmsNContrib.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBaseReducaoIcmsNContrib.Size = new System.Drawing.Size(53, 20);
            this.edtBaseReducaoIcmsNContrib.StyleController = this.styleController;
            this.edtBaseReducaoIcmsNContrib.TabIndex = 9;
            // 
            // chkContribIcmsIsento
            // 
            this.chkContribIcmsIsento.Location = new System.Drawing.Point(182, 53);
            this.chkContribIcmsIsento.Name = "chkContribIcmsIsento";
            this.chkContribIcmsIsento.Properties.Caption = "Isento Icms";
            this.chkContribIcmsIsento.Size = new System.Drawing.Size(89, 20);
            this.chkContribIcmsIsento.StyleController = this.styleController;
            this.chkContribIcmsIsento.TabIndex = 10;
            // 
            // chkNcontribIsentIcms
            // 
            this.chkNcontribIsentIcms.Location = new System.Drawing.Point(182, 53);
            this.chkNcontribIsentIcms.Name = "chkNcontribIsentIcms";
            this.chkNcontribIsentIcms.Properties.Caption = "Isento Icms ";
            this.chkNcontribIsentIcms.Size = new System.Drawing.Size(88, 20);
            this.chkNcontribIsentIcms.StyleController = this.styleController;
            this.chkNcontribIsentIcms.TabIndex = 10;
            // 
            // lblContribIcmsCst
            // 
            this.lblContribIcmsCst.Location = new System.Drawing.Point(564, 30);
            this.lblContribIcmsCst.Name = "lblContribIcmsCst";
            this.lblContribIcmsCst.Size = new System.Drawing.Size(51, 13);
            this.lblContribIcmsCst.TabIndex = 6;
            this.lblContribIcmsCst.Text = "Icms CST :";
            // 
            // lblContribIcmsCsosn
            // 
            this.lblContribIcmsCsosn.Location = new System.Drawing.Point(11, 28);
            this.lblContribIcmsCsosn.Name = "lblContribIcmsCsosn";
            this.lblContribIcmsCsosn.Size = new System.Drawing.Size(54, 13);
            this.lblContribIcmsCsosn.TabIndex = 0;
            this.lblContribIcmsCsosn.Text = "Icms CST  :";
            // 
            // chkContribIcmsSubstTrib
            // 
            this.chkContribIcmsSubstTrib.Location = new System.Drawing.Point(5, 28);
            this.chkContribIcmsSubstTrib.Name = "chkContribIcmsSubstTrib";
            this.chkContribIcmsSubstTrib.Properties.Caption = "Subst. Tributária";
            this.chkContribIcmsSubstTrib.Size = new System.Drawing.Size(107, 20);
            this.chkContribIcmsSubstTrib.TabIndex = 0;
            // 
            // chkNContribIcmsSubstTrib
            // 
            this.chkNContribIcmsSubstTrib.Location = new System.Drawing.Point(5, 28);
            this.chkNContribIcmsSubstTrib.Name = "chkNContribIcmsSubstTrib";
            this.chkNContribIcmsSubstTrib.Properties.Caption = "Subst. Tributária";
            this.chkNContribIcmsSubstTrib.Size = new System.Drawing.Size(107, 20);
            this.chkNContribIcmsSubstTrib.StyleController = this.styleController;
            this.chkNContribIcmsSubstTrib.TabIndex = 0;
            // 
            // chkContribIcmsSubstDestacaNota
            // 
            this.chkContribIcmsSubstDestacaNota.Location = new System.Drawing.Point(5, 53);
            this.chkContribIcmsSubstDestacaNota.Name = "chkContribIcmsSubstDestacaNota";
            this.chkContribIcmsSubstDestacaNota.Properties.Caption = "Destaca Nota";
            this.chkContribIcmsSubstDestacaNota.Size = new System.Drawing.Size(107, 20);
            this.chkContribIcmsSubstDestacaNota.TabIndex = 8;
            // 
            // chkNContribIcmsSubstDestacaNota
            // 
            this.chkNContribIcmsSubstDestacaNota.Location = new System.Drawing.Point(5, 53);
            this.chkNContribIcmsSubstDestacaNota.Name = "chkNContribIcmsSubstDestacaNota";
            this.chkNContribIcmsSubstDestacaNota.Properties.Caption = "Destaca Nota";
            this.chkNContribIcmsSubstDestacaNota.Size = new System.Drawing.Size(107, 20);
            this.chkNContribIcmsSubstDestacaNota.StyleController = this.styleController;
            this.chkNContribIcmsSubstDestacaNota.TabIndex = 8;
            // 
            // chkContribIcmsSubstCMed
            // 
            this.chkContribIcmsSubstCMed.Location = new System.Drawing.Point(421, 28);
            this.chkContribIcmsSubstCMed.Name = "chkContribIcmsSubstCMed";
            this.chkContribIcmsSubstCMed.Properties.Caption = "Carga Média";
            this.chkContribIcmsSubstCMed.Size = new System.Drawing.Size(85, 20);
            this.chkContribIcmsSubstCMed.StyleController = this.styleController;
            this.chkContribIcmsSubstCMed.TabIndex = 5;
            // 
            // chkNContribuinteSubstCMed
            // 
            this.chkNContribuinteSubstCMed.Location = new System.Drawing.Point(421, 28);
            this.chkNContribuinteSubstCMed.Name = "chkNContribuinteSubstCMed";
            this.chkNContribuinteSubstCMed.Properties.Caption = "Carga Média";
            this.chkNContribuinteSubstCMed.Size = new System.Drawing.Size(82, 20);
            this.chkNContribuinteSubstCMed.StyleController = this.styleController;
            this.chkNContribuinteSubstCMed.TabIndex = 5;
            // 
            // lblContribIcmsSubstPercMva
            // 
            this.lblContribIcmsSubstPercMva.Location = new System.Drawing.Point(158, 56);
            this.lblContribIcmsSubstPercMva.Name = "lblContribIcmsSubstPercMva";
            this.lblContribIcmsSubstPercMva.Size = new System.Drawing.Size(82, 13);
            this.lblContribIcmsSubstPercMva.TabIndex = 9;
            this.lblContribIcmsSubstPercMva.Text = "Percentual MVA :";
            // 
            // edtContribIcmsSubstPercMva
            // 
            this.edtContribIcmsSubstPercMva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstPercMva.Location = new System.Drawing.Point(242, 52);
            this.edtContribIcmsSubstPercMva.Name = "edtContribIcmsSubstPercMva";
            this.edtContribIcmsSubstPercMva.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstPercMva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstPercMva.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribIcmsSubstPercMva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstPercMva.Properties.EditFormat.FormatString = "N04";
            this.edtContribIcmsSubstPercMva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstPercMva.Properties.Mask.EditMask = "N04";
            this.edtContribIcmsSubstPercMva.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstPercMva.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstPercMva.StyleController = this.styleController;
            this.edtContribIcmsSubstPercMva.TabIndex = 10;
            // 
            // lblNContribIcmsSubstPercMva
            // 
            this.lblNContribIcmsSubstPercMva.Location = new System.Drawing.Point(158, 56);
            this.lblNContribIcmsSubstPercMva.Name = "lblNContribIcmsSubstPercMva";
            this.lblNContribIcmsSubstPercMva.Size = new System.Drawing.Size(82, 13);
            this.lblNContribIcmsSubstPercMva.TabIndex = 9;
            this.lblNContribIcmsSubstPercMva.Text = "Percentual MVA :";
            // 
            // edtNContribIcmsSubstPercMva
            // 
            this.edtNContribIcmsSubstPercMva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsSubstPercMva.Location = new System.Drawing.Point(242, 52);
            this.edtNContribIcmsSubstPercMva.Name = "edtNContribIcmsSubstPercMva";
            this.edtNContribIcmsSubstPercMva.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNContribIcmsSubstPercMva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsSubstPercMva.Properties.DisplayFormat.FormatString = "N04";
            this.edtNContribIcmsSubstPercMva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstPercMva.Properties.EditFormat.FormatString = "N04";
            this.edtNContribIcmsSubstPercMva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstPercMva.Properties.Mask.EditMask = "N04";
            this.edtNContribIcmsSubstPercMva.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsSubstPercMva.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsSubstPercMva.StyleController = this.styleController;
            this.edtNContribIcmsSubstPercMva.TabIndex = 10;
            // 
            // lblContribIcmsSubstBase
            // 
            this.lblContribIcmsSubstBase.Location = new System.Drawing.Point(118, 31);
            this.lblContribIcmsSubstBase.Name = "lblContribIcmsSubstBase";
            this.lblContribIcmsSubstBase.Size = new System.Drawing.Size(122, 13);
            this.lblContribIcmsSubstBase.TabIndex = 1;
            this.lblContribIcmsSubstBase.Text = " % Redução Base Subst :";
            // 
            // edtContribIcmsSubstBase
            // 
            this.edtContribIcmsSubstBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstBase.Location = new System.Drawing.Point(242, 27);
            this.edtContribIcmsSubstBase.Name = "edtContribIcmsSubstBase";
            this.edtContribIcmsSubstBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribIcmsSubstBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstBase.Properties.EditFormat.FormatString = "N04";
            this.edtContribIcmsSubstBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstBase.Properties.Mask.EditMask = "N04";
            this.edtContribIcmsSubstBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstBase.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstBase.StyleController = this.styleController;
            this.edtContribIcmsSubstBase.TabIndex = 2;
            // 
            // lblNContribIcmsSubstBase
            // 
            this.lblNContribIcmsSubstBase.Location = new System.Drawing.Point(118, 31);
            this.lblNContribIcmsSubstBase.Name = "lblNContribIcmsSubstBase";
            this.lblNContribIcmsSubstBase.Size = new System.Drawing.Size(122, 13);
            this.lblNContribIcmsSubstBase.TabIndex = 1;
            this.lblNContribIcmsSubstBase.Text = " % Redução Base Subst :";
            // 
            // edtNContribIcmsSubstBase
            // 
            this.edtNContribIcmsSubstBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsSubstBase.Location = new System.Drawing.Point(242, 27);
            this.edtNContribIcmsSubstBase.Name = "edtNContribIcmsSubstBase";
            this.edtNContribIcmsSubstBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNContribIcmsSubstBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsSubstBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtNContribIcmsSubstBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstBase.Properties.EditFormat.FormatString = "N04";
            this.edtNContribIcmsSubstBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstBase.Properties.Mask.EditMask = "N04";
            this.edtNContribIcmsSubstBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsSubstBase.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsSubstBase.StyleController = this.styleController;
            this.edtNContribIcmsSubstBase.TabIndex = 2;
            // 
            // lblContribIcmsSubstAliq
            // 
            this.lblContribIcmsSubstAliq.Location = new System.Drawing.Point(147, 81);
            this.lblContribIcmsSubstAliq.Name = "lblContribIcmsSubstAliq";
            this.lblContribIcmsSubstAliq.Size = new System.Drawing.Size(93, 13);
            this.lblContribIcmsSubstAliq.TabIndex = 17;
            this.lblContribIcmsSubstAliq.Text = "Alíq. ICMS Próprio :";
            // 
            // edtContribIcmsSubstAliq
            // 
            this.edtContribIcmsSubstAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliq.Location = new System.Drawing.Point(242, 77);
            this.edtContribIcmsSubstAliq.Name = "edtContribIcmsSubstAliq";
            this.edtContribIcmsSubstAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstAliq.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliq.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliq.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsSubstAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliq.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstAliq.StyleController = this.styleController;
            this.edtContribIcmsSubstAliq.TabIndex = 18;
            // 
            // lblNContribuinteIcmsSubstAliq
            // 
            this.lblNContribuinteIcmsSubstAliq.Location = new System.Drawing.Point(147, 81);
            this.lblNContribuinteIcmsSubstAliq.Name = "lblNContribuinteIcmsSubstAliq";
            this.lblNContribuinteIcmsSubstAliq.Size = new System.Drawing.Size(93, 13);
            this.lblNContribuinteIcmsSubstAliq.TabIndex = 17;
            this.lblNContribuinteIcmsSubstAliq.Text = "Alíq. ICMS Próprio :";
            // 
            // edtNContribuinteIcmsSubstAliq
            // 
            this.edtNContribuinteIcmsSubstAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribuinteIcmsSubstAliq.Location = new System.Drawing.Point(242, 77);
            this.edtNContribuinteIcmsSubstAliq.Name = "edtNContribuinteIcmsSubstAliq";
            this.edtNContribuinteIcmsSubstAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNContribuinteIcmsSubstAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribuinteIcmsSubstAliq.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribuinteIcmsSubstAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribuinteIcmsSubstAliq.Properties.EditFormat.FormatString = "N2";
            this.edtNContribuinteIcmsSubstAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribuinteIcmsSubstAliq.Properties.Mask.EditMask = "N02";
            this.edtNContribuinteIcmsSubstAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribuinteIcmsSubstAliq.Size = new System.Drawing.Size(53, 20);
            this.edtNContribuinteIcmsSubstAliq.StyleController = this.styleController;
            this.edtNContribuinteIcmsSubstAliq.TabIndex = 18;
            this.edtNContribuinteIcmsSubstAliq.ToolTipTitle = "Alíquota ICMS ST próprio para produtos importados";
            // 
            // grpIcms
            // 
            this.grpIcms.Controls.Add(this.grpPartilha);
            this.grpIcms.Controls.Add(this.chkEnviarIndicadorEscalaRelevante);
            this.grpIcms.Controls.Add(this.lblInscricaoSubstitutoTributario);
            this.grpIcms.Controls.Add(this.edtInscricaoSubstitutoTributario);
            this.grpIcms.Controls.Add(this.lblDescricao);
            this.grpIcms.Controls.Add(this.edtDescricao);
            this.grpIcms.Controls.Add(this.chkContrib_Inf_vICMSSubstituto);
            this.grpIcms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpIcms.Location = new System.Drawing.Point(0, 0);
            this.grpIcms.Name = "grpIcms";
            this.grpIcms.Size = new System.Drawing.Size(707, 532);
            this.grpIcms.TabIndex = 0;
            this.grpIcms.Text = "ICMS";
            // 
            // grpPartilha
            // 
            this.grpPartilha.Controls.Add(this.ckdIcmsPorDentro);
            this.grpPartilha.Controls.Add(this.edtAliqIcmsDifal);
            this.grpPartilha.Controls.Add(this.lblIcmsDifal);
            this.grpPartilha.Controls.Add(this.edtAliquotaFCP);
            this.grpPartilha.Controls.Add(this.lblAliquotaFCP);
            this.grpPartilha.Controls.Add(this.chkCalcularFCP);
            this.grpPartilha.Controls.Add(this.edtPartilhaIcmsAliqInterestadual);
            this.grpPartilha.Controls.Add(this.lblPartilhaIcmsAliqInterestadual);
            this.grpPartilha.Controls.Add(this.edtPartilhaIcmsAliqInternaUfDestino);
            this.grpPartilha.Controls.Add(this.lblPartilhaIcmsAliqInternaUfDestino);
            this.grpPartilha.Controls.Add(this.edtPartilhaIcmsBaseCalculo);
            this.grpPartilha.Controls.Add(this.lblPartilhaIcmsBaseCalculo);
            this.grpPartilha.Location = new System.Drawing.Point(13, 399);
            this.grpPartilha.Name = "grpPartilha";
            this.grpPartilha.Size = new System.Drawing.Size(680, 93);
            this.grpPartilha.TabIndex = 5;
            this.grpPartilha.Text = "Partilha do ICMS (Infomado nas vendas interestaduais para consumidor final, não co" +
    "ntribuinte do ICMS)";
            // 
            // ckdIcmsPorDentro
            // 
            this.ckdIcmsPorDentro.Location = new System.Drawing.Point(14, 60);
            this.ckdIcmsPorDentro.Name = "ckdIcmsPorDentro";
            this.ckdIcmsPorDentro.Properties.Caption = "Icms Por Dentro";
            this.ckdIcmsPorDentro.Size = new System.Drawing.Size(110, 20);
            this.ckdIcmsPorDentro.StyleController = this.styleController;
            this.ckdIcmsPorDentro.TabIndex = 24;
            this.ckdIcmsPorDentro.ToolTip = "Considera o Icms interestadual na base de cálculo do Icms Difal";
            // 
            // edtAliqIcmsDifal
            // 
            this.edtAliqIcmsDifal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliqIcmsDifal.Location = new System.Drawing.Point(531, 34);
            this.edtAliqIcmsDifal.Name = "edtAliqIcmsDifal";
            this.edtAliqIcmsDifal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtAliqIcmsDifal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAliqIcmsDifal.Properties.DisplayFormat.FormatString = "N2";
            this.edtAliqIcmsDifal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliqIcmsDifal.Properties.EditFormat.FormatString = "N2";
            this.edtAliqIcmsDifal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliqIcmsDifal.Properties.Mask.EditMask = "N02";
            this.edtAliqIcmsDifal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAliqIcmsDifal.Size = new System.Drawing.Size(56, 20);
            this.edtAliqIcmsDifal.StyleController = this.styleController;
            this.edtAliqIcmsDifal.TabIndex = 10;
            this.edtAliqIcmsDifal.ToolTip = "Alíquota interestadual para produtos importados";
            // 
            // lblIcmsDifal
            // 
            this.lblIcmsDifal.Location = new System.Drawing.Point(422, 37);
            this.lblIcmsDifal.Name = "lblIcmsDifal";
            this.lblIcmsDifal.Size = new System.Drawing.Size(104, 13);
            this.lblIcmsDifal.TabIndex = 9;
            this.lblIcmsDifal.Text = "Alíquota ICMS import:";
            // 
            // edtAliquotaFCP
            // 
            this.edtAliquotaFCP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliquotaFCP.Location = new System.Drawing.Point(531, 60);
            this.edtAliquotaFCP.Name = "edtAliquotaFCP";
            this.edtAliquotaFCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtAliquotaFCP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAliquotaFCP.Properties.DisplayFormat.FormatString = "N2";
            this.edtAliquotaFCP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquotaFCP.Properties.EditFormat.FormatString = "N2";
            this.edtAliquotaFCP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquotaFCP.Properties.Mask.EditMask = "N02";
            this.edtAliquotaFCP.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAliquotaFCP.Size = new System.Drawing.Size(56, 20);
            this.edtAliquotaFCP.StyleController = this.styleController;
            this.edtAliquotaFCP.TabIndex = 8;
            // 
            // lblAliquotaFCP
            // 
            this.lblAliquotaFCP.Location = new System.Drawing.Point(460, 63);
            this.lblAliquotaFCP.Name = "lblAliquotaFCP";
            this.lblAliquotaFCP.Size = new System.Drawing.Size(65, 13);
            this.lblAliquotaFCP.TabIndex = 7;
            this.lblAliquotaFCP.Text = "Alíquota FCP:";
            // 
            // chkCalcularFCP
            // 
            this.chkCalcularFCP.Location = new System.Drawing.Point(368, 60);
            this.chkCalcularFCP.Name = "chkCalcularFCP";
            this.chkCalcularFCP.Properties.Caption = "Calcular FCP";
            this.chkCalcularFCP.Size = new System.Drawing.Size(86, 20);
            this.chkCalcularFCP.StyleController = this.styleController;
            this.chkCalcularFCP.TabIndex = 6;
            // 
            // edtPartilhaIcmsAliqInterestadual
            // 
            this.edtPartilhaIcmsAliqInterestadual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqInterestadual.Location = new System.Drawing.Point(303, 34);
            this.edtPartilhaIcmsAliqInterestadual.Name = "edtPartilhaIcmsAliqInterestadual";
            this.edtPartilhaIcmsAliqInterestadual.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPartilhaIcmsAliqInterestadual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaIcmsAliqInterestadual.Properties.DisplayFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqInterestadual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqInterestadual.Properties.EditFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqInterestadual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqInterestadual.Properties.Mask.EditMask = "N02";
            this.edtPartilhaIcmsAliqInterestadual.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqInterestadual.Size = new System.Drawing.Size(56, 20);
            this.edtPartilhaIcmsAliqInterestadual.StyleController = this.styleController;
            this.edtPartilhaIcmsAliqInterestadual.TabIndex = 3;
            this.edtPartilhaIcmsAliqInterestadual.ToolTip = "Alíquota adotada nas operações internas na UF do destinatário para o produto / me" +
    "rcadoria";
            this.edtPartilhaIcmsAliqInterestadual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblPartilhaIcmsAliqInterestadual
            // 
            this.lblPartilhaIcmsAliqInterestadual.Location = new System.Drawing.Point(182, 38);
            this.lblPartilhaIcmsAliqInterestadual.Name = "lblPartilhaIcmsAliqInterestadual";
            this.lblPartilhaIcmsAliqInterestadual.Size = new System.Drawing.Size(117, 13);
            this.lblPartilhaIcmsAliqInterestadual.TabIndex = 2;
            this.lblPartilhaIcmsAliqInterestadual.Text = "Alíquota Interestadual : ";
            // 
            // edtPartilhaIcmsAliqInternaUfDestino
            // 
            this.edtPartilhaIcmsAliqInternaUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqInternaUfDestino.Location = new System.Drawing.Point(303, 60);
            this.edtPartilhaIcmsAliqInternaUfDestino.Name = "edtPartilhaIcmsAliqInternaUfDestino";
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.DisplayFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.EditFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.Mask.EditMask = "N02";
            this.edtPartilhaIcmsAliqInternaUfDestino.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqInternaUfDestino.Size = new System.Drawing.Size(56, 20);
            this.edtPartilhaIcmsAliqInternaUfDestino.StyleController = this.styleController;
            this.edtPartilhaIcmsAliqInternaUfDestino.TabIndex = 5;
            // 
            // lblPartilhaIcmsAliqInternaUfDestino
            // 
            this.lblPartilhaIcmsAliqInternaUfDestino.Location = new System.Drawing.Point(144, 64);
            this.lblPartilhaIcmsAliqInternaUfDestino.Name = "lblPartilhaIcmsAliqInternaUfDestino";
            this.lblPartilhaIcmsAliqInternaUfDestino.Size = new System.Drawing.Size(140, 13);
            this.lblPartilhaIcmsAliqInternaUfDestino.TabIndex = 4;
            this.lblPartilhaIcmsAliqInternaUfDestino.Text = "Alíquota Interna UF Destino :";
            // 
            // edtPartilhaIcmsBaseCalculo
            // 
            this.edtPartilhaIcmsBaseCalculo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaIcmsBaseCalculo.Location = new System.Drawing.Point(111, 34);
            this.edtPartilhaIcmsBaseCalculo.Name = "edtPartilhaIcmsBaseCalculo";
            this.edtPartilhaIcmsBaseCalculo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPartilhaIcmsBaseCalculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaIcmsBaseCalculo.Properties.DisplayFormat.FormatString = "N2";
            this.edtPartilhaIcmsBaseCalculo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsBaseCalculo.Properties.EditFormat.FormatString = "N2";
            this.edtPartilhaIcmsBaseCalculo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsBaseCalculo.Properties.Mask.EditMask = "N02";
            this.edtPartilhaIcmsBaseCalculo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPartilhaIcmsBaseCalculo.Size = new System.Drawing.Size(56, 20);
            this.edtPartilhaIcmsBaseCalculo.StyleController = this.styleController;
            this.edtPartilhaIcmsBaseCalculo.TabIndex = 1;
            // 
            // lblPartilhaIcmsBaseCalculo
            // 
            this.lblPartilhaIcmsBaseCalculo.Location = new System.Drawing.Point(16, 37);
            this.lblPartilhaIcmsBaseCalculo.Name = "lblPartilhaIcmsBaseCalculo";
            this.lblPartilhaIcmsBaseCalculo.Size = new System.Drawing.Size(82, 13);
            this.lblPartilhaIcmsBaseCalculo.TabIndex = 0;
            this.lblPartilhaIcmsBaseCalculo.Text = "Base de Cálculo :";
            // 
            // chkEnviarIndicadorEscalaRelevante
            // 
            this.chkEnviarIndicadorEscalaRelevante.Location = new System.Drawing.Point(281, 57);
            this.chkEnviarIndicadorEscalaRelevante.Name = "chkEnviarIndicadorEscalaRelevante";
        }
    }
}
