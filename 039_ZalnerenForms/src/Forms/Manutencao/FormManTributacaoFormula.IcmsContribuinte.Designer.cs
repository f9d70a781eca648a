namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManTributacaoFormula {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTributacaoFormula));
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
            this.edtNContribIcmsSubstAliqInt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsSubstAliqInt.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribIcmsSubstAliqInt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstAliqInt.Properties.EditFormat.FormatString = "N2";
            this.edtNContribIcmsSubstAliqInt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstAliqInt.Properties.Mask.EditMask = "N02";
            this.edtNContribIcmsSubstAliqInt.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsSubstAliqInt.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsSubstAliqInt.StyleController = this.styleController;
            this.edtNContribIcmsSubstAliqInt.TabIndex = 22;
            // 
            // lblNContribIcmsSubstAliqInt
            // 
            this.lblNContribIcmsSubstAliqInt.Location = new System.Drawing.Point(509, 81);
            this.lblNContribIcmsSubstAliqInt.Name = "lblNContribIcmsSubstAliqInt";
            this.lblNContribIcmsSubstAliqInt.Size = new System.Drawing.Size(88, 13);
            this.lblNContribIcmsSubstAliqInt.TabIndex = 21;
            this.lblNContribIcmsSubstAliqInt.Text = "Alíquota Interna : ";
            // 
            // edtNContribIcmsSubstAliqCm
            // 
            this.edtNContribIcmsSubstAliqCm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsSubstAliqCm.Location = new System.Drawing.Point(600, 52);
            this.edtNContribIcmsSubstAliqCm.Name = "edtNContribIcmsSubstAliqCm";
            this.edtNContribIcmsSubstAliqCm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNContribIcmsSubstAliqCm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsSubstAliqCm.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribIcmsSubstAliqCm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstAliqCm.Properties.EditFormat.FormatString = "N2";
            this.edtNContribIcmsSubstAliqCm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstAliqCm.Properties.Mask.EditMask = "N02";
            this.edtNContribIcmsSubstAliqCm.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsSubstAliqCm.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsSubstAliqCm.StyleController = this.styleController;
            this.edtNContribIcmsSubstAliqCm.TabIndex = 14;
            // 
            // lblNContribIcmsSubstAliqCm
            // 
            this.lblNContribIcmsSubstAliqCm.Location = new System.Drawing.Point(503, 56);
            this.lblNContribIcmsSubstAliqCm.Name = "lblNContribIcmsSubstAliqCm";
            this.lblNContribIcmsSubstAliqCm.Size = new System.Drawing.Size(94, 13);
            this.lblNContribIcmsSubstAliqCm.TabIndex = 13;
            this.lblNContribIcmsSubstAliqCm.Text = "Alíq. Carga Média : ";
            // 
            // grpIcmsContrib
            // 
            this.grpIcmsContrib.Controls.Add(this.edtCONTRIB_adRemICMSRet);
            this.grpIcmsContrib.Controls.Add(this.labelControl4);
            this.grpIcmsContrib.Controls.Add(this.lblContribIcmsAliqImport);
            this.grpIcmsContrib.Controls.Add(this.edtContribIcmsAliqImport);
            this.grpIcmsContrib.Controls.Add(this.lkpContribMotivoBenef);
            this.grpIcmsContrib.Controls.Add(this.labelControl1);
            this.grpIcmsContrib.Controls.Add(this.lblCodBeneficio);
            this.grpIcmsContrib.Controls.Add(this.edtCodBeneficio);
            this.grpIcmsContrib.Controls.Add(this.grpContribIcmsCompBase);
            this.grpIcmsContrib.Controls.Add(this.lkpContribIcmsCst);
            this.grpIcmsContrib.Controls.Add(this.lblContribIcmsCompBase);
            this.grpIcmsContrib.Controls.Add(this.grpContribIcmsSubst);
            this.grpIcmsContrib.Controls.Add(this.grpContribIcmsSimples);
            this.grpIcmsContrib.Controls.Add(this.lblContribIcmsAliq);
            this.grpIcmsContrib.Controls.Add(this.edtContribIcmsAliq);
            this.grpIcmsContrib.Controls.Add(this.lblPercIcmsContrib);
            this.grpIcmsContrib.Controls.Add(this.edtPercIcmsContrib);
            this.grpIcmsContrib.Controls.Add(this.lblBaseReducaoIcmsContrib);
            this.grpIcmsContrib.Controls.Add(this.edtBaseReducaoIcmsContrib);
            this.grpIcmsContrib.Controls.Add(this.chkContribIcmsIsento);
            this.grpIcmsContrib.Controls.Add(this.lblContribIcmsCst);
            this.grpIcmsContrib.Location = new System.Drawing.Point(6, 9);
            this.grpIcmsContrib.Name = "grpIcmsContrib";
            this.grpIcmsContrib.Size = new System.Drawing.Size(680, 267);
            this.grpIcmsContrib.TabIndex = 0;
            this.grpIcmsContrib.Text = "ICMS";
            // 
            // edtCONTRIB_adRemICMSRet
            // 
            this.edtCONTRIB_adRemICMSRet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCONTRIB_adRemICMSRet.Location = new System.Drawing.Point(401, 53);
            this.edtCONTRIB_adRemICMSRet.Name = "edtCONTRIB_adRemICMSRet";
            this.edtCONTRIB_adRemICMSRet.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtCONTRIB_adRemICMSRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCONTRIB_adRemICMSRet.Properties.DisplayFormat.FormatString = "N04";
            this.edtCONTRIB_adRemICMSRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCONTRIB_adRemICMSRet.Properties.EditFormat.FormatString = "N04";
            this.edtCONTRIB_adRemICMSRet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCONTRIB_adRemICMSRet.Properties.Mask.EditMask = "N04";
            this.edtCONTRIB_adRemICMSRet.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCONTRIB_adRemICMSRet.Size = new System.Drawing.Size(69, 20);
            this.edtCONTRIB_adRemICMSRet.StyleController = this.styleController;
            this.edtCONTRIB_adRemICMSRet.TabIndex = 12;
            this.edtCONTRIB_adRemICMSRet.ToolTip = "Alíquota ad rem do imposto retido anteriormente\r\nAlíquota ad rem do ICMS, estabele" +
    "cida na legislação para o produto.";
            this.edtCONTRIB_adRemICMSRet.ToolTipController = this.toolTipController2;
            this.edtCONTRIB_adRemICMSRet.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(313, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Alíquota ad rem :";
            // 
            // lblContribIcmsAliqImport
            // 
            this.lblContribIcmsAliqImport.Location = new System.Drawing.Point(182, 29);
            this.lblContribIcmsAliqImport.Name = "lblContribIcmsAliqImport";
            this.lblContribIcmsAliqImport.Size = new System.Drawing.Size(107, 13);
            this.lblContribIcmsAliqImport.TabIndex = 2;
            this.lblContribIcmsAliqImport.Text = "Alíquota Icms Import.:";
            // 
            // edtContribIcmsAliqImport
            // 
            this.edtContribIcmsAliqImport.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsAliqImport.Location = new System.Drawing.Point(309, 26);
            this.edtContribIcmsAliqImport.Name = "edtContribIcmsAliqImport";
            this.edtContribIcmsAliqImport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsAliqImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsAliqImport.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsAliqImport.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsAliqImport.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsAliqImport.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsAliqImport.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsAliqImport.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsAliqImport.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsAliqImport.StyleController = this.styleController;
            this.edtContribIcmsAliqImport.TabIndex = 3;
            this.edtContribIcmsAliqImport.ToolTip = "Alíquota para produtos importados";
            // 
            // lkpContribMotivoBenef
            // 
            this.lkpContribMotivoBenef.Location = new System.Drawing.Point(309, 78);
            this.lkpContribMotivoBenef.Name = "lkpContribMotivoBenef";
            this.lkpContribMotivoBenef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribMotivoBenef.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpContribMotivoBenef.Properties.DisplayMember = "Descricao";
            this.lkpContribMotivoBenef.Properties.DropDownRows = 5;
            this.lkpContribMotivoBenef.Properties.NullText = "";
            this.lkpContribMotivoBenef.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpContribMotivoBenef.Properties.ShowHeader = false;
            this.lkpContribMotivoBenef.Properties.ValueMember = "Valor";
            this.lkpContribMotivoBenef.Size = new System.Drawing.Size(161, 20);
            this.lkpContribMotivoBenef.StyleController = this.styleController;
            this.lkpContribMotivoBenef.TabIndex = 17;
            this.lkpContribMotivoBenef.ToolTip = "CST para o ICMS";
            this.lkpContribMotivoBenef.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(232, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Motivo Benef.:";
            // 
            // lblCodBeneficio
            // 
            this.lblCodBeneficio.Location = new System.Drawing.Point(37, 81);
            this.lblCodBeneficio.Name = "lblCodBeneficio";
            this.lblCodBeneficio.Size = new System.Drawing.Size(76, 13);
            this.lblCodBeneficio.TabIndex = 14;
            this.lblCodBeneficio.Text = "Cód. Benefício :";
            // 
            // edtCodBeneficio
            // 
            this.edtCodBeneficio.Location = new System.Drawing.Point(117, 78);
            this.edtCodBeneficio.Name = "edtCodBeneficio";
            this.edtCodBeneficio.Properties.MaxLength = 15;
            this.edtCodBeneficio.Size = new System.Drawing.Size(109, 20);
            this.edtCodBeneficio.StyleController = this.styleController;
            this.edtCodBeneficio.TabIndex = 15;
            // 
            // grpContribIcmsCompBase
            // 
            this.grpContribIcmsCompBase.Controls.Add(this.chkContribIcmsConsidIpi);
            this.grpContribIcmsCompBase.Controls.Add(this.chkContribIcmsConsidSeguro);
            this.grpContribIcmsCompBase.Controls.Add(this.chkContribIcmsConsidFrete);
            this.grpContribIcmsCompBase.Controls.Add(this.chkContribIcmsConsidDescNota);
            this.grpContribIcmsCompBase.Controls.Add(this.chkContribIcmsConsidAcrescimo);
            this.grpContribIcmsCompBase.Location = new System.Drawing.Point(117, 104);
            this.grpContribIcmsCompBase.Name = "grpContribIcmsCompBase";
            this.grpContribIcmsCompBase.ShowCaption = false;
            this.grpContribIcmsCompBase.Size = new System.Drawing.Size(316, 23);
            this.grpContribIcmsCompBase.TabIndex = 17;
            this.grpContribIcmsCompBase.Text = "gprCompBaseIcms";
            // 
            // chkContribIcmsConsidIpi
            // 
            this.chkContribIcmsConsidIpi.Location = new System.Drawing.Point(268, 2);
            this.chkContribIcmsConsidIpi.Name = "chkContribIcmsConsidIpi";
            this.chkContribIcmsConsidIpi.Properties.Caption = "IPI";
            this.chkContribIcmsConsidIpi.Size = new System.Drawing.Size(37, 20);
            this.chkContribIcmsConsidIpi.StyleController = this.styleController;
            this.chkContribIcmsConsidIpi.TabIndex = 4;
            this.chkContribIcmsConsidIpi.ToolTip = "O Ipi calculado na nota será considerado na base de cálculo";
            this.chkContribIcmsConsidIpi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkContribIcmsConsidSeguro
            // 
            this.chkContribIcmsConsidSeguro.Location = new System.Drawing.Point(207, 2);
            this.chkContribIcmsConsidSeguro.Name = "chkContribIcmsConsidSeguro";
            this.chkContribIcmsConsidSeguro.Properties.Caption = "Seguro";
            this.chkContribIcmsConsidSeguro.Size = new System.Drawing.Size(57, 20);
            this.chkContribIcmsConsidSeguro.StyleController = this.styleController;
            this.chkContribIcmsConsidSeguro.TabIndex = 3;
            this.chkContribIcmsConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkContribIcmsConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkContribIcmsConsidFrete
            // 
            this.chkContribIcmsConsidFrete.Location = new System.Drawing.Point(151, 2);
            this.chkContribIcmsConsidFrete.Name = "chkContribIcmsConsidFrete";
            this.chkContribIcmsConsidFrete.Properties.Caption = "Frete";
            this.chkContribIcmsConsidFrete.Size = new System.Drawing.Size(50, 20);
            this.chkContribIcmsConsidFrete.StyleController = this.styleController;
            this.chkContribIcmsConsidFrete.TabIndex = 2;
            this.chkContribIcmsConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkContribIcmsConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkContribIcmsConsidDescNota
            // 
            this.chkContribIcmsConsidDescNota.Location = new System.Drawing.Point(5, 2);
            this.chkContribIcmsConsidDescNota.Name = "chkContribIcmsConsidDescNota";
            this.chkContribIcmsConsidDescNota.Properties.Caption = "Desconto";
            this.chkContribIcmsConsidDescNota.Size = new System.Drawing.Size(68, 20);
            this.chkContribIcmsConsidDescNota.StyleController = this.styleController;
            this.chkContribIcmsConsidDescNota.TabIndex = 0;
            this.chkContribIcmsConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkContribIcmsConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkContribIcmsConsidAcrescimo
            // 
            this.chkContribIcmsConsidAcrescimo.Location = new System.Drawing.Point(76, 2);
            this.chkContribIcmsConsidAcrescimo.Name = "chkContribIcmsConsidAcrescimo";
            this.chkContribIcmsConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkContribIcmsConsidAcrescimo.Size = new System.Drawing.Size(69, 20);
            this.chkContribIcmsConsidAcrescimo.StyleController = this.styleController;
            this.chkContribIcmsConsidAcrescimo.TabIndex = 1;
            this.chkContribIcmsConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkContribIcmsConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lkpContribIcmsCst
            // 
            this.lkpContribIcmsCst.Location = new System.Drawing.Point(622, 26);
            this.lkpContribIcmsCst.Name = "lkpContribIcmsCst";
            this.lkpContribIcmsCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribIcmsCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpContribIcmsCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpContribIcmsCst.Properties.DropDownRows = 15;
            this.lkpContribIcmsCst.Properties.NullText = "";
            this.lkpContribIcmsCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpContribIcmsCst.Properties.ShowHeader = false;
            this.lkpContribIcmsCst.Properties.ValueMember = "Codigo";
            this.lkpContribIcmsCst.Size = new System.Drawing.Size(45, 20);
            this.lkpContribIcmsCst.StyleController = this.styleController;
            this.lkpContribIcmsCst.TabIndex = 7;
            this.lkpContribIcmsCst.ToolTip = "CST para o ICMS";
            this.lkpContribIcmsCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblContribIcmsCompBase
            // 
            this.lblContribIcmsCompBase.Location = new System.Drawing.Point(13, 109);
            this.lblContribIcmsCompBase.Name = "lblContribIcmsCompBase";
            this.lblContribIcmsCompBase.Size = new System.Drawing.Size(100, 13);
            this.lblContribIcmsCompBase.TabIndex = 18;
            this.lblContribIcmsCompBase.Text = "Considerar na Base :";
            // 
            // grpContribIcmsSubst
            // 
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstAliqImport);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstAliqImport);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstModBC);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstModBC);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribMvaSimples);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribMvaSimples);
            this.grpContribIcmsSubst.Controls.Add(this.chkContribIcmsSubstSomaTotNota);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribSubstAliqInterestadual);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribSubstAliqInterestadual);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstBaseReducao);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstBaseReducao);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstAliqInt);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstAliqInt);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstAliqCm);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstAliqCm);
            this.grpContribIcmsSubst.Controls.Add(this.chkContribIcmsSubstTrib);
            this.grpContribIcmsSubst.Controls.Add(this.chkContribIcmsSubstDestacaNota);
            this.grpContribIcmsSubst.Controls.Add(this.chkContribIcmsSubstCMed);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstPercMva);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstPercMva);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstBase);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstAliq);
            this.grpContribIcmsSubst.Controls.Add(this.edtContribIcmsSubstBase);
            this.grpContribIcmsSubst.Controls.Add(this.lblContribIcmsSubstAliq);
            this.grpContribIcmsSubst.Location = new System.Drawing.Point(9, 133);
            this.grpContribIcmsSubst.Name = "grpContribIcmsSubst";
            this.grpContribIcmsSubst.Size = new System.Drawing.Size(664, 129);
            this.grpContribIcmsSubst.TabIndex = 19;
            this.grpContribIcmsSubst.Text = "Substituição Tributária Contribuinte";
            // 
            // lblContribIcmsSubstAliqImport
            // 
            this.lblContribIcmsSubstAliqImport.Location = new System.Drawing.Point(316, 81);
            this.lblContribIcmsSubstAliqImport.Name = "lblContribIcmsSubstAliqImport";
            this.lblContribIcmsSubstAliqImport.Size = new System.Drawing.Size(104, 13);
            this.lblContribIcmsSubstAliqImport.TabIndex = 19;
            this.lblContribIcmsSubstAliqImport.Text = "Alíq. Próprio Import. :";
            // 
            // edtContribIcmsSubstAliqImport
            // 
            this.edtContribIcmsSubstAliqImport.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqImport.Location = new System.Drawing.Point(423, 78);
            this.edtContribIcmsSubstAliqImport.Name = "edtContribIcmsSubstAliqImport";
            this.edtContribIcmsSubstAliqImport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstAliqImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstAliqImport.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqImport.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqImport.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqImport.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqImport.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsSubstAliqImport.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqImport.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstAliqImport.StyleController = this.styleController;
            this.edtContribIcmsSubstAliqImport.TabIndex = 20;
            this.edtContribIcmsSubstAliqImport.ToolTip = "Alíquota ICMS próprio para produtos importados";
            // 
            // lblContribIcmsSubstModBC
            // 
            this.lblContribIcmsSubstModBC.Location = new System.Drawing.Point(304, 31);
            this.lblContribIcmsSubstModBC.Name = "lblContribIcmsSubstModBC";
            this.lblContribIcmsSubstModBC.Size = new System.Drawing.Size(77, 13);
            this.lblContribIcmsSubstModBC.TabIndex = 3;
            this.lblContribIcmsSubstModBC.Text = "Modalidade BC :";
            // 
            // edtContribIcmsSubstModBC
            // 
            this.edtContribIcmsSubstModBC.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtContribIcmsSubstModBC.Location = new System.Drawing.Point(386, 27);
            this.edtContribIcmsSubstModBC.Name = "edtContribIcmsSubstModBC";
            this.edtContribIcmsSubstModBC.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstModBC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstModBC.Properties.DisplayFormat.FormatString = "N0";
            this.edtContribIcmsSubstModBC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstModBC.Properties.EditFormat.FormatString = "N0";
            this.edtContribIcmsSubstModBC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstModBC.Properties.IsFloatValue = false;
            this.edtContribIcmsSubstModBC.Properties.Mask.EditMask = "N00";
            this.edtContribIcmsSubstModBC.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtContribIcmsSubstModBC.Size = new System.Drawing.Size(17, 20);
            this.edtContribIcmsSubstModBC.StyleController = this.styleController;
            this.edtContribIcmsSubstModBC.TabIndex = 4;
            this.edtContribIcmsSubstModBC.ToolTip = resources.GetString("edtContribIcmsSubstModBC.ToolTip");
            this.edtContribIcmsSubstModBC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblContribMvaSimples
            // 
            this.lblContribMvaSimples.Location = new System.Drawing.Point(340, 56);
            this.lblContribMvaSimples.Name = "lblContribMvaSimples";
            this.lblContribMvaSimples.Size = new System.Drawing.Size(80, 13);
            this.lblContribMvaSimples.TabIndex = 11;
            this.lblContribMvaSimples.Text = "% MVA Simples :";
            // 
            // edtContribMvaSimples
            // 
            this.edtContribMvaSimples.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribMvaSimples.Location = new System.Drawing.Point(423, 52);
            this.edtContribMvaSimples.Name = "edtContribMvaSimples";
            this.edtContribMvaSimples.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribMvaSimples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribMvaSimples.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribMvaSimples.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribMvaSimples.Properties.EditFormat.FormatString = "N04";
            this.edtContribMvaSimples.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribMvaSimples.Properties.Mask.EditMask = "N04";
            this.edtContribMvaSimples.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribMvaSimples.Size = new System.Drawing.Size(53, 20);
            this.edtContribMvaSimples.StyleController = this.styleController;
            this.edtContribMvaSimples.TabIndex = 12;
            // 
            // chkContribIcmsSubstSomaTotNota
            // 
            this.chkContribIcmsSubstSomaTotNota.Location = new System.Drawing.Point(5, 102);
            this.chkContribIcmsSubstSomaTotNota.Name = "chkContribIcmsSubstSomaTotNota";
            this.chkContribIcmsSubstSomaTotNota.Properties.Caption = "Soma no Total da Nota";
            this.chkContribIcmsSubstSomaTotNota.Size = new System.Drawing.Size(130, 20);
            this.chkContribIcmsSubstSomaTotNota.TabIndex = 23;
            // 
            // edtContribSubstAliqInterestadual
            // 
            this.edtContribSubstAliqInterestadual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribSubstAliqInterestadual.Location = new System.Drawing.Point(103, 76);
            this.edtContribSubstAliqInterestadual.Name = "edtContribSubstAliqInterestadual";
            this.edtContribSubstAliqInterestadual.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribSubstAliqInterestadual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribSubstAliqInterestadual.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribSubstAliqInterestadual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribSubstAliqInterestadual.Properties.EditFormat.FormatString = "N2";
            this.edtContribSubstAliqInterestadual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribSubstAliqInterestadual.Properties.Mask.EditMask = "N02";
            this.edtContribSubstAliqInterestadual.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribSubstAliqInterestadual.Size = new System.Drawing.Size(35, 20);
            this.edtContribSubstAliqInterestadual.StyleController = this.styleController;
            this.edtContribSubstAliqInterestadual.TabIndex = 16;
            // 
            // lblContribSubstAliqInterestadual
            // 
            this.lblContribSubstAliqInterestadual.Location = new System.Drawing.Point(7, 80);
            this.lblContribSubstAliqInterestadual.Name = "lblContribSubstAliqInterestadual";
            this.lblContribSubstAliqInterestadual.Size = new System.Drawing.Size(89, 13);
            this.lblContribSubstAliqInterestadual.TabIndex = 15;
            this.lblContribSubstAliqInterestadual.Text = "Alíquota ICMS ST :";
            // 
            // edtContribIcmsSubstBaseReducao
            // 
            this.edtContribIcmsSubstBaseReducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstBaseReducao.Location = new System.Drawing.Point(600, 27);
            this.edtContribIcmsSubstBaseReducao.Name = "edtContribIcmsSubstBaseReducao";
            this.edtContribIcmsSubstBaseReducao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstBaseReducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstBaseReducao.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribIcmsSubstBaseReducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstBaseReducao.Properties.EditFormat.FormatString = "N04";
            this.edtContribIcmsSubstBaseReducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstBaseReducao.Properties.Mask.EditMask = "N04";
            this.edtContribIcmsSubstBaseReducao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstBaseReducao.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstBaseReducao.StyleController = this.styleController;
            this.edtContribIcmsSubstBaseReducao.TabIndex = 7;
            this.edtContribIcmsSubstBaseReducao.ToolTip = "Percentual de Redução da Base de Cálculo Interestadual";
            this.edtContribIcmsSubstBaseReducao.ToolTipController = this.toolTipController1;
            this.edtContribIcmsSubstBaseReducao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ShowBeak = true;
            // 
            // lblContribIcmsSubstBaseReducao
            // 
            this.lblContribIcmsSubstBaseReducao.Location = new System.Drawing.Point(531, 31);
            this.lblContribIcmsSubstBaseReducao.Name = "lblContribIcmsSubstBaseReducao";
            this.lblContribIcmsSubstBaseReducao.Size = new System.Drawing.Size(66, 13);
            this.lblContribIcmsSubstBaseReducao.TabIndex = 6;
            this.lblContribIcmsSubstBaseReducao.Text = "% Redução : ";
            // 
            // edtContribIcmsSubstAliqInt
            // 
            this.edtContribIcmsSubstAliqInt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqInt.Location = new System.Drawing.Point(600, 77);
            this.edtContribIcmsSubstAliqInt.Name = "edtContribIcmsSubstAliqInt";
            this.edtContribIcmsSubstAliqInt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstAliqInt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstAliqInt.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqInt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqInt.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqInt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqInt.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsSubstAliqInt.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqInt.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstAliqInt.StyleController = this.styleController;
            this.edtContribIcmsSubstAliqInt.TabIndex = 22;
            // 
            // lblContribIcmsSubstAliqInt
            // 
            this.lblContribIcmsSubstAliqInt.Location = new System.Drawing.Point(509, 81);
            this.lblContribIcmsSubstAliqInt.Name = "lblContribIcmsSubstAliqInt";
            this.lblContribIcmsSubstAliqInt.Size = new System.Drawing.Size(88, 13);
            this.lblContribIcmsSubstAliqInt.TabIndex = 21;
            this.lblContribIcmsSubstAliqInt.Text = "Alíquota Interna : ";
            // 
            // edtContribIcmsSubstAliqCm
            // 
            this.edtContribIcmsSubstAliqCm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqCm.Location = new System.Drawing.Point(600, 52);
            this.edtContribIcmsSubstAliqCm.Name = "edtContribIcmsSubstAliqCm";
            this.edtContribIcmsSubstAliqCm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsSubstAliqCm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsSubstAliqCm.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqCm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqCm.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsSubstAliqCm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsSubstAliqCm.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsSubstAliqCm.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsSubstAliqCm.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsSubstAliqCm.StyleController = this.styleController;
            this.edtContribIcmsSubstAliqCm.TabIndex = 14;
            // 
            // lblContribIcmsSubstAliqCm
            // 
            this.lblContribIcmsSubstAliqCm.Location = new System.Drawing.Point(503, 56);
            this.lblContribIcmsSubstAliqCm.Name = "lblContribIcmsSubstAliqCm";
            this.lblContribIcmsSubstAliqCm.Size = new System.Drawing.Size(94, 13);
            this.lblContribIcmsSubstAliqCm.TabIndex = 13;
            this.lblContribIcmsSubstAliqCm.Text = "Alíq. Carga Média : ";
            // 
            // grpContribIcmsSimples
            // 
            this.grpContribIcmsSimples.Controls.Add(this.lkpContribIcmsCsosn);
            this.grpContribIcmsSimples.Controls.Add(this.edtContribIcmsAliqCred);
            this.grpContribIcmsSimples.Controls.Add(this.lblContribIcmsAliqCred);
            this.grpContribIcmsSimples.Controls.Add(this.lblContribIcmsCsosn);
        }
    }
}
