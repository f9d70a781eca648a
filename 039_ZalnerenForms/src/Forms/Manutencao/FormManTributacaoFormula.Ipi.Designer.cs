#region Using

using DevExpress.XtraEditors;
using DevExpress.Utils;
using Zalneren.Component;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoFormula
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.grpContribIcmsSimples.Location = new System.Drawing.Point(476, 52);
            this.grpContribIcmsSimples.Name = "grpContribIcmsSimples";
            this.grpContribIcmsSimples.Size = new System.Drawing.Size(191, 75);
            this.grpContribIcmsSimples.TabIndex = 13;
            this.grpContribIcmsSimples.Text = "Simples Nacional";
            // 
            // lkpContribIcmsCsosn
            // 
            this.lkpContribIcmsCsosn.Location = new System.Drawing.Point(127, 24);
            this.lkpContribIcmsCsosn.Name = "lkpContribIcmsCsosn";
            this.lkpContribIcmsCsosn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribIcmsCsosn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpContribIcmsCsosn.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpContribIcmsCsosn.Properties.DropDownRows = 15;
            this.lkpContribIcmsCsosn.Properties.NullText = "";
            this.lkpContribIcmsCsosn.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpContribIcmsCsosn.Properties.ShowHeader = false;
            this.lkpContribIcmsCsosn.Properties.ValueMember = "Codigo";
            this.lkpContribIcmsCsosn.Size = new System.Drawing.Size(53, 20);
            this.lkpContribIcmsCsosn.StyleController = this.styleController;
            this.lkpContribIcmsCsosn.TabIndex = 1;
            this.lkpContribIcmsCsosn.ToolTip = "CST para o ICMS";
            this.lkpContribIcmsCsosn.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtContribIcmsAliqCred
            // 
            this.edtContribIcmsAliqCred.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIcmsAliqCred.Location = new System.Drawing.Point(127, 49);
            this.edtContribIcmsAliqCred.Name = "edtContribIcmsAliqCred";
            this.edtContribIcmsAliqCred.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIcmsAliqCred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIcmsAliqCred.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIcmsAliqCred.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsAliqCred.Properties.EditFormat.FormatString = "N2";
            this.edtContribIcmsAliqCred.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIcmsAliqCred.Properties.Mask.EditMask = "N02";
            this.edtContribIcmsAliqCred.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIcmsAliqCred.Size = new System.Drawing.Size(53, 20);
            this.edtContribIcmsAliqCred.StyleController = this.styleController;
            this.edtContribIcmsAliqCred.TabIndex = 3;
            this.edtContribIcmsAliqCred.ToolTip = "Alíquota utilizada para conceder crédito de ICMS";
            this.edtContribIcmsAliqCred.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribIcmsAliqCred
            // 
            this.lblContribIcmsAliqCred.Location = new System.Drawing.Point(11, 53);
            this.lblContribIcmsAliqCred.Name = "lblContribIcmsAliqCred";
            this.lblContribIcmsAliqCred.Size = new System.Drawing.Size(99, 13);
            this.lblContribIcmsAliqCred.TabIndex = 2;
            this.lblContribIcmsAliqCred.Text = "% Crédito de Icms : ";
            // 
            // tabControlTributacaoFormula
            // 
            this.tabControlTributacaoFormula.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControlTributacaoFormula.Location = new System.Drawing.Point(5, 34);
            this.tabControlTributacaoFormula.Name = "tabControlTributacaoFormula";
            this.tabControlTributacaoFormula.SelectedTabPage = this.tabDados;
            this.tabControlTributacaoFormula.Size = new System.Drawing.Size(709, 557);
            this.tabControlTributacaoFormula.TabIndex = 10049;
            this.tabControlTributacaoFormula.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabIcms,
            this.tabPIS,
            this.tabDados});
            // 
            // tabDados
            // 
            this.tabDados.Controls.Add(this.pnlDados);
            this.tabDados.Name = "tabDados";
            this.tabDados.Size = new System.Drawing.Size(707, 532);
            this.tabDados.Text = "Texto Lei";
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.grpTextoLei);
            this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados.Location = new System.Drawing.Point(0, 0);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Size = new System.Drawing.Size(707, 532);
            this.pnlDados.TabIndex = 0;
            // 
            // grpTextoLei
            // 
            this.grpTextoLei.Controls.Add(this.lblContribTexto);
            this.grpTextoLei.Controls.Add(this.lblSimplesTexto);
            this.grpTextoLei.Controls.Add(this.lblNContribTexto);
            this.grpTextoLei.Controls.Add(this.edtSimplesTexto);
            this.grpTextoLei.Controls.Add(this.edtNContribTexto);
            this.grpTextoLei.Controls.Add(this.edtContribTexto);
            this.grpTextoLei.Location = new System.Drawing.Point(0, 0);
            this.grpTextoLei.Name = "grpTextoLei";
            this.grpTextoLei.Size = new System.Drawing.Size(680, 207);
            this.grpTextoLei.TabIndex = 0;
            this.grpTextoLei.Text = "Texto Lei";
            // 
            // tabIcms
            // 
            this.tabIcms.Controls.Add(this.tbcImcs);
            this.tabIcms.Controls.Add(this.grpIcms);
            this.tabIcms.Name = "tabIcms";
            this.tabIcms.Size = new System.Drawing.Size(707, 532);
            this.tabIcms.Text = "ICMS";
            // 
            // tbcImcs
            // 
            this.tbcImcs.Location = new System.Drawing.Point(6, 89);
            this.tbcImcs.Name = "tbcImcs";
            this.tbcImcs.SelectedTabPage = this.tabIcmsNaoContribuinte;
            this.tbcImcs.Size = new System.Drawing.Size(699, 304);
            this.tbcImcs.TabIndex = 1;
            this.tbcImcs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabIcmsContribuinte,
            this.tabIcmsNaoContribuinte});
            // 
            // tabIcmsNaoContribuinte
            // 
            this.tabIcmsNaoContribuinte.Controls.Add(this.grpIcmsNContrib);
            this.tabIcmsNaoContribuinte.Name = "tabIcmsNaoContribuinte";
            this.tabIcmsNaoContribuinte.Size = new System.Drawing.Size(697, 279);
            this.tabIcmsNaoContribuinte.Text = "ICMS Não Contribuinte";
            // 
            // tabIcmsContribuinte
            // 
            this.tabIcmsContribuinte.Controls.Add(this.grpIcmsContrib);
            this.tabIcmsContribuinte.Name = "tabIcmsContribuinte";
            this.tabIcmsContribuinte.Size = new System.Drawing.Size(697, 279);
            this.tabIcmsContribuinte.Text = "ICMS Contribuinte";
            // 
            // tabPIS
            // 
            this.tabPIS.Controls.Add(this.grpIPI);
            this.tabPIS.Controls.Add(this.grpISSQN);
            this.tabPIS.Controls.Add(this.grpCofins);
            this.tabPIS.Controls.Add(this.grpPis);
            this.tabPIS.Name = "tabPIS";
            this.tabPIS.Size = new System.Drawing.Size(707, 532);
            this.tabPIS.Text = "PIS / COFINS / IPI / ISSQN";
            // 
            // grpIPI
            // 
            this.grpIPI.Controls.Add(this.grpIpiNContribuinte);
            this.grpIPI.Controls.Add(this.grpIpiContribuinte);
            this.grpIPI.Location = new System.Drawing.Point(6, 269);
            this.grpIPI.Name = "grpIPI";
            this.grpIPI.Size = new System.Drawing.Size(342, 253);
            this.grpIPI.TabIndex = 2;
            this.grpIPI.Text = "IPI";
            // 
            // grpIpiNContribuinte
            // 
            this.grpIpiNContribuinte.Controls.Add(this.edtCodigoEnquadramentoLegalIPINaoContrib);
            this.grpIpiNContribuinte.Controls.Add(this.lblCodigoEnquadramentoLegalIPI);
            this.grpIpiNContribuinte.Controls.Add(this.grpNcontribIpiCompBase);
            this.grpIpiNContribuinte.Controls.Add(this.lkpNcontribIpiCst);
            this.grpIpiNContribuinte.Controls.Add(this.chkNcontribIpiIsento);
            this.grpIpiNContribuinte.Controls.Add(this.lblNcontribIpiCompBase);
            this.grpIpiNContribuinte.Controls.Add(this.edtNcontribIpiBaseReducao);
            this.grpIpiNContribuinte.Controls.Add(this.lblNcontribIpiCst);
            this.grpIpiNContribuinte.Controls.Add(this.lblNcontribIpiBaseReducao);
            this.grpIpiNContribuinte.Controls.Add(this.edtNcontribIpiAliq);
            this.grpIpiNContribuinte.Controls.Add(this.lblNcontribIpiAliq);
            this.grpIpiNContribuinte.Location = new System.Drawing.Point(13, 138);
            this.grpIpiNContribuinte.Name = "grpIpiNContribuinte";
            this.grpIpiNContribuinte.Size = new System.Drawing.Size(315, 110);
            this.grpIpiNContribuinte.TabIndex = 3;
            this.grpIpiNContribuinte.Text = "Não Contribuinte";
            // 
            // edtCodigoEnquadramentoLegalIPINaoContrib
            // 
            this.edtCodigoEnquadramentoLegalIPINaoContrib.Location = new System.Drawing.Point(176, 80);
            this.edtCodigoEnquadramentoLegalIPINaoContrib.Name = "edtCodigoEnquadramentoLegalIPINaoContrib";
            this.edtCodigoEnquadramentoLegalIPINaoContrib.Properties.MaxLength = 15;
            this.edtCodigoEnquadramentoLegalIPINaoContrib.Size = new System.Drawing.Size(109, 20);
            this.edtCodigoEnquadramentoLegalIPINaoContrib.StyleController = this.styleController;
            this.edtCodigoEnquadramentoLegalIPINaoContrib.TabIndex = 10;
            // 
            // lblCodigoEnquadramentoLegalIPI
            // 
            this.lblCodigoEnquadramentoLegalIPI.Location = new System.Drawing.Point(7, 84);
            this.lblCodigoEnquadramentoLegalIPI.Name = "lblCodigoEnquadramentoLegalIPI";
            this.lblCodigoEnquadramentoLegalIPI.Size = new System.Drawing.Size(164, 13);
            this.lblCodigoEnquadramentoLegalIPI.TabIndex = 9;
            this.lblCodigoEnquadramentoLegalIPI.Text = "Código Enquadramento Legal IPI :";
            // 
            // grpNcontribIpiCompBase
            // 
            this.grpNcontribIpiCompBase.Controls.Add(this.chkNcontribIpiConsidSeguro);
            this.grpNcontribIpiCompBase.Controls.Add(this.chkNcontribIpiConsidFrete);
            this.grpNcontribIpiCompBase.Controls.Add(this.chkNcontribIpiConsidAcrescimo);
            this.grpNcontribIpiCompBase.Location = new System.Drawing.Point(66, 51);
            this.grpNcontribIpiCompBase.Name = "grpNcontribIpiCompBase";
            this.grpNcontribIpiCompBase.ShowCaption = false;
            this.grpNcontribIpiCompBase.Size = new System.Drawing.Size(180, 23);
            this.grpNcontribIpiCompBase.TabIndex = 7;
            this.grpNcontribIpiCompBase.Text = "gprCompBaseIcms";
            // 
            // chkNcontribIpiConsidSeguro
            // 
            this.chkNcontribIpiConsidSeguro.Location = new System.Drawing.Point(120, 2);
            this.chkNcontribIpiConsidSeguro.Name = "chkNcontribIpiConsidSeguro";
            this.chkNcontribIpiConsidSeguro.Properties.Caption = "Seguro";
            this.chkNcontribIpiConsidSeguro.Size = new System.Drawing.Size(54, 20);
            this.chkNcontribIpiConsidSeguro.StyleController = this.styleController;
            this.chkNcontribIpiConsidSeguro.TabIndex = 3;
            this.chkNcontribIpiConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkNcontribIpiConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIpiConsidFrete
            // 
            this.chkNcontribIpiConsidFrete.Location = new System.Drawing.Point(72, 2);
            this.chkNcontribIpiConsidFrete.Name = "chkNcontribIpiConsidFrete";
            this.chkNcontribIpiConsidFrete.Properties.Caption = "Frete";
            this.chkNcontribIpiConsidFrete.Size = new System.Drawing.Size(45, 20);
            this.chkNcontribIpiConsidFrete.StyleController = this.styleController;
            this.chkNcontribIpiConsidFrete.TabIndex = 2;
            this.chkNcontribIpiConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkNcontribIpiConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIpiConsidAcrescimo
            // 
            this.chkNcontribIpiConsidAcrescimo.Location = new System.Drawing.Point(2, 2);
            this.chkNcontribIpiConsidAcrescimo.Name = "chkNcontribIpiConsidAcrescimo";
            this.chkNcontribIpiConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkNcontribIpiConsidAcrescimo.Size = new System.Drawing.Size(68, 20);
            this.chkNcontribIpiConsidAcrescimo.StyleController = this.styleController;
            this.chkNcontribIpiConsidAcrescimo.TabIndex = 1;
            this.chkNcontribIpiConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkNcontribIpiConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpNcontribIpiCst
            // 
            this.lkpNcontribIpiCst.Location = new System.Drawing.Point(272, 27);
            this.lkpNcontribIpiCst.Name = "lkpNcontribIpiCst";
            this.lkpNcontribIpiCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNcontribIpiCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpNcontribIpiCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpNcontribIpiCst.Properties.DropDownRows = 10;
            this.lkpNcontribIpiCst.Properties.NullText = "";
            this.lkpNcontribIpiCst.Properties.PopupFormMinSize = new System.Drawing.Size(350, 250);
            this.lkpNcontribIpiCst.Properties.ShowHeader = false;
            this.lkpNcontribIpiCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lkpNcontribIpiCst.Properties.ValueMember = "Codigo";
            this.lkpNcontribIpiCst.Size = new System.Drawing.Size(36, 20);
            this.lkpNcontribIpiCst.StyleController = this.styleController;
            this.lkpNcontribIpiCst.TabIndex = 5;
            this.lkpNcontribIpiCst.ToolTip = "CST para o IPI";
            this.lkpNcontribIpiCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribIpiIsento
            // 
            this.chkNcontribIpiIsento.Location = new System.Drawing.Point(253, 53);
            this.chkNcontribIpiIsento.Name = "chkNcontribIpiIsento";
            this.chkNcontribIpiIsento.Properties.Caption = "Isento";
            this.chkNcontribIpiIsento.Size = new System.Drawing.Size(52, 20);
            this.chkNcontribIpiIsento.StyleController = this.styleController;
            this.chkNcontribIpiIsento.TabIndex = 8;
            this.chkNcontribIpiIsento.ToolTip = "IPI Isento";
            this.chkNcontribIpiIsento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribIpiCompBase
            // 
            this.lblNcontribIpiCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblNcontribIpiCompBase.Name = "lblNcontribIpiCompBase";
            this.lblNcontribIpiCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblNcontribIpiCompBase.TabIndex = 6;
            this.lblNcontribIpiCompBase.Tag = "";
            this.lblNcontribIpiCompBase.Text = "Considerar:";
            // 
            // edtNcontribIpiBaseReducao
            // 
            this.edtNcontribIpiBaseReducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribIpiBaseReducao.Location = new System.Drawing.Point(171, 27);
            this.edtNcontribIpiBaseReducao.Name = "edtNcontribIpiBaseReducao";
            this.edtNcontribIpiBaseReducao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribIpiBaseReducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribIpiBaseReducao.Properties.DisplayFormat.FormatString = "N04";
            this.edtNcontribIpiBaseReducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIpiBaseReducao.Properties.EditFormat.FormatString = "N04";
            this.edtNcontribIpiBaseReducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIpiBaseReducao.Properties.Mask.EditMask = "N04";
            this.edtNcontribIpiBaseReducao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribIpiBaseReducao.Size = new System.Drawing.Size(57, 20);
            this.edtNcontribIpiBaseReducao.StyleController = this.styleController;
            this.edtNcontribIpiBaseReducao.TabIndex = 3;
            this.edtNcontribIpiBaseReducao.ToolTip = "Base de Redução para o IPI";
            this.edtNcontribIpiBaseReducao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribIpiCst
            // 
            this.lblNcontribIpiCst.Location = new System.Drawing.Point(242, 31);
            this.lblNcontribIpiCst.Name = "lblNcontribIpiCst";
            this.lblNcontribIpiCst.Size = new System.Drawing.Size(26, 13);
            this.lblNcontribIpiCst.TabIndex = 4;
            this.lblNcontribIpiCst.Text = "CST :";
            // 
            // lblNcontribIpiBaseReducao
            // 
            this.lblNcontribIpiBaseReducao.Location = new System.Drawing.Point(127, 31);
            this.lblNcontribIpiBaseReducao.Name = "lblNcontribIpiBaseReducao";
            this.lblNcontribIpiBaseReducao.Size = new System.Drawing.Size(40, 13);
            this.lblNcontribIpiBaseReducao.TabIndex = 2;
            this.lblNcontribIpiBaseReducao.Text = "Base R :";
            // 
            // edtNcontribIpiAliq
            // 
            this.edtNcontribIpiAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribIpiAliq.Location = new System.Drawing.Point(66, 27);
            this.edtNcontribIpiAliq.Name = "edtNcontribIpiAliq";
            this.edtNcontribIpiAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribIpiAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribIpiAliq.Properties.DisplayFormat.FormatString = "N2";
            this.edtNcontribIpiAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIpiAliq.Properties.EditFormat.FormatString = "N2";
            this.edtNcontribIpiAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribIpiAliq.Properties.Mask.EditMask = "N02";
            this.edtNcontribIpiAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribIpiAliq.Size = new System.Drawing.Size(52, 20);
            this.edtNcontribIpiAliq.StyleController = this.styleController;
            this.edtNcontribIpiAliq.TabIndex = 1;
            this.edtNcontribIpiAliq.ToolTip = "Alíquota para IPI";
            this.edtNcontribIpiAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribIpiAliq
            // 
            this.lblNcontribIpiAliq.Location = new System.Drawing.Point(7, 31);
            this.lblNcontribIpiAliq.Name = "lblNcontribIpiAliq";
            this.lblNcontribIpiAliq.Size = new System.Drawing.Size(46, 13);
            this.lblNcontribIpiAliq.TabIndex = 0;
            this.lblNcontribIpiAliq.Text = "Alíquota :";
            // 
            // grpIpiContribuinte
            // 
            this.grpIpiContribuinte.Controls.Add(this.edtCodigoEnquadramentoLegalIPIContrib);
            this.grpIpiContribuinte.Controls.Add(this.labelControl3);
            this.grpIpiContribuinte.Controls.Add(this.grpContribIpiCompBase);
            this.grpIpiContribuinte.Controls.Add(this.lkpContribIpiCst);
            this.grpIpiContribuinte.Controls.Add(this.chkContribIpiIsento);
            this.grpIpiContribuinte.Controls.Add(this.lblContribIpiCompBase);
            this.grpIpiContribuinte.Controls.Add(this.edtContribIpiBaseReducao);
            this.grpIpiContribuinte.Controls.Add(this.lblContribIpiCst);
            this.grpIpiContribuinte.Controls.Add(this.lblContribIpiBaseReducao);
            this.grpIpiContribuinte.Controls.Add(this.edtContribIpiAliq);
            this.grpIpiContribuinte.Controls.Add(this.lblContribIpiAliq);
            this.grpIpiContribuinte.Location = new System.Drawing.Point(13, 27);
            this.grpIpiContribuinte.Name = "grpIpiContribuinte";
            this.grpIpiContribuinte.Size = new System.Drawing.Size(315, 107);
            this.grpIpiContribuinte.TabIndex = 2;
            this.grpIpiContribuinte.Text = "Contribuinte";
            // 
            // edtCodigoEnquadramentoLegalIPIContrib
            // 
            this.edtCodigoEnquadramentoLegalIPIContrib.Location = new System.Drawing.Point(176, 80);
            this.edtCodigoEnquadramentoLegalIPIContrib.Name = "edtCodigoEnquadramentoLegalIPIContrib";
            this.edtCodigoEnquadramentoLegalIPIContrib.Properties.MaxLength = 15;
            this.edtCodigoEnquadramentoLegalIPIContrib.Size = new System.Drawing.Size(109, 20);
            this.edtCodigoEnquadramentoLegalIPIContrib.StyleController = this.styleController;
            this.edtCodigoEnquadramentoLegalIPIContrib.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(164, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Código Enquadramento Legal IPI :";
            // 
            // grpContribIpiCompBase
            // 
            this.grpContribIpiCompBase.Controls.Add(this.chkContribIpiConsidSeguro);
            this.grpContribIpiCompBase.Controls.Add(this.chkContribIpiConsidFrete);
            this.grpContribIpiCompBase.Controls.Add(this.chkContribIpiConsidAcrescimo);
            this.grpContribIpiCompBase.Location = new System.Drawing.Point(66, 51);
            this.grpContribIpiCompBase.Name = "grpContribIpiCompBase";
            this.grpContribIpiCompBase.ShowCaption = false;
            this.grpContribIpiCompBase.Size = new System.Drawing.Size(180, 23);
            this.grpContribIpiCompBase.TabIndex = 7;
            this.grpContribIpiCompBase.Text = "gprCompBaseIcms";
            // 
            // chkContribIpiConsidSeguro
            // 
            this.chkContribIpiConsidSeguro.Location = new System.Drawing.Point(120, 2);
            this.chkContribIpiConsidSeguro.Name = "chkContribIpiConsidSeguro";
            this.chkContribIpiConsidSeguro.Properties.Caption = "Seguro";
            this.chkContribIpiConsidSeguro.Size = new System.Drawing.Size(55, 20);
            this.chkContribIpiConsidSeguro.StyleController = this.styleController;
            this.chkContribIpiConsidSeguro.TabIndex = 3;
            this.chkContribIpiConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkContribIpiConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribIpiConsidFrete
            // 
            this.chkContribIpiConsidFrete.Location = new System.Drawing.Point(72, 2);
            this.chkContribIpiConsidFrete.Name = "chkContribIpiConsidFrete";
            this.chkContribIpiConsidFrete.Properties.Caption = "Frete";
            this.chkContribIpiConsidFrete.Size = new System.Drawing.Size(46, 20);
            this.chkContribIpiConsidFrete.StyleController = this.styleController;
            this.chkContribIpiConsidFrete.TabIndex = 2;
            this.chkContribIpiConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkContribIpiConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribIpiConsidAcrescimo
            // 
            this.chkContribIpiConsidAcrescimo.Location = new System.Drawing.Point(2, 2);
            this.chkContribIpiConsidAcrescimo.Name = "chkContribIpiConsidAcrescimo";
            this.chkContribIpiConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkContribIpiConsidAcrescimo.Size = new System.Drawing.Size(67, 20);
            this.chkContribIpiConsidAcrescimo.StyleController = this.styleController;
            this.chkContribIpiConsidAcrescimo.TabIndex = 1;
            this.chkContribIpiConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkContribIpiConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpContribIpiCst
            // 
            this.lkpContribIpiCst.Location = new System.Drawing.Point(272, 27);
            this.lkpContribIpiCst.Name = "lkpContribIpiCst";
            this.lkpContribIpiCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribIpiCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpContribIpiCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpContribIpiCst.Properties.DropDownRows = 10;
            this.lkpContribIpiCst.Properties.NullText = "";
            this.lkpContribIpiCst.Properties.PopupFormMinSize = new System.Drawing.Size(350, 250);
            this.lkpContribIpiCst.Properties.ShowHeader = false;
            this.lkpContribIpiCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lkpContribIpiCst.Properties.ValueMember = "Codigo";
            this.lkpContribIpiCst.Size = new System.Drawing.Size(36, 20);
            this.lkpContribIpiCst.StyleController = this.styleController;
            this.lkpContribIpiCst.TabIndex = 5;
            this.lkpContribIpiCst.ToolTip = "CST para o IPI";
            this.lkpContribIpiCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribIpiIsento
            // 
            this.chkContribIpiIsento.Location = new System.Drawing.Point(253, 53);
            this.chkContribIpiIsento.Name = "chkContribIpiIsento";
            this.chkContribIpiIsento.Properties.Caption = "Isento";
            this.chkContribIpiIsento.Size = new System.Drawing.Size(52, 20);
            this.chkContribIpiIsento.StyleController = this.styleController;
            this.chkContribIpiIsento.TabIndex = 8;
            this.chkContribIpiIsento.ToolTip = "IPI Isento";
            this.chkContribIpiIsento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribIpiCompBase
            // 
            this.lblContribIpiCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblContribIpiCompBase.Name = "lblContribIpiCompBase";
            this.lblContribIpiCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblContribIpiCompBase.TabIndex = 6;
            this.lblContribIpiCompBase.Text = "Considerar:";
            // 
            // edtContribIpiBaseReducao
            // 
            this.edtContribIpiBaseReducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIpiBaseReducao.Location = new System.Drawing.Point(171, 27);
            this.edtContribIpiBaseReducao.Name = "edtContribIpiBaseReducao";
            this.edtContribIpiBaseReducao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIpiBaseReducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIpiBaseReducao.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribIpiBaseReducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIpiBaseReducao.Properties.EditFormat.FormatString = "N04";
            this.edtContribIpiBaseReducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIpiBaseReducao.Properties.Mask.EditMask = "N04";
            this.edtContribIpiBaseReducao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIpiBaseReducao.Size = new System.Drawing.Size(57, 20);
            this.edtContribIpiBaseReducao.StyleController = this.styleController;
            this.edtContribIpiBaseReducao.TabIndex = 3;
            this.edtContribIpiBaseReducao.ToolTip = "Base de Redução para o IPI";
            this.edtContribIpiBaseReducao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribIpiCst
            // 
            this.lblContribIpiCst.Location = new System.Drawing.Point(242, 31);
            this.lblContribIpiCst.Name = "lblContribIpiCst";
            this.lblContribIpiCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribIpiCst.TabIndex = 4;
            this.lblContribIpiCst.Text = "CST :";
            // 
            // lblContribIpiBaseReducao
            // 
            this.lblContribIpiBaseReducao.Location = new System.Drawing.Point(127, 31);
            this.lblContribIpiBaseReducao.Name = "lblContribIpiBaseReducao";
            this.lblContribIpiBaseReducao.Size = new System.Drawing.Size(40, 13);
            this.lblContribIpiBaseReducao.TabIndex = 2;
            this.lblContribIpiBaseReducao.Text = "Base R :";
            // 
            // edtContribIpiAliq
            // 
            this.edtContribIpiAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribIpiAliq.Location = new System.Drawing.Point(66, 27);
            this.edtContribIpiAliq.Name = "edtContribIpiAliq";
            this.edtContribIpiAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribIpiAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribIpiAliq.Properties.DisplayFormat.FormatString = "N2";
            this.edtContribIpiAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIpiAliq.Properties.EditFormat.FormatString = "N2";
            this.edtContribIpiAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribIpiAliq.Properties.Mask.EditMask = "N02";
            this.edtContribIpiAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribIpiAliq.Size = new System.Drawing.Size(52, 20);
            this.edtContribIpiAliq.StyleController = this.styleController;
            this.edtContribIpiAliq.TabIndex = 1;
            this.edtContribIpiAliq.ToolTip = "Alíquota para IPI";
            this.edtContribIpiAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribIpiAliq
            // 
            this.lblContribIpiAliq.Location = new System.Drawing.Point(7, 31);
            this.lblContribIpiAliq.Name = "lblContribIpiAliq";
            this.lblContribIpiAliq.Size = new System.Drawing.Size(46, 13);
            this.lblContribIpiAliq.TabIndex = 0;
            this.lblContribIpiAliq.Text = "Alíquota :";
            // 
            // grpISSQN
            // 
            this.grpISSQN.Controls.Add(this.edtIssBase);
            this.grpISSQN.Controls.Add(this.lblIssBase);
            this.grpISSQN.Controls.Add(this.edtIssAliq);
            this.grpISSQN.Controls.Add(this.lblIssAliq);
            this.grpISSQN.Location = new System.Drawing.Point(353, 269);
            this.grpISSQN.Name = "grpISSQN";
            this.grpISSQN.Size = new System.Drawing.Size(342, 55);
            this.grpISSQN.TabIndex = 3;
            this.grpISSQN.Text = "ISSQN";
            // 
            // edtIssBase
            // 
            this.edtIssBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssBase.Location = new System.Drawing.Point(185, 28);
            this.edtIssBase.Name = "edtIssBase";
            this.edtIssBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtIssBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtIssBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssBase.Properties.EditFormat.FormatString = "N04";
            this.edtIssBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssBase.Properties.Mask.EditMask = "N04";
            this.edtIssBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIssBase.Size = new System.Drawing.Size(57, 20);
            this.edtIssBase.StyleController = this.styleController;
            this.edtIssBase.TabIndex = 3;
            this.edtIssBase.ToolTip = "Base para o ISSQN ";
            this.edtIssBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIssBase
            // 
            this.lblIssBase.Location = new System.Drawing.Point(150, 31);
            this.lblIssBase.Name = "lblIssBase";
            this.lblIssBase.Size = new System.Drawing.Size(30, 13);
            this.lblIssBase.TabIndex = 2;
            this.lblIssBase.Text = "Base :";
            // 
            // edtIssAliq
            // 
            this.edtIssAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssAliq.Location = new System.Drawing.Point(79, 28);
            this.edtIssAliq.Name = "edtIssAliq";
            this.edtIssAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtIssAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssAliq.Properties.DisplayFormat.FormatString = "N04";
            this.edtIssAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssAliq.Properties.EditFormat.FormatString = "N04";
            this.edtIssAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssAliq.Properties.Mask.EditMask = "N04";
            this.edtIssAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIssAliq.Size = new System.Drawing.Size(52, 20);
            this.edtIssAliq.StyleController = this.styleController;
            this.edtIssAliq.TabIndex = 1;
            this.edtIssAliq.ToolTip = "Alíquota para o ISSQN";
            this.edtIssAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIssAliq
            // 
            this.lblIssAliq.Location = new System.Drawing.Point(20, 31);
            this.lblIssAliq.Name = "lblIssAliq";
            this.lblIssAliq.Size = new System.Drawing.Size(46, 13);
            this.lblIssAliq.TabIndex = 0;
            this.lblIssAliq.Text = "Alíquota :";
            // 
            // grpCofins
            // 
            this.grpCofins.Controls.Add(this.lkpSimplesCofinsCst);
            this.grpCofins.Controls.Add(this.grpCofinsNContribuinte);
            this.grpCofins.Controls.Add(this.grpCofinsContribuinte);
            this.grpCofins.Controls.Add(this.lblSimplesCofinsCst);
            this.grpCofins.Location = new System.Drawing.Point(353, 4);
            this.grpCofins.Name = "grpCofins";
            this.grpCofins.Size = new System.Drawing.Size(342, 259);
            this.grpCofins.TabIndex = 1;
            this.grpCofins.Text = "COFINS";
            // 
            // lkpSimplesCofinsCst
            // 
            this.lkpSimplesCofinsCst.Location = new System.Drawing.Point(79, 28);
            this.lkpSimplesCofinsCst.Name = "lkpSimplesCofinsCst";
            this.lkpSimplesCofinsCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSimplesCofinsCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpSimplesCofinsCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpSimplesCofinsCst.Properties.DropDownRows = 15;
            this.lkpSimplesCofinsCst.Properties.NullText = "";
            this.lkpSimplesCofinsCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpSimplesCofinsCst.Properties.ShowHeader = false;
            this.lkpSimplesCofinsCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lkpSimplesCofinsCst.Properties.ValueMember = "Codigo";
            this.lkpSimplesCofinsCst.Size = new System.Drawing.Size(52, 20);
            this.lkpSimplesCofinsCst.StyleController = this.styleController;
            this.lkpSimplesCofinsCst.TabIndex = 1;
            this.lkpSimplesCofinsCst.ToolTip = "CST para o COFINS";
            this.lkpSimplesCofinsCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpCofinsNContribuinte
            // 
            this.grpCofinsNContribuinte.Controls.Add(this.groupControl1);
            this.grpCofinsNContribuinte.Controls.Add(this.lkpNcontribCofinsCst);
            this.grpCofinsNContribuinte.Controls.Add(this.lblNcontribCofinsCompBase);
        }
    }
}
