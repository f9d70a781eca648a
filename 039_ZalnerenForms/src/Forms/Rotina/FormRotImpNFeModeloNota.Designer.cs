namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpNFeModeloNota
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lkpCstCofins = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCofins = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstPis = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPis = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIpi = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIPI = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcms = new DevExpress.XtraEditors.LookUpEdit();
            this.lblContribIcmsCst = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcmsOrig = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrigemProduto = new DevExpress.XtraEditors.LabelControl();
            this.grpAproveitaImposto = new DevExpress.XtraEditors.GroupControl();
            this.chkIPI = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMSSubstituicao = new DevExpress.XtraEditors.CheckEdit();
            this.chkCOFINS = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIS = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMS = new DevExpress.XtraEditors.CheckEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDocto = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lblCfopSubst = new DevExpress.XtraEditors.LabelControl();
            this.edtCfopSubst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCfopSubstDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblCFOP = new DevExpress.XtraEditors.LabelControl();
            this.edtCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grpInfoNota = new DevExpress.XtraEditors.GroupControl();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeEmitente = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeEmitente = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).BeginInit();
            this.grpAproveitaImposto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubstDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoNota)).BeginInit();
            this.grpInfoNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 408);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(582, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(408, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(488, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(89, 26);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTip = "Executar a simulação dos impostos";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.groupControl1);
            this.pnlPrincipal.Controls.Add(this.grpInfoNota);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(582, 408);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbPreco);
            this.groupControl1.Controls.Add(this.lblPreco);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.grpAproveitaImposto);
            this.groupControl1.Controls.Add(this.lkpFilial);
            this.groupControl1.Controls.Add(this.lblFilial);
            this.groupControl1.Controls.Add(this.lkpTipoDocumento);
            this.groupControl1.Controls.Add(this.lblTipoDocto);
            this.groupControl1.Controls.Add(this.lkpBanco);
            this.groupControl1.Controls.Add(this.lblBanco);
            this.groupControl1.Controls.Add(this.lkpPortador);
            this.groupControl1.Controls.Add(this.lblPortador);
            this.groupControl1.Controls.Add(this.lkpTabela);
            this.groupControl1.Controls.Add(this.lblTabela);
            this.groupControl1.Controls.Add(this.lkpTipoNota);
            this.groupControl1.Controls.Add(this.lblTipoNota);
            this.groupControl1.Controls.Add(this.lblCfopSubst);
            this.groupControl1.Controls.Add(this.edtCfopSubst);
            this.groupControl1.Controls.Add(this.edtCfopSubstDesc);
            this.groupControl1.Controls.Add(this.lblCFOP);
            this.groupControl1.Controls.Add(this.edtCfop);
            this.groupControl1.Controls.Add(this.edtCfopDesc);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 83);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(578, 323);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Imposto";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Enabled = false;
            this.cbbPreco.Location = new System.Drawing.Point(526, 93);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(42, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 40;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(486, 96);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 39;
            this.lblPreco.Text = "Preço :";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lkpCstCofins);
            this.groupControl2.Controls.Add(this.lblCofins);
            this.groupControl2.Controls.Add(this.lkpCstPis);
            this.groupControl2.Controls.Add(this.lblPis);
            this.groupControl2.Controls.Add(this.lkpCstIpi);
            this.groupControl2.Controls.Add(this.lblIPI);
            this.groupControl2.Controls.Add(this.lkpCstIcms);
            this.groupControl2.Controls.Add(this.lblContribIcmsCst);
            this.groupControl2.Controls.Add(this.lkpCstIcmsOrig);
            this.groupControl2.Controls.Add(this.lblOrigemProduto);
            this.groupControl2.Location = new System.Drawing.Point(283, 171);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(285, 123);
            this.groupControl2.TabIndex = 50;
            this.groupControl2.Text = "CST";
            // 
            // lkpCstCofins
            // 
            this.lkpCstCofins.Location = new System.Drawing.Point(193, 89);
            this.lkpCstCofins.Name = "lkpCstCofins";
            this.lkpCstCofins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstCofins.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstCofins.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstCofins.Properties.DropDownRows = 15;
            this.lkpCstCofins.Properties.NullText = "";
            this.lkpCstCofins.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstCofins.Properties.ShowHeader = false;
            this.lkpCstCofins.Properties.ValueMember = "Codigo";
            this.lkpCstCofins.Size = new System.Drawing.Size(75, 20);
            this.lkpCstCofins.StyleController = this.styleController;
            this.lkpCstCofins.TabIndex = 9;
            this.lkpCstCofins.ToolTip = "CST para o ICMS";
            this.lkpCstCofins.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstCofins.Leave += new System.EventHandler(this.lkpCstCofins_Leave);
            // 
            // lblCofins
            // 
            this.lblCofins.Location = new System.Drawing.Point(153, 92);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(34, 13);
            this.lblCofins.TabIndex = 8;
            this.lblCofins.Text = "Cofins:";
            // 
            // lkpCstPis
            // 
            this.lkpCstPis.Location = new System.Drawing.Point(76, 89);
            this.lkpCstPis.Name = "lkpCstPis";
            this.lkpCstPis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstPis.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstPis.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstPis.Properties.DropDownRows = 15;
            this.lkpCstPis.Properties.NullText = "";
            this.lkpCstPis.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstPis.Properties.ShowHeader = false;
            this.lkpCstPis.Properties.ValueMember = "Codigo";
            this.lkpCstPis.Size = new System.Drawing.Size(66, 20);
            this.lkpCstPis.StyleController = this.styleController;
            this.lkpCstPis.TabIndex = 7;
            this.lkpCstPis.ToolTip = "CST para o ICMS";
            this.lkpCstPis.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstPis.Leave += new System.EventHandler(this.lkpCstPis_Leave);
            // 
            // lblPis
            // 
            this.lblPis.Location = new System.Drawing.Point(53, 92);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(17, 13);
            this.lblPis.TabIndex = 6;
            this.lblPis.Text = "Pis:";
            // 
            // lkpCstIpi
            // 
            this.lkpCstIpi.Location = new System.Drawing.Point(193, 63);
            this.lkpCstIpi.Name = "lkpCstIpi";
            this.lkpCstIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIpi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIpi.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIpi.Properties.DropDownRows = 15;
            this.lkpCstIpi.Properties.NullText = "";
            this.lkpCstIpi.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIpi.Properties.ShowHeader = false;
            this.lkpCstIpi.Properties.ValueMember = "Codigo";
            this.lkpCstIpi.Size = new System.Drawing.Size(75, 20);
            this.lkpCstIpi.StyleController = this.styleController;
            this.lkpCstIpi.TabIndex = 5;
            this.lkpCstIpi.ToolTip = "CST para o ICMS";
            this.lkpCstIpi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIpi.Leave += new System.EventHandler(this.lkpCstIpi_Leave);
            // 
            // lblIPI
            // 
            this.lblIPI.Location = new System.Drawing.Point(171, 66);
            this.lblIPI.Name = "lblIPI";
            this.lblIPI.Size = new System.Drawing.Size(16, 13);
            this.lblIPI.TabIndex = 4;
            this.lblIPI.Text = "Ipi:";
            // 
            // lkpCstIcms
            // 
            this.lkpCstIcms.Location = new System.Drawing.Point(76, 63);
            this.lkpCstIcms.Name = "lkpCstIcms";
            this.lkpCstIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIcms.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIcms.Properties.DropDownRows = 15;
            this.lkpCstIcms.Properties.NullText = "";
            this.lkpCstIcms.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIcms.Properties.ShowHeader = false;
            this.lkpCstIcms.Properties.ValueMember = "Codigo";
            this.lkpCstIcms.Size = new System.Drawing.Size(66, 20);
            this.lkpCstIcms.StyleController = this.styleController;
            this.lkpCstIcms.TabIndex = 3;
            this.lkpCstIcms.ToolTip = "CST para o ICMS";
            this.lkpCstIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIcms.Leave += new System.EventHandler(this.lkpCstIcms_Leave);
            // 
            // lblContribIcmsCst
            // 
            this.lblContribIcmsCst.Location = new System.Drawing.Point(44, 66);
            this.lblContribIcmsCst.Name = "lblContribIcmsCst";
            this.lblContribIcmsCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribIcmsCst.TabIndex = 2;
            this.lblContribIcmsCst.Text = "Icms:";
            // 
            // lkpCstIcmsOrig
            // 
            this.lkpCstIcmsOrig.Location = new System.Drawing.Point(76, 37);
            this.lkpCstIcmsOrig.Name = "lkpCstIcmsOrig";
            this.lkpCstIcmsOrig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcmsOrig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCstIcmsOrig.Properties.DisplayMember = "Descricao";
            this.lkpCstIcmsOrig.Properties.DropDownRows = 10;
            this.lkpCstIcmsOrig.Properties.NullText = "";
            this.lkpCstIcmsOrig.Properties.PopupFormMinSize = new System.Drawing.Size(400, 400);
            this.lkpCstIcmsOrig.Properties.ShowHeader = false;
            this.lkpCstIcmsOrig.Properties.ValueMember = "Valor";
            this.lkpCstIcmsOrig.Size = new System.Drawing.Size(192, 20);
            this.lkpCstIcmsOrig.StyleController = this.styleController;
            this.lkpCstIcmsOrig.TabIndex = 1;
            this.lkpCstIcmsOrig.ToolTip = "Origem da Mercadoria ou Serviço";
            this.lkpCstIcmsOrig.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIcmsOrig.Leave += new System.EventHandler(this.lkpCstIcmsOrig_Leave);
            // 
            // lblOrigemProduto
            // 
            this.lblOrigemProduto.Location = new System.Drawing.Point(29, 40);
            this.lblOrigemProduto.Name = "lblOrigemProduto";
            this.lblOrigemProduto.Size = new System.Drawing.Size(41, 13);
            this.lblOrigemProduto.TabIndex = 0;
            this.lblOrigemProduto.Text = "Origem :";
            // 
            // grpAproveitaImposto
            // 
            this.grpAproveitaImposto.Controls.Add(this.chkIPI);
            this.grpAproveitaImposto.Controls.Add(this.chkICMSSubstituicao);
            this.grpAproveitaImposto.Controls.Add(this.chkCOFINS);
            this.grpAproveitaImposto.Controls.Add(this.chkPIS);
            this.grpAproveitaImposto.Controls.Add(this.chkICMS);
            this.grpAproveitaImposto.Location = new System.Drawing.Point(16, 171);
            this.grpAproveitaImposto.Name = "grpAproveitaImposto";
            this.grpAproveitaImposto.Size = new System.Drawing.Size(261, 123);
            this.grpAproveitaImposto.TabIndex = 49;
            this.grpAproveitaImposto.Text = "Aproveitar do XML";
            // 
            // chkIPI
            // 
            this.chkIPI.Location = new System.Drawing.Point(184, 74);
            this.chkIPI.Name = "chkIPI";
            this.chkIPI.Properties.Caption = "IPI";
            this.chkIPI.Size = new System.Drawing.Size(39, 20);
            this.chkIPI.StyleController = this.styleController;
            this.chkIPI.TabIndex = 4;
            this.chkIPI.CheckedChanged += new System.EventHandler(this.chkIPI_CheckedChanged);
            // 
            // chkICMSSubstituicao
            // 
            this.chkICMSSubstituicao.Location = new System.Drawing.Point(12, 59);
            this.chkICMSSubstituicao.Name = "chkICMSSubstituicao";
            this.chkICMSSubstituicao.Properties.Caption = "ICMS Substituição";
            this.chkICMSSubstituicao.Size = new System.Drawing.Size(114, 20);
            this.chkICMSSubstituicao.StyleController = this.styleController;
            this.chkICMSSubstituicao.TabIndex = 2;
            this.chkICMSSubstituicao.CheckedChanged += new System.EventHandler(this.chkICMSSubstituicao_CheckedChanged);
            // 
            // chkCOFINS
            // 
            this.chkCOFINS.Location = new System.Drawing.Point(184, 26);
            this.chkCOFINS.Name = "chkCOFINS";
            this.chkCOFINS.Properties.Caption = "COFINS";
            this.chkCOFINS.Size = new System.Drawing.Size(68, 20);
            this.chkCOFINS.StyleController = this.styleController;
            this.chkCOFINS.TabIndex = 1;
            this.chkCOFINS.CheckedChanged += new System.EventHandler(this.chkCOFINS_CheckedChanged);
            // 
            // chkPIS
            // 
            this.chkPIS.Location = new System.Drawing.Point(12, 89);
            this.chkPIS.Name = "chkPIS";
            this.chkPIS.Properties.Caption = "PIS";
            this.chkPIS.Size = new System.Drawing.Size(47, 20);
            this.chkPIS.StyleController = this.styleController;
            this.chkPIS.TabIndex = 3;
            this.chkPIS.CheckedChanged += new System.EventHandler(this.chkPIS_CheckedChanged);
            // 
            // chkICMS
            // 
            this.chkICMS.Location = new System.Drawing.Point(12, 33);
            this.chkICMS.Name = "chkICMS";
            this.chkICMS.Properties.Caption = "ICMS";
            this.chkICMS.Size = new System.Drawing.Size(52, 20);
            this.chkICMS.StyleController = this.styleController;
            this.chkICMS.TabIndex = 0;
            this.chkICMS.CheckedChanged += new System.EventHandler(this.chkICMS_CheckedChanged);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Enabled = false;
            this.lkpFilial.Location = new System.Drawing.Point(392, 145);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(176, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 48;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(362, 148);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(24, 13);
            this.lblFilial.TabIndex = 47;
            this.lblFilial.Text = "Filial:";
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Enabled = false;
            this.lkpTipoDocumento.Location = new System.Drawing.Point(115, 145);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(138, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 46;
            this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
            this.lkpTipoDocumento.Leave += new System.EventHandler(this.lkpTipoDocumento_Leave);
            // 
            // lblTipoDocto
            // 
            this.lblTipoDocto.Location = new System.Drawing.Point(27, 148);
            this.lblTipoDocto.Name = "lblTipoDocto";
            this.lblTipoDocto.Size = new System.Drawing.Size(81, 13);
            this.lblTipoDocto.TabIndex = 45;
            this.lblTipoDocto.Text = "Tipo Documento:";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Enabled = false;
            this.lkpBanco.Location = new System.Drawing.Point(392, 119);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(176, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 44;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(353, 122);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(33, 13);
            this.lblBanco.TabIndex = 43;
            this.lblBanco.Text = "Banco:";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Enabled = false;
            this.lkpPortador.Location = new System.Drawing.Point(115, 119);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(138, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 42;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(62, 122);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(46, 13);
            this.lblPortador.TabIndex = 41;
            this.lblPortador.Text = "Portador:";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Enabled = false;
            this.lkpTabela.Location = new System.Drawing.Point(392, 93);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(87, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 38;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(347, 96);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 37;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Enabled = false;
            this.lkpTipoNota.Location = new System.Drawing.Point(115, 93);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(138, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 36;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(59, 96);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(50, 13);
            this.lblTipoNota.TabIndex = 35;
            this.lblTipoNota.Text = "Tipo Nota:";
            // 
            // lblCfopSubst
            // 
            this.lblCfopSubst.Location = new System.Drawing.Point(48, 70);
            this.lblCfopSubst.Name = "lblCfopSubst";
            this.lblCfopSubst.Size = new System.Drawing.Size(61, 13);
            this.lblCfopSubst.TabIndex = 32;
            this.lblCfopSubst.Text = "Cfop Subst.:";
            // 
            // edtCfopSubst
            // 
            this.edtCfopSubst.EditValue = "";
            this.edtCfopSubst.Location = new System.Drawing.Point(115, 67);
            this.edtCfopSubst.Name = "edtCfopSubst";
            this.edtCfopSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCfopSubst.Size = new System.Drawing.Size(79, 20);
            this.edtCfopSubst.StyleController = this.styleController;
            this.edtCfopSubst.TabIndex = 33;
            this.edtCfopSubst.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCfopSubst_ButtonClick);
            this.edtCfopSubst.Leave += new System.EventHandler(this.edtCfopSubst_Leave);
            // 
            // edtCfopSubstDesc
            // 
            this.edtCfopSubstDesc.Location = new System.Drawing.Point(200, 67);
            this.edtCfopSubstDesc.Name = "edtCfopSubstDesc";
            this.edtCfopSubstDesc.Properties.MaxLength = 50;
            this.edtCfopSubstDesc.Properties.ReadOnly = true;
            this.edtCfopSubstDesc.Size = new System.Drawing.Size(368, 20);
            this.edtCfopSubstDesc.StyleController = this.styleController;
            this.edtCfopSubstDesc.TabIndex = 34;
            this.edtCfopSubstDesc.TabStop = false;
            // 
            // lblCFOP
            // 
            this.lblCFOP.Location = new System.Drawing.Point(77, 44);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(31, 13);
            this.lblCFOP.TabIndex = 29;
            this.lblCFOP.Text = "CFOP:";
            // 
            // edtCfop
            // 
            this.edtCfop.EditValue = "";
            this.edtCfop.Location = new System.Drawing.Point(115, 41);
            this.edtCfop.Name = "edtCfop";
            this.edtCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCfop.Size = new System.Drawing.Size(79, 20);
            this.edtCfop.StyleController = this.styleController;
            this.edtCfop.TabIndex = 30;
            this.edtCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCfop_ButtonClick);
            this.edtCfop.Leave += new System.EventHandler(this.edtCfop_Leave);
            // 
            // edtCfopDesc
            // 
            this.edtCfopDesc.Location = new System.Drawing.Point(200, 41);
            this.edtCfopDesc.Name = "edtCfopDesc";
            this.edtCfopDesc.Properties.MaxLength = 50;
            this.edtCfopDesc.Properties.ReadOnly = true;
            this.edtCfopDesc.Size = new System.Drawing.Size(368, 20);
            this.edtCfopDesc.StyleController = this.styleController;
            this.edtCfopDesc.TabIndex = 31;
            this.edtCfopDesc.TabStop = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.simpleButton1.Location = new System.Drawing.Point(660, 490);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(110, 27);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "F10 - Simular";
            this.simpleButton1.ToolTip = "Executar a simulação dos impostos";
            this.simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpInfoNota
            // 
            this.grpInfoNota.Controls.Add(this.txtModelo);
            this.grpInfoNota.Controls.Add(this.lblModelo);
            this.grpInfoNota.Controls.Add(this.txtData);
            this.grpInfoNota.Controls.Add(this.lblData);
            this.grpInfoNota.Controls.Add(this.txtNomeEmitente);
            this.grpInfoNota.Controls.Add(this.lblNomeEmitente);
            this.grpInfoNota.Controls.Add(this.txtNumero);
            this.grpInfoNota.Controls.Add(this.lblNumero);
            this.grpInfoNota.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInfoNota.Location = new System.Drawing.Point(2, 2);
            this.grpInfoNota.Name = "grpInfoNota";
            this.grpInfoNota.Size = new System.Drawing.Size(578, 81);
            this.grpInfoNota.TabIndex = 0;
            this.grpInfoNota.Text = "Informações da Nota";
            // 
            // txtModelo
            // 
            this.txtModelo.EditValue = "";
            this.txtModelo.Location = new System.Drawing.Point(502, 27);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Properties.MaxLength = 60;
            this.txtModelo.Properties.ReadOnly = true;
            this.txtModelo.Size = new System.Drawing.Size(66, 20);
            this.txtModelo.StyleController = this.styleController;
            this.txtModelo.TabIndex = 7;
            this.txtModelo.TabStop = false;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(455, 31);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(41, 13);
            this.lblModelo.TabIndex = 6;
            this.lblModelo.Text = "Modelo :";
            // 
            // txtData
            // 
            this.txtData.EditValue = "";
            this.txtData.Location = new System.Drawing.Point(312, 28);
            this.txtData.Name = "txtData";
            this.txtData.Properties.MaxLength = 60;
            this.txtData.Properties.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(97, 20);
            this.txtData.StyleController = this.styleController;
            this.txtData.TabIndex = 5;
            this.txtData.TabStop = false;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(276, 31);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data :";
            // 
            // txtNomeEmitente
            // 
            this.txtNomeEmitente.EditValue = "";
            this.txtNomeEmitente.Location = new System.Drawing.Point(74, 52);
            this.txtNomeEmitente.Name = "txtNomeEmitente";
            this.txtNomeEmitente.Properties.MaxLength = 60;
            this.txtNomeEmitente.Properties.ReadOnly = true;
            this.txtNomeEmitente.Size = new System.Drawing.Size(494, 20);
            this.txtNomeEmitente.StyleController = this.styleController;
            this.txtNomeEmitente.TabIndex = 3;
            this.txtNomeEmitente.TabStop = false;
            // 
            // lblNomeEmitente
            // 
            this.lblNomeEmitente.Location = new System.Drawing.Point(10, 55);
            this.lblNomeEmitente.Name = "lblNomeEmitente";
            this.lblNomeEmitente.Size = new System.Drawing.Size(61, 13);
            this.lblNomeEmitente.TabIndex = 2;
            this.lblNomeEmitente.Text = "Nome Emit. :";
            // 
            // txtNumero
            // 
            this.txtNumero.EditValue = "";
            this.txtNumero.Location = new System.Drawing.Point(74, 26);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 60;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(153, 20);
            this.txtNumero.StyleController = this.styleController;
            this.txtNumero.TabIndex = 1;
            this.txtNumero.TabStop = false;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(28, 30);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Numero :";
            // 
            // FormRotImpNFeModeloNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 444);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotImpNFeModeloNota";
            this.Text = "Modelo EFD Nota";
            this.Shown += new System.EventHandler(this.FormRotSimularCalculoImpostos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotSimularCalculoImpostos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).EndInit();
            this.grpAproveitaImposto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubstDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoNota)).EndInit();
            this.grpInfoNota.ResumeLayout(false);
            this.grpInfoNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl grpInfoNota;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.TextEdit txtNomeEmitente;
        private DevExpress.XtraEditors.LabelControl lblNomeEmitente;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit txtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit lkpCstCofins;
        private DevExpress.XtraEditors.LabelControl lblCofins;
        private DevExpress.XtraEditors.LookUpEdit lkpCstPis;
        private DevExpress.XtraEditors.LabelControl lblPis;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIpi;
        private DevExpress.XtraEditors.LabelControl lblIPI;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcms;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcmsOrig;
        private DevExpress.XtraEditors.LabelControl lblOrigemProduto;
        private DevExpress.XtraEditors.GroupControl grpAproveitaImposto;
        private DevExpress.XtraEditors.CheckEdit chkIPI;
        private DevExpress.XtraEditors.CheckEdit chkICMSSubstituicao;
        private DevExpress.XtraEditors.CheckEdit chkCOFINS;
        private DevExpress.XtraEditors.CheckEdit chkPIS;
        private DevExpress.XtraEditors.CheckEdit chkICMS;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl lblCfopSubst;
        protected DevExpress.XtraEditors.ComboBoxEdit edtCfopSubst;
        private DevExpress.XtraEditors.TextEdit edtCfopSubstDesc;
        private DevExpress.XtraEditors.LabelControl lblCFOP;
        protected DevExpress.XtraEditors.ComboBoxEdit edtCfop;
        private DevExpress.XtraEditors.TextEdit edtCfopDesc;
    }
}
