namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoFormula
    {
        private void InitializeComponentPart7()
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

            //
            // grpPisContribuinte
            //
            this.grpPisContribuinte.Controls.Add(this.lblContribPisBase);
            this.grpPisContribuinte.Controls.Add(this.edtContribPisAliq);
            this.grpPisContribuinte.Controls.Add(this.lblContribPisAliq);
            this.grpPisContribuinte.Location = new System.Drawing.Point(13, 55);
            this.grpPisContribuinte.Name = "grpPisContribuinte";
            this.grpPisContribuinte.Size = new System.Drawing.Size(315, 95);
            this.grpPisContribuinte.TabIndex = 2;
            this.grpPisContribuinte.Text = "Contribuinte";

            // grpContribPisCompBase
            this.grpContribPisCompBase.Controls.Add(this.chkContribPisDeduzIcms);
            this.grpContribPisCompBase.Controls.Add(this.chkContribPisConsidSeguro);
            this.grpContribPisCompBase.Controls.Add(this.chkContribPisConsidFrete);
            this.grpContribPisCompBase.Controls.Add(this.chkContribPisConsidDescNota);
            this.grpContribPisCompBase.Controls.Add(this.chkContribPisConsidAcrescimo);
            this.grpContribPisCompBase.Location = new System.Drawing.Point(66, 51);
            this.grpContribPisCompBase.Name = "grpContribPisCompBase";
            this.grpContribPisCompBase.ShowCaption = false;
            this.grpContribPisCompBase.Size = new System.Drawing.Size(243, 39);
            this.grpContribPisCompBase.TabIndex = 7;
            this.grpContribPisCompBase.Text = "gprCompBaseIcms";
            //
            // chkContribPisDeduzIcms
            //
            this.chkContribPisDeduzIcms.Location = new System.Drawing.Point(2, 20);
            this.chkContribPisDeduzIcms.Name = "chkContribPisDeduzIcms";
            this.chkContribPisDeduzIcms.Properties.Caption = "ICMS";
            this.chkContribPisDeduzIcms.Size = new System.Drawing.Size(65, 20);
            this.chkContribPisDeduzIcms.StyleController = this.styleController;
            this.chkContribPisDeduzIcms.TabIndex = 4;
            this.chkContribPisDeduzIcms.ToolTip = "Deduz valor de ICMS da base do PIS";
            this.chkContribPisDeduzIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // chkContribPisConsidSeguro
            //
            this.chkContribPisConsidSeguro.Location = new System.Drawing.Point(185, 2);
            this.chkContribPisConsidSeguro.Name = "chkContribPisConsidSeguro";
            this.chkContribPisConsidSeguro.Properties.Caption = "Seguro";
            this.chkContribPisConsidSeguro.Size = new System.Drawing.Size(54, 20);
            this.chkContribPisConsidSeguro.StyleController = this.styleController;
            this.chkContribPisConsidSeguro.TabIndex = 3;
            this.chkContribPisConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkContribPisConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // chkContribPisConsidFrete
            //
            this.chkContribPisConsidFrete.Location = new System.Drawing.Point(137, 2);
            this.chkContribPisConsidFrete.Name = "chkContribPisConsidFrete";
            this.chkContribPisConsidFrete.Properties.Caption = "Frete";
            this.chkContribPisConsidFrete.Size = new System.Drawing.Size(46, 20);
            this.chkContribPisConsidFrete.StyleController = this.styleController;
            this.chkContribPisConsidFrete.TabIndex = 2;
            this.chkContribPisConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkContribPisConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // chkContribPisConsidDescNota
            //
            this.chkContribPisConsidDescNota.Location = new System.Drawing.Point(2, 2);
            this.chkContribPisConsidDescNota.Name = "chkContribPisConsidDescNota";
            this.chkContribPisConsidDescNota.Properties.Caption = "Desconto";
            this.chkContribPisConsidDescNota.Size = new System.Drawing.Size(65, 20);
            this.chkContribPisConsidDescNota.StyleController = this.styleController;
            this.chkContribPisConsidDescNota.TabIndex = 0;
            this.chkContribPisConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkContribPisConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // chkContribPisConsidAcrescimo
            //
            this.chkContribPisConsidAcrescimo.Location = new System.Drawing.Point(68, 2);
            this.chkContribPisConsidAcrescimo.Name = "chkContribPisConsidAcrescimo";
            this.chkContribPisConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkContribPisConsidAcrescimo.Size = new System.Drawing.Size(67, 20);
            this.chkContribPisConsidAcrescimo.StyleController = this.styleController;
            this.chkContribPisConsidAcrescimo.TabIndex = 1;
            this.chkContribPisConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkContribPisConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lkpContribPisCst
            //
            this.lkpContribPisCst.Location = new System.Drawing.Point(272, 27);
            this.lkpContribPisCst.Name = "lkpContribPisCst";
            this.lkpContribPisCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribPisCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpContribPisCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpContribPisCst.Properties.DropDownRows = 15;
            this.lkpContribPisCst.Properties.NullText = "";
            this.lkpContribPisCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpContribPisCst.Properties.ShowHeader = false;
            this.lkpContribPisCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpContribPisCst.Properties.ValueMember = "Codigo";
            this.lkpContribPisCst.Size = new System.Drawing.Size(36, 20);
            this.lkpContribPisCst.StyleController = this.styleController;
            this.lkpContribPisCst.TabIndex = 5;
            this.lkpContribPisCst.ToolTip = "CST para o PIS";
            this.lkpContribPisCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblContribPisCompBase
            //
            this.lblContribPisCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblContribPisCompBase.Name = "lblContribPisCompBase";
            this.lblContribPisCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblContribPisCompBase.TabIndex = 6;
            this.lblContribPisCompBase.Text = "Considerar:";
            //
            // edtContribPisBase
            //
            this.edtContribPisBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribPisBase.Location = new System.Drawing.Point(171, 27);
            this.edtContribPisBase.Name = "edtContribPisBase";
            this.edtContribPisBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribPisBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribPisBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribPisBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribPisBase.Properties.EditFormat.FormatString = "N04";
            this.edtContribPisBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribPisBase.Properties.Mask.EditMask = "N04";
            this.edtContribPisBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribPisBase.Size = new System.Drawing.Size(57, 20);
            this.edtContribPisBase.StyleController = this.styleController;
            this.edtContribPisBase.TabIndex = 3;
            this.edtContribPisBase.ToolTip = "Base para o PIS";
            this.edtContribPisBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblContribPisCst
            //
            this.lblContribPisCst.Location = new System.Drawing.Point(242, 31);
            this.lblContribPisCst.Name = "lblContribPisCst";
            this.lblContribPisCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribPisCst.TabIndex = 4;
            this.lblContribPisCst.Text = "CST :";
            //
            // lblContribPisBase
            //
            this.lblContribPisBase.Location = new System.Drawing.Point(137, 31);
            this.lblContribPisBase.Name = "lblContribPisBase";
            this.lblContribPisBase.Size = new System.Drawing.Size(30, 13);
            this.lblContribPisBase.TabIndex = 2;
            this.lblContribPisBase.Text = "Base :";
            //
            // edtContribPisAliq
            //
            this.edtContribPisAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribPisAliq.Location = new System.Drawing.Point(66, 27);
            this.edtContribPisAliq.Name = "edtContribPisAliq";
            this.edtContribPisAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribPisAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribPisAliq.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribPisAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribPisAliq.Properties.EditFormat.FormatString = "N04";
            this.edtContribPisAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribPisAliq.Properties.Mask.EditMask = "N04";
            this.edtContribPisAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribPisAliq.Size = new System.Drawing.Size(52, 20);
            this.edtContribPisAliq.StyleController = this.styleController;
            this.edtContribPisAliq.TabIndex = 1;
            this.edtContribPisAliq.ToolTip = "Alíquota para o PIS";
            this.edtContribPisAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblContribPisAliq
            //
            this.lblContribPisAliq.Location = new System.Drawing.Point(7, 31);
            this.lblContribPisAliq.Name = "lblContribPisAliq";
            this.lblContribPisAliq.Size = new System.Drawing.Size(46, 13);
            this.lblContribPisAliq.TabIndex = 0;
            this.lblContribPisAliq.Text = "Alíquota :";
            //
            // pnlTribFormula
            //
            this.pnlTribFormula.Controls.Add(this.tabControlTributacaoFormula);
            this.pnlTribFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTribFormula.Location = new System.Drawing.Point(0, 0);
            this.pnlTribFormula.Name = "pnlTribFormula";
            this.pnlTribFormula.Size = new System.Drawing.Size(724, 640);
            this.pnlTribFormula.TabIndex = 1;
            //
            // FormManTributacaoFormula
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(724, 640);
            this.Controls.Add(this.pnlTribFormula);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "FormManTributacaoFormula";
            this.nameForm = "FormMan";
            this.Text = "Tributação Fórmula";
            this.Shown += new System.EventHandler(this.FormManTributacaoFormula_Shown);
            this.Controls.SetChildIndex(this.pnlTribFormula, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliqNContribIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercIcmsContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercIcmsNContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseReducaoIcmsContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseReducaoIcmsNContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsIsento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIsentIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstTrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNContribIcmsSubstTrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstDestacaNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNContribIcmsSubstDestacaNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstCMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNContribuinteSubstCMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstPercMva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstPercMva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribuinteIcmsSubstAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcms)).EndInit();
            this.grpIcms.ResumeLayout(false);
            this.grpIcms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPartilha)).EndInit();
            this.grpPartilha.ResumeLayout(false);
            this.grpPartilha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdIcmsPorDentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliqIcmsDifal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquotaFCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcularFCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqInterestadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqInternaUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsBaseCalculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarIndicadorEscalaRelevante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscricaoSubstitutoTributario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContrib_Inf_vICMSSubstituto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcmsNContrib)).EndInit();
            this.grpIcmsNContrib.ResumeLayout(false);
            this.grpIcmsNContrib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCONTRIB_adRemICMSRet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliqNContribIcmsImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNContribMotivoBenef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodBeneficioNaoContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNContribIcmsSimples)).EndInit();
            this.grpNContribIcmsSimples.ResumeLayout(false);
            this.grpNContribIcmsSimples.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNContribIcmsCsosn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsAliqCred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNcontribIcmsCompBase)).EndInit();
            this.grpNcontribIcmsCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNContribIcmsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNContribIcmsSubst)).EndInit();
            this.grpNContribIcmsSubst.ResumeLayout(false);
            this.grpNContribIcmsSubst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribuinteIcmsSubstAliqImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIcmsSubstModBC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribMvaSimples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsSubstSomaTotNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribSubstIcmsAliqInterEst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstBaseReducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstAliqInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstAliqCm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcmsContrib)).EndInit();
            this.grpIcmsContrib.ResumeLayout(false);
            this.grpIcmsContrib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCONTRIB_adRemICMSRet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliqImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribMotivoBenef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodBeneficio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsCompBase)).EndInit();
            this.grpContribIcmsCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribIcmsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsSubst)).EndInit();
            this.grpContribIcmsSubst.ResumeLayout(false);
            this.grpContribIcmsSubst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstModBC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribMvaSimples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstSomaTotNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribSubstAliqInterestadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstBaseReducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqCm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsSimples)).EndInit();
            this.grpContribIcmsSimples.ResumeLayout(false);
            this.grpContribIcmsSimples.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribIcmsCsosn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliqCred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTributacaoFormula)).EndInit();
            this.tabControlTributacaoFormula.ResumeLayout(false);
            this.tabDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDados)).EndInit();
            this.pnlDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTextoLei)).EndInit();
            this.grpTextoLei.ResumeLayout(false);
            this.grpTextoLei.PerformLayout();
            this.tabIcms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcImcs)).EndInit();
            this.tbcImcs.ResumeLayout(false);
            this.tabIcmsNaoContribuinte.ResumeLayout(false);
            this.tabIcmsContribuinte.ResumeLayout(false);
            this.tabPIS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpIPI)).EndInit();
            this.grpIPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpIpiNContribuinte)).EndInit();
            this.grpIpiNContribuinte.ResumeLayout(false);
            this.grpIpiNContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoEnquadramentoLegalIPINaoContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNcontribIpiCompBase)).EndInit();
            this.grpNcontribIpiCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribIpiCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiIsento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIpiBaseReducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIpiAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIpiContribuinte)).EndInit();
            this.grpIpiContribuinte.ResumeLayout(false);
            this.grpIpiContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoEnquadramentoLegalIPIContrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribIpiCompBase)).EndInit();
            this.grpContribIpiCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribIpiCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiIsento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIpiBaseReducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribIpiAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpISSQN)).EndInit();
            this.grpISSQN.ResumeLayout(false);
            this.grpISSQN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIssBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIssAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCofins)).EndInit();
            this.grpCofins.ResumeLayout(false);
            this.grpCofins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSimplesCofinsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCofinsNContribuinte)).EndInit();
            this.grpCofinsNContribuinte.ResumeLayout(false);
            this.grpCofinsNContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNContribCofinsDeduzIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribCofinsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribCofinsBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribCofinsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCofinsContribuinte)).EndInit();
            this.grpCofinsContribuinte.ResumeLayout(false);
            this.grpCofinsContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribCofinsCompBase)).EndInit();
            this.grpContribCofinsCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsDeduzIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribCofinsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCofinsBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCofinsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPis)).EndInit();
            this.grpPis.ResumeLayout(false);
            this.grpPis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSimplesPisCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPisNContribuinte)).EndInit();
            this.grpPisNContribuinte.ResumeLayout(false);
            this.grpPisNContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNcontribPisCompBase)).EndInit();
            this.grpNcontribPisCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNContribPisDeduzIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribPisCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribPisBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcontribPisAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPisContribuinte)).EndInit();
            this.grpPisContribuinte.ResumeLayout(false);
            this.grpPisContribuinte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContribPisCompBase)).EndInit();
            this.grpContribPisCompBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkContribPisDeduzIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidDescNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContribPisCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribPisBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribPisAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTribFormula)).EndInit();
            this.pnlTribFormula.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
