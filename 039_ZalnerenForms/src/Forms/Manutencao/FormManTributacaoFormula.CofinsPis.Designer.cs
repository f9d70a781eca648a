using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTributacaoFormula
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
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
            this.grpCofinsNContribuinte.Controls.Add(this.edtNcontribCofinsBase);
            this.grpCofinsNContribuinte.Controls.Add(this.lblNcontribCofinsCst);
            this.grpCofinsNContribuinte.Controls.Add(this.lblNcontribCofinsBase);
            this.grpCofinsNContribuinte.Controls.Add(this.edtNcontribCofinsAliq);
            this.grpCofinsNContribuinte.Controls.Add(this.lblNcontribCofinsAliq);
            this.grpCofinsNContribuinte.Location = new System.Drawing.Point(13, 156);
            this.grpCofinsNContribuinte.Name = "grpCofinsNContribuinte";
            this.grpCofinsNContribuinte.Size = new System.Drawing.Size(315, 95);
            this.grpCofinsNContribuinte.TabIndex = 3;
            this.grpCofinsNContribuinte.Text = "Não Contribuinte";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkNContribCofinsDeduzIcms);
            this.groupControl1.Controls.Add(this.chkNcontribCofinsConsidSeguro);
            this.groupControl1.Controls.Add(this.chkNcontribCofinsConsidFrete);
            this.groupControl1.Controls.Add(this.chkNcontribCofinsConsidDescNota);
            this.groupControl1.Controls.Add(this.chkNcontribCofinsConsidAcrescimo);
            this.groupControl1.Location = new System.Drawing.Point(66, 51);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(243, 39);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "gprCompBaseIcms";
            // 
            // chkNContribCofinsDeduzIcms
            // 
            this.chkNContribCofinsDeduzIcms.Location = new System.Drawing.Point(2, 20);
            this.chkNContribCofinsDeduzIcms.Name = "chkNContribCofinsDeduzIcms";
            this.chkNContribCofinsDeduzIcms.Properties.Caption = "ICMS";
            this.chkNContribCofinsDeduzIcms.Size = new System.Drawing.Size(65, 20);
            this.chkNContribCofinsDeduzIcms.StyleController = this.styleController;
            this.chkNContribCofinsDeduzIcms.TabIndex = 6;
            this.chkNContribCofinsDeduzIcms.ToolTip = "Deduz valor de ICMS da base do COFINS";
            this.chkNContribCofinsDeduzIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribCofinsConsidSeguro
            // 
            this.chkNcontribCofinsConsidSeguro.Location = new System.Drawing.Point(185, 2);
            this.chkNcontribCofinsConsidSeguro.Name = "chkNcontribCofinsConsidSeguro";
            this.chkNcontribCofinsConsidSeguro.Properties.Caption = "Seguro";
            this.chkNcontribCofinsConsidSeguro.Size = new System.Drawing.Size(55, 20);
            this.chkNcontribCofinsConsidSeguro.StyleController = this.styleController;
            this.chkNcontribCofinsConsidSeguro.TabIndex = 3;
            this.chkNcontribCofinsConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkNcontribCofinsConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribCofinsConsidFrete
            // 
            this.chkNcontribCofinsConsidFrete.Location = new System.Drawing.Point(137, 2);
            this.chkNcontribCofinsConsidFrete.Name = "chkNcontribCofinsConsidFrete";
            this.chkNcontribCofinsConsidFrete.Properties.Caption = "Frete";
            this.chkNcontribCofinsConsidFrete.Size = new System.Drawing.Size(46, 20);
            this.chkNcontribCofinsConsidFrete.StyleController = this.styleController;
            this.chkNcontribCofinsConsidFrete.TabIndex = 2;
            this.chkNcontribCofinsConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkNcontribCofinsConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribCofinsConsidDescNota
            // 
            this.chkNcontribCofinsConsidDescNota.Location = new System.Drawing.Point(2, 2);
            this.chkNcontribCofinsConsidDescNota.Name = "chkNcontribCofinsConsidDescNota";
            this.chkNcontribCofinsConsidDescNota.Properties.Caption = "Desconto";
            this.chkNcontribCofinsConsidDescNota.Size = new System.Drawing.Size(64, 20);
            this.chkNcontribCofinsConsidDescNota.StyleController = this.styleController;
            this.chkNcontribCofinsConsidDescNota.TabIndex = 0;
            this.chkNcontribCofinsConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkNcontribCofinsConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribCofinsConsidAcrescimo
            // 
            this.chkNcontribCofinsConsidAcrescimo.Location = new System.Drawing.Point(68, 2);
            this.chkNcontribCofinsConsidAcrescimo.Name = "chkNcontribCofinsConsidAcrescimo";
            this.chkNcontribCofinsConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkNcontribCofinsConsidAcrescimo.Size = new System.Drawing.Size(67, 20);
            this.chkNcontribCofinsConsidAcrescimo.StyleController = this.styleController;
            this.chkNcontribCofinsConsidAcrescimo.TabIndex = 1;
            this.chkNcontribCofinsConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkNcontribCofinsConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpNcontribCofinsCst
            // 
            this.lkpNcontribCofinsCst.Location = new System.Drawing.Point(272, 27);
            this.lkpNcontribCofinsCst.Name = "lkpNcontribCofinsCst";
            this.lkpNcontribCofinsCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNcontribCofinsCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpNcontribCofinsCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpNcontribCofinsCst.Properties.DropDownRows = 15;
            this.lkpNcontribCofinsCst.Properties.NullText = "";
            this.lkpNcontribCofinsCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpNcontribCofinsCst.Properties.ShowHeader = false;
            this.lkpNcontribCofinsCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpNcontribCofinsCst.Properties.ValueMember = "Codigo";
            this.lkpNcontribCofinsCst.Size = new System.Drawing.Size(36, 20);
            this.lkpNcontribCofinsCst.StyleController = this.styleController;
            this.lkpNcontribCofinsCst.TabIndex = 5;
            this.lkpNcontribCofinsCst.ToolTip = "CST para o COFINS";
            this.lkpNcontribCofinsCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribCofinsCompBase
            // 
            this.lblNcontribCofinsCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblNcontribCofinsCompBase.Name = "lblNcontribCofinsCompBase";
            this.lblNcontribCofinsCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblNcontribCofinsCompBase.TabIndex = 6;
            this.lblNcontribCofinsCompBase.Text = "Considerar:";
            // 
            // edtNcontribCofinsBase
            // 
            this.edtNcontribCofinsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribCofinsBase.Location = new System.Drawing.Point(172, 27);
            this.edtNcontribCofinsBase.Name = "edtNcontribCofinsBase";
            this.edtNcontribCofinsBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribCofinsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribCofinsBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtNcontribCofinsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribCofinsBase.Properties.EditFormat.FormatString = "N04";
            this.edtNcontribCofinsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribCofinsBase.Properties.Mask.EditMask = "N04";
            this.edtNcontribCofinsBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribCofinsBase.Size = new System.Drawing.Size(57, 20);
            this.edtNcontribCofinsBase.StyleController = this.styleController;
            this.edtNcontribCofinsBase.TabIndex = 3;
            this.edtNcontribCofinsBase.ToolTip = "Base para o COFINS";
            this.edtNcontribCofinsBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribCofinsCst
            // 
            this.lblNcontribCofinsCst.Location = new System.Drawing.Point(242, 31);
            this.lblNcontribCofinsCst.Name = "lblNcontribCofinsCst";
            this.lblNcontribCofinsCst.Size = new System.Drawing.Size(26, 13);
            this.lblNcontribCofinsCst.TabIndex = 4;
            this.lblNcontribCofinsCst.Text = "CST :";
            // 
            // lblNcontribCofinsBase
            // 
            this.lblNcontribCofinsBase.Location = new System.Drawing.Point(137, 31);
            this.lblNcontribCofinsBase.Name = "lblNcontribCofinsBase";
            this.lblNcontribCofinsBase.Size = new System.Drawing.Size(30, 13);
            this.lblNcontribCofinsBase.TabIndex = 2;
            this.lblNcontribCofinsBase.Text = "Base :";
            // 
            // edtNcontribCofinsAliq
            // 
            this.edtNcontribCofinsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribCofinsAliq.Location = new System.Drawing.Point(66, 27);
            this.edtNcontribCofinsAliq.Name = "edtNcontribCofinsAliq";
            this.edtNcontribCofinsAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribCofinsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribCofinsAliq.Properties.DisplayFormat.FormatString = "N04";
            this.edtNcontribCofinsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribCofinsAliq.Properties.EditFormat.FormatString = "N04";
            this.edtNcontribCofinsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribCofinsAliq.Properties.Mask.EditMask = "N04";
            this.edtNcontribCofinsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribCofinsAliq.Size = new System.Drawing.Size(52, 20);
            this.edtNcontribCofinsAliq.StyleController = this.styleController;
            this.edtNcontribCofinsAliq.TabIndex = 1;
            this.edtNcontribCofinsAliq.ToolTip = "Alíquota para o COFINS";
            this.edtNcontribCofinsAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribCofinsAliq
            // 
            this.lblNcontribCofinsAliq.Location = new System.Drawing.Point(7, 31);
            this.lblNcontribCofinsAliq.Name = "lblNcontribCofinsAliq";
            this.lblNcontribCofinsAliq.Size = new System.Drawing.Size(46, 13);
            this.lblNcontribCofinsAliq.TabIndex = 0;
            this.lblNcontribCofinsAliq.Text = "Alíquota :";
            // 
            // grpCofinsContribuinte
            // 
            this.grpCofinsContribuinte.Controls.Add(this.grpContribCofinsCompBase);
            this.grpCofinsContribuinte.Controls.Add(this.lkpContribCofinsCst);
            this.grpCofinsContribuinte.Controls.Add(this.lblContribCofinsCompBase);
            this.grpCofinsContribuinte.Controls.Add(this.edtContribCofinsBase);
            this.grpCofinsContribuinte.Controls.Add(this.lblContribCofinsCst);
            this.grpCofinsContribuinte.Controls.Add(this.lblContribCofinsBase);
            this.grpCofinsContribuinte.Controls.Add(this.edtContribCofinsAliq);
            this.grpCofinsContribuinte.Controls.Add(this.lblContribCofinsAliq);
            this.grpCofinsContribuinte.Location = new System.Drawing.Point(13, 55);
            this.grpCofinsContribuinte.Name = "grpCofinsContribuinte";
            this.grpCofinsContribuinte.Size = new System.Drawing.Size(315, 95);
            this.grpCofinsContribuinte.TabIndex = 2;
            this.grpCofinsContribuinte.Text = "Contribuinte";
            // 
            // grpContribCofinsCompBase
            // 
            this.grpContribCofinsCompBase.Controls.Add(this.chkContribCofinsDeduzIcms);
            this.grpContribCofinsCompBase.Controls.Add(this.chkContribCofinsConsidSeguro);
            this.grpContribCofinsCompBase.Controls.Add(this.chkContribCofinsConsidFrete);
            this.grpContribCofinsCompBase.Controls.Add(this.chkContribCofinsConsidDescNota);
            this.grpContribCofinsCompBase.Controls.Add(this.chkContribCofinsConsidAcrescimo);
            this.grpContribCofinsCompBase.Location = new System.Drawing.Point(66, 51);
            this.grpContribCofinsCompBase.Name = "grpContribCofinsCompBase";
            this.grpContribCofinsCompBase.ShowCaption = false;
            this.grpContribCofinsCompBase.Size = new System.Drawing.Size(243, 39);
            this.grpContribCofinsCompBase.TabIndex = 7;
            this.grpContribCofinsCompBase.Text = "gprCompBaseIcms";
            // 
            // chkContribCofinsDeduzIcms
            // 
            this.chkContribCofinsDeduzIcms.Location = new System.Drawing.Point(2, 20);
            this.chkContribCofinsDeduzIcms.Name = "chkContribCofinsDeduzIcms";
            this.chkContribCofinsDeduzIcms.Properties.Caption = "ICMS";
            this.chkContribCofinsDeduzIcms.Size = new System.Drawing.Size(65, 20);
            this.chkContribCofinsDeduzIcms.StyleController = this.styleController;
            this.chkContribCofinsDeduzIcms.TabIndex = 5;
            this.chkContribCofinsDeduzIcms.ToolTip = "Deduz valor de ICMS da base do COFINS";
            this.chkContribCofinsDeduzIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribCofinsConsidSeguro
            // 
            this.chkContribCofinsConsidSeguro.Location = new System.Drawing.Point(185, 2);
            this.chkContribCofinsConsidSeguro.Name = "chkContribCofinsConsidSeguro";
            this.chkContribCofinsConsidSeguro.Properties.Caption = "Seguro";
            this.chkContribCofinsConsidSeguro.Size = new System.Drawing.Size(55, 20);
            this.chkContribCofinsConsidSeguro.StyleController = this.styleController;
            this.chkContribCofinsConsidSeguro.TabIndex = 3;
            this.chkContribCofinsConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkContribCofinsConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribCofinsConsidFrete
            // 
            this.chkContribCofinsConsidFrete.Location = new System.Drawing.Point(137, 2);
            this.chkContribCofinsConsidFrete.Name = "chkContribCofinsConsidFrete";
            this.chkContribCofinsConsidFrete.Properties.Caption = "Frete";
            this.chkContribCofinsConsidFrete.Size = new System.Drawing.Size(46, 20);
            this.chkContribCofinsConsidFrete.StyleController = this.styleController;
            this.chkContribCofinsConsidFrete.TabIndex = 2;
            this.chkContribCofinsConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkContribCofinsConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribCofinsConsidDescNota
            // 
            this.chkContribCofinsConsidDescNota.Location = new System.Drawing.Point(2, 2);
            this.chkContribCofinsConsidDescNota.Name = "chkContribCofinsConsidDescNota";
            this.chkContribCofinsConsidDescNota.Properties.Caption = "Desconto";
            this.chkContribCofinsConsidDescNota.Size = new System.Drawing.Size(64, 20);
            this.chkContribCofinsConsidDescNota.StyleController = this.styleController;
            this.chkContribCofinsConsidDescNota.TabIndex = 0;
            this.chkContribCofinsConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkContribCofinsConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkContribCofinsConsidAcrescimo
            // 
            this.chkContribCofinsConsidAcrescimo.Location = new System.Drawing.Point(68, 2);
            this.chkContribCofinsConsidAcrescimo.Name = "chkContribCofinsConsidAcrescimo";
            this.chkContribCofinsConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkContribCofinsConsidAcrescimo.Size = new System.Drawing.Size(67, 20);
            this.chkContribCofinsConsidAcrescimo.StyleController = this.styleController;
            this.chkContribCofinsConsidAcrescimo.TabIndex = 1;
            this.chkContribCofinsConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkContribCofinsConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpContribCofinsCst
            // 
            this.lkpContribCofinsCst.Location = new System.Drawing.Point(272, 27);
            this.lkpContribCofinsCst.Name = "lkpContribCofinsCst";
            this.lkpContribCofinsCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContribCofinsCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpContribCofinsCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpContribCofinsCst.Properties.DropDownRows = 15;
            this.lkpContribCofinsCst.Properties.NullText = "";
            this.lkpContribCofinsCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpContribCofinsCst.Properties.ShowHeader = false;
            this.lkpContribCofinsCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpContribCofinsCst.Properties.ValueMember = "Codigo";
            this.lkpContribCofinsCst.Size = new System.Drawing.Size(36, 20);
            this.lkpContribCofinsCst.StyleController = this.styleController;
            this.lkpContribCofinsCst.TabIndex = 5;
            this.lkpContribCofinsCst.ToolTip = "CST para o COFINS";
            this.lkpContribCofinsCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribCofinsCompBase
            // 
            this.lblContribCofinsCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblContribCofinsCompBase.Name = "lblContribCofinsCompBase";
            this.lblContribCofinsCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblContribCofinsCompBase.TabIndex = 6;
            this.lblContribCofinsCompBase.Text = "Considerar:";
            // 
            // edtContribCofinsBase
            // 
            this.edtContribCofinsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribCofinsBase.Location = new System.Drawing.Point(172, 27);
            this.edtContribCofinsBase.Name = "edtContribCofinsBase";
            this.edtContribCofinsBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribCofinsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribCofinsBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribCofinsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribCofinsBase.Properties.EditFormat.FormatString = "N04";
            this.edtContribCofinsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribCofinsBase.Properties.Mask.EditMask = "N04";
            this.edtContribCofinsBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribCofinsBase.Size = new System.Drawing.Size(57, 20);
            this.edtContribCofinsBase.StyleController = this.styleController;
            this.edtContribCofinsBase.TabIndex = 3;
            this.edtContribCofinsBase.ToolTip = "Base para o COFINS";
            this.edtContribCofinsBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribCofinsCst
            // 
            this.lblContribCofinsCst.Location = new System.Drawing.Point(242, 31);
            this.lblContribCofinsCst.Name = "lblContribCofinsCst";
            this.lblContribCofinsCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribCofinsCst.TabIndex = 4;
            this.lblContribCofinsCst.Text = "CST :";
            // 
            // lblContribCofinsBase
            // 
            this.lblContribCofinsBase.Location = new System.Drawing.Point(137, 31);
            this.lblContribCofinsBase.Name = "lblContribCofinsBase";
            this.lblContribCofinsBase.Size = new System.Drawing.Size(30, 13);
            this.lblContribCofinsBase.TabIndex = 2;
            this.lblContribCofinsBase.Text = "Base :";
            // 
            // edtContribCofinsAliq
            // 
            this.edtContribCofinsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContribCofinsAliq.Location = new System.Drawing.Point(66, 27);
            this.edtContribCofinsAliq.Name = "edtContribCofinsAliq";
            this.edtContribCofinsAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtContribCofinsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContribCofinsAliq.Properties.DisplayFormat.FormatString = "N04";
            this.edtContribCofinsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribCofinsAliq.Properties.EditFormat.FormatString = "N04";
            this.edtContribCofinsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContribCofinsAliq.Properties.Mask.EditMask = "N04";
            this.edtContribCofinsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtContribCofinsAliq.Size = new System.Drawing.Size(52, 20);
            this.edtContribCofinsAliq.StyleController = this.styleController;
            this.edtContribCofinsAliq.TabIndex = 1;
            this.edtContribCofinsAliq.ToolTip = "Alíquota para o COFINS";
            this.edtContribCofinsAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribCofinsAliq
            // 
            this.lblContribCofinsAliq.Location = new System.Drawing.Point(7, 31);
            this.lblContribCofinsAliq.Name = "lblContribCofinsAliq";
            this.lblContribCofinsAliq.Size = new System.Drawing.Size(46, 13);
            this.lblContribCofinsAliq.TabIndex = 0;
            this.lblContribCofinsAliq.Text = "Alíquota :";
            // 
            // lblSimplesCofinsCst
            // 
            this.lblSimplesCofinsCst.Location = new System.Drawing.Point(13, 32);
            this.lblSimplesCofinsCst.Name = "lblSimplesCofinsCst";
            this.lblSimplesCofinsCst.Size = new System.Drawing.Size(64, 13);
            this.lblSimplesCofinsCst.TabIndex = 0;
            this.lblSimplesCofinsCst.Text = "Simples CST :";
            // 
            // grpPis
            // 
            this.grpPis.Controls.Add(this.lkpSimplesPisCst);
            this.grpPis.Controls.Add(this.btnCopiarDePisParaCofins);
            this.grpPis.Controls.Add(this.lblSimplesPisCst);
            this.grpPis.Controls.Add(this.grpPisNContribuinte);
            this.grpPis.Controls.Add(this.grpPisContribuinte);
            this.grpPis.Location = new System.Drawing.Point(4, 4);
            this.grpPis.Name = "grpPis";
            this.grpPis.Size = new System.Drawing.Size(342, 259);
            this.grpPis.TabIndex = 0;
            this.grpPis.Text = "PIS ";
            // 
            // lkpSimplesPisCst
            // 
            this.lkpSimplesPisCst.Location = new System.Drawing.Point(79, 28);
            this.lkpSimplesPisCst.Name = "lkpSimplesPisCst";
            this.lkpSimplesPisCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSimplesPisCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpSimplesPisCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpSimplesPisCst.Properties.DropDownRows = 15;
            this.lkpSimplesPisCst.Properties.NullText = "";
            this.lkpSimplesPisCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpSimplesPisCst.Properties.ShowHeader = false;
            this.lkpSimplesPisCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpSimplesPisCst.Properties.ValueMember = "Codigo";
            this.lkpSimplesPisCst.Size = new System.Drawing.Size(52, 20);
            this.lkpSimplesPisCst.StyleController = this.styleController;
            this.lkpSimplesPisCst.TabIndex = 1;
            this.lkpSimplesPisCst.ToolTip = "CST para o PIS";
            this.lkpSimplesPisCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnCopiarDePisParaCofins
            // 
            this.btnCopiarDePisParaCofins.Location = new System.Drawing.Point(202, 26);
            this.btnCopiarDePisParaCofins.Name = "btnCopiarDePisParaCofins";
            this.btnCopiarDePisParaCofins.Size = new System.Drawing.Size(124, 23);
            this.btnCopiarDePisParaCofins.TabIndex = 4;
            this.btnCopiarDePisParaCofins.Text = "Copiar para COFINS ->";
            this.btnCopiarDePisParaCofins.ToolTip = "Copiar as configurações do PIS para o COFINS";
            this.btnCopiarDePisParaCofins.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCopiarDePisParaCofins.Click += new System.EventHandler(this.btnCopiarDePisParaCofins_Click);
            // 
            // lblSimplesPisCst
            // 
            this.lblSimplesPisCst.Location = new System.Drawing.Point(13, 32);
            this.lblSimplesPisCst.Name = "lblSimplesPisCst";
            this.lblSimplesPisCst.Size = new System.Drawing.Size(61, 13);
            this.lblSimplesPisCst.TabIndex = 0;
            this.lblSimplesPisCst.Text = "Simples CST:";
            // 
            // grpPisNContribuinte
            // 
            this.grpPisNContribuinte.Controls.Add(this.grpNcontribPisCompBase);
            this.grpPisNContribuinte.Controls.Add(this.lkpNcontribPisCst);
            this.grpPisNContribuinte.Controls.Add(this.lblNcontribPisCompBase);
            this.grpPisNContribuinte.Controls.Add(this.edtNcontribPisBase);
            this.grpPisNContribuinte.Controls.Add(this.lblNcontribPisCst);
            this.grpPisNContribuinte.Controls.Add(this.lblNcontribPisBase);
            this.grpPisNContribuinte.Controls.Add(this.edtNcontribPisAliq);
            this.grpPisNContribuinte.Controls.Add(this.lblNcontribPisAliq);
            this.grpPisNContribuinte.Location = new System.Drawing.Point(13, 156);
            this.grpPisNContribuinte.Name = "grpPisNContribuinte";
            this.grpPisNContribuinte.Size = new System.Drawing.Size(315, 95);
            this.grpPisNContribuinte.TabIndex = 3;
            this.grpPisNContribuinte.Text = "Não Contribuinte";
            // 
            // grpNcontribPisCompBase
            // 
            this.grpNcontribPisCompBase.Controls.Add(this.chkNContribPisDeduzIcms);
            this.grpNcontribPisCompBase.Controls.Add(this.chkNcontribPisConsidSeguro);
            this.grpNcontribPisCompBase.Controls.Add(this.chkNcontribPisConsidFrete);
            this.grpNcontribPisCompBase.Controls.Add(this.chkNcontribPisConsidDescNota);
            this.grpNcontribPisCompBase.Controls.Add(this.chkNcontribPisConsidAcrescimo);
            this.grpNcontribPisCompBase.Location = new System.Drawing.Point(66, 51);
            this.grpNcontribPisCompBase.Name = "grpNcontribPisCompBase";
            this.grpNcontribPisCompBase.ShowCaption = false;
            this.grpNcontribPisCompBase.Size = new System.Drawing.Size(243, 39);
            this.grpNcontribPisCompBase.TabIndex = 9;
            this.grpNcontribPisCompBase.Text = "gprCompBaseIcms";
            // 
            // chkNContribPisDeduzIcms
            // 
            this.chkNContribPisDeduzIcms.Location = new System.Drawing.Point(2, 20);
            this.chkNContribPisDeduzIcms.Name = "chkNContribPisDeduzIcms";
            this.chkNContribPisDeduzIcms.Properties.Caption = "ICMS";
            this.chkNContribPisDeduzIcms.Size = new System.Drawing.Size(65, 20);
            this.chkNContribPisDeduzIcms.StyleController = this.styleController;
            this.chkNContribPisDeduzIcms.TabIndex = 5;
            this.chkNContribPisDeduzIcms.ToolTip = "Deduz valor de ICMS da base do PIS";
            this.chkNContribPisDeduzIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribPisConsidSeguro
            // 
            this.chkNcontribPisConsidSeguro.Location = new System.Drawing.Point(185, 2);
            this.chkNcontribPisConsidSeguro.Name = "chkNcontribPisConsidSeguro";
            this.chkNcontribPisConsidSeguro.Properties.Caption = "Seguro";
            this.chkNcontribPisConsidSeguro.Size = new System.Drawing.Size(55, 20);
            this.chkNcontribPisConsidSeguro.StyleController = this.styleController;
            this.chkNcontribPisConsidSeguro.TabIndex = 3;
            this.chkNcontribPisConsidSeguro.ToolTip = "O seguro lançado na nota será considerado na base de cálculo";
            this.chkNcontribPisConsidSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribPisConsidFrete
            // 
            this.chkNcontribPisConsidFrete.Location = new System.Drawing.Point(137, 2);
            this.chkNcontribPisConsidFrete.Name = "chkNcontribPisConsidFrete";
            this.chkNcontribPisConsidFrete.Properties.Caption = "Frete";
            this.chkNcontribPisConsidFrete.Size = new System.Drawing.Size(46, 20);
            this.chkNcontribPisConsidFrete.StyleController = this.styleController;
            this.chkNcontribPisConsidFrete.TabIndex = 2;
            this.chkNcontribPisConsidFrete.ToolTip = "O frete lançado na nota será considerado na base de cálculo";
            this.chkNcontribPisConsidFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribPisConsidDescNota
            // 
            this.chkNcontribPisConsidDescNota.Location = new System.Drawing.Point(2, 2);
            this.chkNcontribPisConsidDescNota.Name = "chkNcontribPisConsidDescNota";
            this.chkNcontribPisConsidDescNota.Properties.Caption = "Desconto";
            this.chkNcontribPisConsidDescNota.Size = new System.Drawing.Size(64, 20);
            this.chkNcontribPisConsidDescNota.StyleController = this.styleController;
            this.chkNcontribPisConsidDescNota.TabIndex = 0;
            this.chkNcontribPisConsidDescNota.ToolTip = "O desconto lançado na nota será considerado na base de cálculo";
            this.chkNcontribPisConsidDescNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNcontribPisConsidAcrescimo
            // 
            this.chkNcontribPisConsidAcrescimo.Location = new System.Drawing.Point(68, 2);
            this.chkNcontribPisConsidAcrescimo.Name = "chkNcontribPisConsidAcrescimo";
            this.chkNcontribPisConsidAcrescimo.Properties.Caption = "Acréscimo";
            this.chkNcontribPisConsidAcrescimo.Size = new System.Drawing.Size(67, 20);
            this.chkNcontribPisConsidAcrescimo.StyleController = this.styleController;
            this.chkNcontribPisConsidAcrescimo.TabIndex = 1;
            this.chkNcontribPisConsidAcrescimo.ToolTip = "O acréscimo lançado na nota será considerado na base de cálculo";
            this.chkNcontribPisConsidAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpNcontribPisCst
            // 
            this.lkpNcontribPisCst.Location = new System.Drawing.Point(272, 27);
            this.lkpNcontribPisCst.Name = "lkpNcontribPisCst";
            this.lkpNcontribPisCst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNcontribPisCst.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpNcontribPisCst.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpNcontribPisCst.Properties.DropDownRows = 15;
            this.lkpNcontribPisCst.Properties.NullText = "";
            this.lkpNcontribPisCst.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpNcontribPisCst.Properties.ShowHeader = false;
            this.lkpNcontribPisCst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpNcontribPisCst.Properties.ValueMember = "Codigo";
            this.lkpNcontribPisCst.Size = new System.Drawing.Size(36, 20);
            this.lkpNcontribPisCst.StyleController = this.styleController;
            this.lkpNcontribPisCst.TabIndex = 5;
            this.lkpNcontribPisCst.ToolTip = "CST para o PIS";
            this.lkpNcontribPisCst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribPisCompBase
            // 
            this.lblNcontribPisCompBase.Location = new System.Drawing.Point(7, 56);
            this.lblNcontribPisCompBase.Name = "lblNcontribPisCompBase";
            this.lblNcontribPisCompBase.Size = new System.Drawing.Size(56, 13);
            this.lblNcontribPisCompBase.TabIndex = 6;
            this.lblNcontribPisCompBase.Tag = "";
            this.lblNcontribPisCompBase.Text = "Considerar:";
            // 
            // edtNcontribPisBase
            // 
            this.edtNcontribPisBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribPisBase.Location = new System.Drawing.Point(171, 27);
            this.edtNcontribPisBase.Name = "edtNcontribPisBase";
            this.edtNcontribPisBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribPisBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribPisBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtNcontribPisBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribPisBase.Properties.EditFormat.FormatString = "N04";
            this.edtNcontribPisBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribPisBase.Properties.Mask.EditMask = "N04";
            this.edtNcontribPisBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribPisBase.Size = new System.Drawing.Size(57, 20);
            this.edtNcontribPisBase.StyleController = this.styleController;
            this.edtNcontribPisBase.TabIndex = 3;
            this.edtNcontribPisBase.ToolTip = "Base para o PIS";
            this.edtNcontribPisBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribPisCst
            // 
            this.lblNcontribPisCst.Location = new System.Drawing.Point(242, 31);
            this.lblNcontribPisCst.Name = "lblNcontribPisCst";
            this.lblNcontribPisCst.Size = new System.Drawing.Size(26, 13);
            this.lblNcontribPisCst.TabIndex = 4;
            this.lblNcontribPisCst.Text = "CST :";
            // 
            // lblNcontribPisBase
            // 
            this.lblNcontribPisBase.Location = new System.Drawing.Point(137, 31);
            this.lblNcontribPisBase.Name = "lblNcontribPisBase";
            this.lblNcontribPisBase.Size = new System.Drawing.Size(30, 13);
            this.lblNcontribPisBase.TabIndex = 2;
            this.lblNcontribPisBase.Text = "Base :";
            // 
            // edtNcontribPisAliq
            // 
            this.edtNcontribPisAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNcontribPisAliq.Location = new System.Drawing.Point(66, 27);
            this.edtNcontribPisAliq.Name = "edtNcontribPisAliq";
            this.edtNcontribPisAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNcontribPisAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNcontribPisAliq.Properties.DisplayFormat.FormatString = "N04";
            this.edtNcontribPisAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribPisAliq.Properties.EditFormat.FormatString = "N04";
            this.edtNcontribPisAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNcontribPisAliq.Properties.Mask.EditMask = "N04";
            this.edtNcontribPisAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNcontribPisAliq.Size = new System.Drawing.Size(52, 20);
            this.edtNcontribPisAliq.StyleController = this.styleController;
            this.edtNcontribPisAliq.TabIndex = 1;
            this.edtNcontribPisAliq.ToolTip = "Alíquota para o PIS";
            this.edtNcontribPisAliq.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNcontribPisAliq
            // 
            this.lblNcontribPisAliq.Location = new System.Drawing.Point(7, 31);
            this.lblNcontribPisAliq.Name = "lblNcontribPisAliq";
            this.lblNcontribPisAliq.Size = new System.Drawing.Size(46, 13);
            this.lblNcontribPisAliq.TabIndex = 0;
            this.lblNcontribPisAliq.Text = "Alíquota :";
            // 
            // grpPisContribuinte
            // 
            this.grpPisContribuinte.Controls.Add(this.grpContribPisCompBase);
            this.grpPisContribuinte.Controls.Add(this.lkpContribPisCst);
            this.grpPisContribuinte.Controls.Add(this.lblContribPisCompBase);
            this.grpPisContribuinte.Controls.Add(this.edtContribPisBase);
            this.grpPisContribuinte.Controls.Add(this.lblContribPisCst);
        }
        #endregion
    }
}
