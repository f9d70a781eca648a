using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoFormula : FormMan
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTributacaoFormula));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnviarIndicadorEscalaRelevante.Properties).Caption = "Enviar Indicador de Produção em Escala Relevante";
            this.chkEnviarIndicadorEscalaRelevante.Size = new System.Drawing.Size(266, 20);
            this.chkEnviarIndicadorEscalaRelevante.StyleController = this.styleController;
            this.chkEnviarIndicadorEscalaRelevante.TabIndex = 4;
            this.chkEnviarIndicadorEscalaRelevante.ToolTip = resources.GetString("chkEnviarIndicadorEscalaRelevante.ToolTip");
            this.chkEnviarIndicadorEscalaRelevante.ToolTipController = this.toolTipIndicadorEscala;
            this.chkEnviarIndicadorEscalaRelevante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.toolTipIndicadorEscala.Appearance.Options.UseTextOptions = true;
            this.toolTipIndicadorEscala.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // lblInscricaoSubstitutoTributario
            // 
            this.lblInscricaoSubstitutoTributario.Location = new System.Drawing.Point(6, 60);
            this.lblInscricaoSubstitutoTributario.Name = "lblInscricaoSubstitutoTributario";
            this.lblInscricaoSubstitutoTributario.Size = new System.Drawing.Size(151, 13);
            this.lblInscricaoSubstitutoTributario.TabIndex = 2;
            this.lblInscricaoSubstitutoTributario.Text = "Inscrição Substituto Tributário :";
            // 
            // edtInscricaoSubstitutoTributario
            // 
            this.edtInscricaoSubstitutoTributario.Location = new System.Drawing.Point(163, 56);
            this.edtInscricaoSubstitutoTributario.Name = "edtInscricaoSubstitutoTributario";
            this.edtInscricaoSubstitutoTributario.Properties.MaxLength = 15;
            this.edtInscricaoSubstitutoTributario.Size = new System.Drawing.Size(109, 20);
            this.edtInscricaoSubstitutoTributario.StyleController = this.styleController;
            this.edtInscricaoSubstitutoTributario.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(6, 34);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(163, 30);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(409, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;

            // 
            // chkContrib_Inf_vICMSSubstituto
            // 
            this.chkContrib_Inf_vICMSSubstituto.Location = new System.Drawing.Point(22, 498);
            this.chkContrib_Inf_vICMSSubstituto.Name = "chkContrib_Inf_vICMSSubstituto";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkContrib_Inf_vICMSSubstituto.Properties)).Caption = "Informar Valor do ICMS Próprio do Substituto cobrado em operação anterior";
            this.chkContrib_Inf_vICMSSubstituto.Size = new System.Drawing.Size(409, 20);
            this.chkContrib_Inf_vICMSSubstituto.StyleController = this.styleController;
            this.chkContrib_Inf_vICMSSubstituto.TabIndex = 6;
            // 
            // grpIcmsNContrib
            // 
            this.grpIcmsNContrib.Controls.Add(this.edtNCONTRIB_adRemICMSRet);
            this.grpIcmsNContrib.Controls.Add(this.labelControl5);
            this.grpIcmsNContrib.Controls.Add(this.lblAliqNContribIcmsImport);
            this.grpIcmsNContrib.Controls.Add(this.edtAliqNContribIcmsImport);
            this.grpIcmsNContrib.Controls.Add(this.lkpNContribMotivoBenef);
            this.grpIcmsNContrib.Controls.Add(this.labelControl2);
            this.grpIcmsNContrib.Controls.Add(this.lblCodBeneficioNaoContrib);
            this.grpIcmsNContrib.Controls.Add(this.edtCodBeneficioNaoContrib);
            this.grpIcmsNContrib.Controls.Add(this.grpNContribIcmsSimples);
            this.grpIcmsNContrib.Controls.Add(this.grpNcontribIcmsCompBase);
            this.grpIcmsNContrib.Controls.Add(this.lkpNContribIcmsCst);
            this.grpIcmsNContrib.Controls.Add(this.lblNContribIcmsCst);
            this.grpIcmsNContrib.Controls.Add(this.lblNcontribIcmsCompBase);
            this.grpIcmsNContrib.Controls.Add(this.grpNContribIcmsSubst);
            this.grpIcmsNContrib.Controls.Add(this.lblAliqNContribIcms);
            this.grpIcmsNContrib.Controls.Add(this.edtAliqNContribIcms);
            this.grpIcmsNContrib.Controls.Add(this.lblPercIcmsNContrib);
            this.grpIcmsNContrib.Controls.Add(this.edtPercIcmsNContrib);
            this.grpIcmsNContrib.Controls.Add(this.lblBaseReducaoIcmsNContrib);
            this.grpIcmsNContrib.Controls.Add(this.edtBaseReducaoIcmsNContrib);
            this.grpIcmsNContrib.Controls.Add(this.chkNcontribIsentIcms);
            this.grpIcmsNContrib.Location = new System.Drawing.Point(6, 9);
            this.grpIcmsNContrib.Name = "grpIcmsNContrib";
            this.grpIcmsNContrib.Size = new System.Drawing.Size(680, 265);
            this.grpIcmsNContrib.TabIndex = 0;
            this.grpIcmsNContrib.Text = "ICMS";
            // 
            // edtNCONTRIB_adRemICMSRet
            // 
            this.edtNCONTRIB_adRemICMSRet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNCONTRIB_adRemICMSRet.Location = new System.Drawing.Point(401, 53);
            this.edtNCONTRIB_adRemICMSRet.Name = "edtNCONTRIB_adRemICMSRet";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNCONTRIB_adRemICMSRet.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNCONTRIB_adRemICMSRet.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});

            this.edtNCONTRIB_adRemICMSRet.Properties.DisplayFormat.FormatString = "N04";
            this.edtNCONTRIB_adRemICMSRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCONTRIB_adRemICMSRet.Properties.EditFormat.FormatString = "N04";
            this.edtNCONTRIB_adRemICMSRet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNCONTRIB_adRemICMSRet.Properties)).Mask.EditMask = "N04";
            this.edtNCONTRIB_adRemICMSRet.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,            
            0});
            this.edtNCONTRIB_adRemICMSRet.Size = new System.Drawing.Size(69, 20);
            this.edtNCONTRIB_adRemICMSRet.StyleController = this.styleController;
            this.edtNCONTRIB_adRemICMSRet.TabIndex = 12;
            this.edtNCONTRIB_adRemICMSRet.ToolTip = "Alíquota ad rem do imposto retido anteriormente\r\nAlíquota ad rem do ICMS, estabele" +
    "cida na legislação para o produto.";
            this.edtNCONTRIB_adRemICMSRet.ToolTipController = this.toolTipController2;
            this.edtNCONTRIB_adRemICMSRet.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.toolTipController2.InitialDelay = 100;
            this.toolTipController2.ShowBeak = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(313, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Alíquota ad rem :";
            // 
            // lblAliqNContribIcmsImport
            // 
            this.lblAliqNContribIcmsImport.Location = new System.Drawing.Point(182, 29);
            this.lblAliqNContribIcmsImport.Name = "lblAliqNContribIcmsImport";
            this.lblAliqNContribIcmsImport.Size = new System.Drawing.Size(107, 13);
            this.lblAliqNContribIcmsImport.TabIndex = 2;
            this.lblAliqNContribIcmsImport.Text = "Alíquota Icms Import.:";
            this.lblAliqNContribIcmsImport.ToolTip = "Alíquota para produtos importados";
            // 
            // edtAliqNContribIcmsImport
            // 
            this.edtAliqNContribIcmsImport.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliqNContribIcmsImport.Location = new System.Drawing.Point(309, 26);
            this.edtAliqNContribIcmsImport.Name = "edtAliqNContribIcmsImport";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtAliqNContribIcmsImport.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtAliqNContribIcmsImport.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAliqNContribIcmsImport.Properties.DisplayFormat.FormatString = "N2";
            this.edtAliqNContribIcmsImport.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliqNContribIcmsImport.Properties.EditFormat.FormatString = "N2";
            this.edtAliqNContribIcmsImport.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtAliqNContribIcmsImport.Properties)).Mask.EditMask = "N02";
            this.edtAliqNContribIcmsImport.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAliqNContribIcmsImport.Size = new System.Drawing.Size(53, 20);
            this.edtAliqNContribIcmsImport.StyleController = this.styleController;
            this.edtAliqNContribIcmsImport.TabIndex = 3;
            this.edtAliqNContribIcmsImport.ToolTip = "Alíquota para produtos importados";
            // 
            // lkpNContribMotivoBenef
            // 
            this.lkpNContribMotivoBenef.Location = new System.Drawing.Point(309, 78);
            this.lkpNContribMotivoBenef.Name = "lkpNContribMotivoBenef";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpNContribMotivoBenef.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lkpNContribMotivoBenef.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpNContribMotivoBenef.Properties.DisplayMember = "Descricao";
            this.lkpNContribMotivoBenef.Properties.DropDownRows = 5;
            this.lkpNContribMotivoBenef.Properties.NullText = "";
            this.lkpNContribMotivoBenef.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpNContribMotivoBenef.Properties.ShowHeader = false;
            this.lkpNContribMotivoBenef.Properties.ValueMember = "Valor";
            this.lkpNContribMotivoBenef.Size = new System.Drawing.Size(161, 20);
            this.lkpNContribMotivoBenef.StyleController = this.styleController;
            this.lkpNContribMotivoBenef.TabIndex = 17;
            this.lkpNContribMotivoBenef.ToolTip = "CST para o ICMS";
            this.lkpNContribMotivoBenef.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Motivo Benef.:";
            // 
            // lblCodBeneficioNaoContrib
            // 
            this.lblCodBeneficioNaoContrib.Location = new System.Drawing.Point(37, 81);
            this.lblCodBeneficioNaoContrib.Name = "lblCodBeneficioNaoContrib";
            this.lblCodBeneficioNaoContrib.Size = new System.Drawing.Size(76, 13);
            this.lblCodBeneficioNaoContrib.TabIndex = 14;
            this.lblCodBeneficioNaoContrib.Text = "Cód. Benefício :";
            // 
            // edtCodBeneficioNaoContrib
            // 
            this.edtCodBeneficioNaoContrib.Location = new System.Drawing.Point(117, 78);
            this.edtCodBeneficioNaoContrib.Name = "edtCodBeneficioNaoContrib";
            this.edtCodBeneficioNaoContrib.Properties.MaxLength = 15;
            this.edtCodBeneficioNaoContrib.Size = new System.Drawing.Size(109, 20);
            this.edtCodBeneficioNaoContrib.StyleController = this.styleController;
            this.edtCodBeneficioNaoContrib.TabIndex = 15;
            // 
            // grpNContribIcmsSimples
            // 
            this.grpNContribIcmsSimples.Controls.Add(this.lkpNContribIcmsCsosn);
            this.grpNContribIcmsSimples.Controls.Add(this.edtNContribIcmsAliqCred);
            this.grpNContribIcmsSimples.Controls.Add(this.lblNContribIcmsAliqCred);
            this.grpNContribIcmsSimples.Controls.Add(this.lblNContribIcmsCsosn);
            this.grpNContribIcmsSimples.Location = new System.Drawing.Point(476, 52);
            this.grpNContribIcmsSimples.Name = "grpNContribIcmsSimples";
            this.grpNContribIcmsSimples.Size = new System.Drawing.Size(191, 75);
            this.grpNContribIcmsSimples.TabIndex = 13;
            this.grpNContribIcmsSimples.Text = "Simples Nacional";
            // 
            // lkpNContribIcmsCsosn
            // 
            this.lkpNContribIcmsCsosn.Location = new System.Drawing.Point(127, 24);
            this.lkpNContribIcmsCsosn.Name = "lkpNContribIcmsCsosn";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpNContribIcmsCsosn.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lkpNContribIcmsCsosn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpNContribIcmsCsosn.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpNContribIcmsCsosn.Properties.DropDownRows = 15;
            this.lkpNContribIcmsCsosn.Properties.NullText = "";
            this.lkpNContribIcmsCsosn.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpNContribIcmsCsosn.Properties.ShowHeader = false;
            this.lkpNContribIcmsCsosn.Properties.ValueMember = "Codigo";
            this.lkpNContribIcmsCsosn.Size = new System.Drawing.Size(53, 20);
            this.lkpNContribIcmsCsosn.StyleController = this.styleController;
            this.lkpNContribIcmsCsosn.TabIndex = 1;
            this.lkpNContribIcmsCsosn.ToolTip = "CST para o ICMS";
            this.lkpNContribIcmsCsosn.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNContribIcmsAliqCred
            // 
            this.edtNContribIcmsAliqCred.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsAliqCred.Location = new System.Drawing.Point(127, 49);
            this.edtNContribIcmsAliqCred.Name = "edtNContribIcmsAliqCred";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribIcmsAliqCred.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNContribIcmsAliqCred.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsAliqCred.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribIcmsAliqCred.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsAliqCred.Properties.EditFormat.FormatString = "N2";
            this.edtNContribIcmsAliqCred.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribIcmsAliqCred.Properties)).Mask.EditMask = "N02";
            this.edtNContribIcmsAliqCred.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsAliqCred.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsAliqCred.StyleController = this.styleController;
            this.edtNContribIcmsAliqCred.TabIndex = 3;
            this.edtNContribIcmsAliqCred.ToolTip = "Alíquota utilizada para conceder crédito de ICMS";
            this.edtNContribIcmsAliqCred.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNContribIcmsAliqCred
            // 
            this.lblNContribIcmsAliqCred.Location = new System.Drawing.Point(11, 53);
            this.lblNContribIcmsAliqCred.Name = "lblNContribIcmsAliqCred";
            this.lblNContribIcmsAliqCred.Size = new System.Drawing.Size(99, 13);
            this.lblNContribIcmsAliqCred.TabIndex = 2;
            this.lblNContribIcmsAliqCred.Text = "% Crédito de Icms : ";
            // 
            // lblNContribIcmsCsosn
            // 
            this.lblNContribIcmsCsosn.Location = new System.Drawing.Point(11, 28);
            this.lblNContribIcmsCsosn.Name = "lblNContribIcmsCsosn";
            this.lblNContribIcmsCsosn.Size = new System.Drawing.Size(54, 13);
            this.lblNContribIcmsCsosn.TabIndex = 0;
            this.lblNContribIcmsCsosn.Text = "Icms CST  :";
            // 
            // grpNcontribIcmsCompBase
            // 
            this.grpNcontribIcmsCompBase.Controls.Add(this.chkNcontribIcmsConsidIpi);
            this.grpNcontribIcmsCompBase.Controls.Add(this.chkNcontribIcmsConsidSeguro);
            this.grpNcontribIcmsCompBase.Controls.Add(this.chkNcontribIcmsConsidFrete);
            this.grpNcontribIcmsCompBase.Controls.Add(this.chkNcontribIcmsConsidDescNota);
            this.grpNcontribIcmsCompBase.Controls.Add(this.chkNcontribIcmsConsidAcrescimo);
            this.grpNcontribIcmsCompBase.Location = new System.Drawing.Point(117, 104);
            this.grpNcontribIcmsCompBase.Name = "grpNcontribIcmsCompBase";
            this.grpNcontribIcmsCompBase.ShowCaption = false;
            this.grpNcontribIcmsCompBase.Size = new System.Drawing.Size(316, 23);
            this.grpNcontribIcmsCompBase.TabIndex = 19;
            this.grpNcontribIcmsCompBase.Text = "gprCompBaseIcms";
            // 
            // chkNcontribIcmsConsidIpi
            // 
            this.chkNcontribIcmsConsidIpi.Location = new System.Drawing.Point(268, 2);
            this.chkNcontribIcmsConsidIpi.Name = "chkNcontribIcmsConsidIpi";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsConsidIpi.Properties)).Caption = "IPI";
            this.chkNcontribIcmsConsidIpi.Size = new System.Drawing.Size(37, 20);
            this.chkNcontribIcmsConsidIpi.StyleController = this.styleController;
            this.chkNcontribIcmsConsidIpi.TabIndex = 4;
            this.chkNcontribIcmsConsidIpi.ToolTip = "O Ipi calculado na nota será considerado na base de cálculo";
            this.chkNcontribIcmsConsidIpi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIcmsConsidSeguro
            // 
            this.chkNcontribIcmsConsidSeguro.Location = new System.Drawing.Point(207, 2);
            this.chkNcontribIcmsConsidSeguro.Name = "chkNcontribIcmsConsidSeguro";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsConsidSeguro.Properties)).Caption = "Seguro";
            this.chkNcontribIcmsConsidSeguro.Size = new System.Drawing.Size(57, 20);
            this.chkNcontribIcmsConsidSeguro.StyleController = this.styleController;
            this.chkNcontribIcmsConsidSeguro.TabIndex = 3;
            this.chkNcontribIcmsConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkNcontribIcmsConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIcmsConsidFrete
            // 
            this.chkNcontribIcmsConsidFrete.Location = new System.Drawing.Point(151, 2);
            this.chkNcontribIcmsConsidFrete.Name = "chkNcontribIcmsConsidFrete";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsConsidFrete.Properties)).Caption = "Frete";
            this.chkNcontribIcmsConsidFrete.Size = new System.Drawing.Size(50, 20);
            this.chkNcontribIcmsConsidFrete.StyleController = this.styleController;
            this.chkNcontribIcmsConsidFrete.TabIndex = 2;
            this.chkNcontribIcmsConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkNcontribIcmsConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIcmsConsidDescNota
            // 
            this.chkNcontribIcmsConsidDescNota.Location = new System.Drawing.Point(5, 2);
            this.chkNcontribIcmsConsidDescNota.Name = "chkNcontribIcmsConsidDescNota";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsConsidDescNota.Properties)).Caption = "Desconto";
            this.chkNcontribIcmsConsidDescNota.Size = new System.Drawing.Size(68, 20);
            this.chkNcontribIcmsConsidDescNota.StyleController = this.styleController;
            this.chkNcontribIcmsConsidDescNota.TabIndex = 0;
            this.chkNcontribIcmsConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkNcontribIcmsConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIcmsConsidAcrescimo
            // 
            this.chkNcontribIcmsConsidAcrescimo.Location = new System.Drawing.Point(76, 2);
            this.chkNcontribIcmsConsidAcrescimo.Name = "chkNcontribIcmsConsidAcrescimo";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsConsidAcrescimo.Properties)).Caption = "Acréscimo";
            this.chkNcontribIcmsConsidAcrescimo.Size = new System.Drawing.Size(69, 20);
            this.chkNcontribIcmsConsidAcrescimo.StyleController = this.styleController;
            this.chkNcontribIcmsConsidAcrescimo.TabIndex = 1;
            this.chkNcontribIcmsConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkNcontribIcmsConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpNContribIcmsCst
            // 
            this.lkpNContribIcmsCst.Location = new System.Drawing.Point(622, 26);
            this.lkpNContribIcmsCst.Name = "lkpNContribIcmsCst";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpNContribIcmsCst.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lkpNContribIcmsCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpNContribIcmsCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpNContribIcmsCst.Properties.DropDownRows = 15;
            this.lkpNContribIcmsCst.Properties.NullText = "";
            this.lkpNContribIcmsCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpNContribIcmsCst.Properties.ShowHeader = false;
            this.lkpNContribIcmsCst.Properties.ValueMember = "Codigo";
            this.lkpNContribIcmsCst.Size = new System.Drawing.Size(45, 20);
            this.lkpNContribIcmsCst.StyleController = this.styleController;
            this.lkpNContribIcmsCst.TabIndex = 7;
            this.lkpNContribIcmsCst.ToolTip = "CST para o ICMS";
            this.lkpNContribIcmsCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNContribIcmsCst
            // 
            this.lblNContribIcmsCst.Location = new System.Drawing.Point(564, 30);
            this.lblNContribIcmsCst.Name = "lblNContribIcmsCst";
            this.lblNContribIcmsCst.Size = new System.Drawing.Size(51, 13);
            this.lblNContribIcmsCst.TabIndex = 6;
            this.lblNContribIcmsCst.Text = "Icms CST :";
            // 
            // lblNcontribIcmsCompBase
            // 
            this.lblNcontribIcmsCompBase.Location = new System.Drawing.Point(13, 109);
            this.lblNcontribIcmsCompBase.Name = "lblNcontribIcmsCompBase";
            this.lblNcontribIcmsCompBase.Size = new System.Drawing.Size(100, 13);
            this.lblNcontribIcmsCompBase.TabIndex = 18;
            this.lblNcontribIcmsCompBase.Text = "Considerar na Base :";
            // 
            // grpNContribIcmsSubst
            // 
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribuinteIcmsSubstAliqImport);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribuinteIcmsSubstAliqImport);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNcontribIcmsSubstModBC);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNcontribIcmsSubstModBC);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribMvaSimples);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribMvaSimples);
            this.grpNContribIcmsSubst.Controls.Add(this.chkNcontribIcmsSubstSomaTotNota);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribSubstIcmsAliqInterEst);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribSubstIcmsAliqInterEst);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribIcmsSubstBaseReducao);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribIcmsSubstBaseReducao);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribIcmsSubstAliqInt);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribIcmsSubstAliqInt);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribIcmsSubstAliqCm);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribIcmsSubstAliqCm);
            this.grpNContribIcmsSubst.Controls.Add(this.chkNContribIcmsSubstTrib);
            this.grpNContribIcmsSubst.Controls.Add(this.chkNContribIcmsSubstDestacaNota);
            this.grpNContribIcmsSubst.Controls.Add(this.chkNContribuinteSubstCMed);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribIcmsSubstBase);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribIcmsSubstBase);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribuinteIcmsSubstAliq);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribuinteIcmsSubstAliq);
            this.grpNContribIcmsSubst.Controls.Add(this.lblNContribIcmsSubstPercMva);
            this.grpNContribIcmsSubst.Controls.Add(this.edtNContribIcmsSubstPercMva);
            this.grpNContribIcmsSubst.Location = new System.Drawing.Point(9, 133);
            this.grpNContribIcmsSubst.Name = "grpNContribIcmsSubst";
            this.grpNContribIcmsSubst.Size = new System.Drawing.Size(664, 127);
            this.grpNContribIcmsSubst.TabIndex = 20;
            this.grpNContribIcmsSubst.Text = "Substituição Tributária";
            // 
            // lblNContribuinteIcmsSubstAliqImport
            // 
            this.lblNContribuinteIcmsSubstAliqImport.Location = new System.Drawing.Point(316, 81);
            this.lblNContribuinteIcmsSubstAliqImport.Name = "lblNContribuinteIcmsSubstAliqImport";
            this.lblNContribuinteIcmsSubstAliqImport.Size = new System.Drawing.Size(104, 13);
            this.lblNContribuinteIcmsSubstAliqImport.TabIndex = 19;
            this.lblNContribuinteIcmsSubstAliqImport.Text = "Alíq. Próprio Import. :";
            this.lblNContribuinteIcmsSubstAliqImport.ToolTip = "Alíquota ICMS própria para produtos importados";
            // 
            // edtNContribuinteIcmsSubstAliqImport
            // 
            this.edtNContribuinteIcmsSubstAliqImport.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribuinteIcmsSubstAliqImport.Location = new System.Drawing.Point(423, 78);
            this.edtNContribuinteIcmsSubstAliqImport.Name = "edtNContribuinteIcmsSubstAliqImport";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribuinteIcmsSubstAliqImport.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNContribuinteIcmsSubstAliqImport.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribuinteIcmsSubstAliqImport.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribuinteIcmsSubstAliqImport.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribuinteIcmsSubstAliqImport.Properties.EditFormat.FormatString = "N2";
            this.edtNContribuinteIcmsSubstAliqImport.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribuinteIcmsSubstAliqImport.Properties)).Mask.EditMask = "N02";
            this.edtNContribuinteIcmsSubstAliqImport.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribuinteIcmsSubstAliqImport.Size = new System.Drawing.Size(53, 20);
            this.edtNContribuinteIcmsSubstAliqImport.StyleController = this.styleController;
            this.edtNContribuinteIcmsSubstAliqImport.TabIndex = 20;
            this.edtNContribuinteIcmsSubstAliqImport.ToolTip = "Alíquota ICMS próprio para produtos importados";
            // 
            // lblNcontribIcmsSubstModBC
            // 
            this.lblNcontribIcmsSubstModBC.Location = new System.Drawing.Point(304, 31);
            this.lblNcontribIcmsSubstModBC.Name = "lblNcontribIcmsSubstModBC";
            this.lblNcontribIcmsSubstModBC.Size = new System.Drawing.Size(77, 13);
            this.lblNcontribIcmsSubstModBC.TabIndex = 3;
            this.lblNcontribIcmsSubstModBC.Text = "Modalidade BC :";
            // 
            // edtNcontribIcmsSubstModBC
            // 
            this.edtNcontribIcmsSubstModBC.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtNcontribIcmsSubstModBC.Location = new System.Drawing.Point(386, 27);
            this.edtNcontribIcmsSubstModBC.Name = "edtNcontribIcmsSubstModBC";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNcontribIcmsSubstModBC.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNcontribIcmsSubstModBC.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribIcmsSubstModBC.Properties.DisplayFormat.FormatString = "N0";
            this.edtNcontribIcmsSubstModBC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIcmsSubstModBC.Properties.EditFormat.FormatString = "N0";
            this.edtNcontribIcmsSubstModBC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIcmsSubstModBC.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNcontribIcmsSubstModBC.Properties)).Mask.EditMask = "N00";
            this.edtNcontribIcmsSubstModBC.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtNcontribIcmsSubstModBC.Size = new System.Drawing.Size(17, 20);
            this.edtNcontribIcmsSubstModBC.StyleController = this.styleController;
            this.edtNcontribIcmsSubstModBC.TabIndex = 4;
            this.edtNcontribIcmsSubstModBC.ToolTip = resources.GetString("edtNcontribIcmsSubstModBC.ToolTip");
            this.edtNcontribIcmsSubstModBC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNContribMvaSimples
            // 
            this.lblNContribMvaSimples.Location = new System.Drawing.Point(340, 56);
            this.lblNContribMvaSimples.Name = "lblNContribMvaSimples";
            this.lblNContribMvaSimples.Size = new System.Drawing.Size(80, 13);
            this.lblNContribMvaSimples.TabIndex = 11;
            this.lblNContribMvaSimples.Text = "% MVA Simples :";
            // 
            // edtNContribMvaSimples
            // 
            this.edtNContribMvaSimples.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribMvaSimples.Location = new System.Drawing.Point(423, 52);
            this.edtNContribMvaSimples.Name = "edtNContribMvaSimples";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribMvaSimples.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNContribMvaSimples.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribMvaSimples.Properties.DisplayFormat.FormatString = "N04";
            this.edtNContribMvaSimples.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribMvaSimples.Properties.EditFormat.FormatString = "N04";
            this.edtNContribMvaSimples.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribMvaSimples.Properties)).Mask.EditMask = "N04";
            this.edtNContribMvaSimples.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribMvaSimples.Size = new System.Drawing.Size(53, 20);
            this.edtNContribMvaSimples.StyleController = this.styleController;
            this.edtNContribMvaSimples.TabIndex = 12;
            // 
            // chkNcontribIcmsSubstSomaTotNota
            // 
            this.chkNcontribIcmsSubstSomaTotNota.Location = new System.Drawing.Point(5, 102);
            this.chkNcontribIcmsSubstSomaTotNota.Name = "chkNcontribIcmsSubstSomaTotNota";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkNcontribIcmsSubstSomaTotNota.Properties)).Caption = "Soma no Total da Nota";
            this.chkNcontribIcmsSubstSomaTotNota.Size = new System.Drawing.Size(133, 20);
            this.chkNcontribIcmsSubstSomaTotNota.StyleController = this.styleController;
            this.chkNcontribIcmsSubstSomaTotNota.TabIndex = 23;
            // 
            // edtNContribSubstIcmsAliqInterEst
            // 
            this.edtNContribSubstIcmsAliqInterEst.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribSubstIcmsAliqInterEst.Location = new System.Drawing.Point(102, 76);
            this.edtNContribSubstIcmsAliqInterEst.Name = "edtNContribSubstIcmsAliqInterEst";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribSubstIcmsAliqInterEst.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNContribSubstIcmsAliqInterEst.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribSubstIcmsAliqInterEst.Properties.DisplayFormat.FormatString = "N2";
            this.edtNContribSubstIcmsAliqInterEst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribSubstIcmsAliqInterEst.Properties.EditFormat.FormatString = "N2";
            this.edtNContribSubstIcmsAliqInterEst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribSubstIcmsAliqInterEst.Properties)).Mask.EditMask = "N02";
            this.edtNContribSubstIcmsAliqInterEst.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribSubstIcmsAliqInterEst.Size = new System.Drawing.Size(36, 20);
            this.edtNContribSubstIcmsAliqInterEst.StyleController = this.styleController;
            this.edtNContribSubstIcmsAliqInterEst.TabIndex = 16;
            this.edtNContribSubstIcmsAliqInterEst.ToolTip = "Alíqota";
            // 
            // lblNContribSubstIcmsAliqInterEst
            // 
            this.lblNContribSubstIcmsAliqInterEst.Location = new System.Drawing.Point(7, 80);
            this.lblNContribSubstIcmsAliqInterEst.Name = "lblNContribSubstIcmsAliqInterEst";
            this.lblNContribSubstIcmsAliqInterEst.Size = new System.Drawing.Size(89, 13);
            this.lblNContribSubstIcmsAliqInterEst.TabIndex = 15;
            this.lblNContribSubstIcmsAliqInterEst.Text = "Alíquota ICMS ST :";
            // 
            // edtNContribIcmsSubstBaseReducao
            // 
            this.edtNContribIcmsSubstBaseReducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsSubstBaseReducao.Location = new System.Drawing.Point(600, 27);
            this.edtNContribIcmsSubstBaseReducao.Name = "edtNContribIcmsSubstBaseReducao";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribIcmsSubstBaseReducao.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtNContribIcmsSubstBaseReducao.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, image8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNContribIcmsSubstBaseReducao.Properties.DisplayFormat.FormatString = "N04";
            this.edtNContribIcmsSubstBaseReducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNContribIcmsSubstBaseReducao.Properties.EditFormat.FormatString = "N04";
            this.edtNContribIcmsSubstBaseReducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribIcmsSubstBaseReducao.Properties)).Mask.EditMask = "N04";
            this.edtNContribIcmsSubstBaseReducao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNContribIcmsSubstBaseReducao.Size = new System.Drawing.Size(53, 20);
            this.edtNContribIcmsSubstBaseReducao.StyleController = this.styleController;
            this.edtNContribIcmsSubstBaseReducao.TabIndex = 7;
            this.edtNContribIcmsSubstBaseReducao.ToolTip = "Percentual de Redução da Base de Cálculo Interestadual";
            this.edtNContribIcmsSubstBaseReducao.ToolTipController = this.toolTipController2;
            this.edtNContribIcmsSubstBaseReducao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNContribIcmsSubstBaseReducao
            // 
            this.lblNContribIcmsSubstBaseReducao.Location = new System.Drawing.Point(531, 31);
            this.lblNContribIcmsSubstBaseReducao.Name = "lblNContribIcmsSubstBaseReducao";
            this.lblNContribIcmsSubstBaseReducao.Size = new System.Drawing.Size(66, 13);
            this.lblNContribIcmsSubstBaseReducao.TabIndex = 6;
            this.lblNContribIcmsSubstBaseReducao.Text = "% Redução : ";
            // 
            // edtNContribIcmsSubstAliqInt
            // 
            this.edtNContribIcmsSubstAliqInt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNContribIcmsSubstAliqInt.Location = new System.Drawing.Point(600, 77);
            this.edtNContribIcmsSubstAliqInt.Name = "edtNContribIcmsSubstAliqInt";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtNContribIcmsSubstAliqInt.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
