namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFmtCheque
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
            this.components = new System.ComponentModel.Container();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabCheque = new DevExpress.XtraTab.XtraTabPage();
            this.edtTexto6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.edtTexto5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.edtTexto4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.edtVias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.edtTexto3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.edtTexto2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTexto1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs2 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.edtCidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.edtAno = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.edtCTexto6 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCTexto5 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCTexto4 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCTexto3 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCTexto2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCTexto1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblCColuna3 = new DevExpress.XtraEditors.LabelControl();
            this.edtLTexto6 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLTexto5 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLTexto4 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLTexto3 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLTexto2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLTexto1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblCLinha3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblCCampo3 = new DevExpress.XtraEditors.LabelControl();
            this.edtCObs2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCObs = new DevExpress.XtraEditors.SpinEdit();
            this.edtCAno = new DevExpress.XtraEditors.SpinEdit();
            this.edtCMes = new DevExpress.XtraEditors.SpinEdit();
            this.edtCDia = new DevExpress.XtraEditors.SpinEdit();
            this.edtCCidade = new DevExpress.XtraEditors.SpinEdit();
            this.edtCControle = new DevExpress.XtraEditors.SpinEdit();
            this.lblCColuna2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCLinha2 = new DevExpress.XtraEditors.LabelControl();
            this.edtLObs2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLObs = new DevExpress.XtraEditors.SpinEdit();
            this.edtLAno = new DevExpress.XtraEditors.SpinEdit();
            this.edtLMes = new DevExpress.XtraEditors.SpinEdit();
            this.edtLDia = new DevExpress.XtraEditors.SpinEdit();
            this.edtLCidade = new DevExpress.XtraEditors.SpinEdit();
            this.edtLControle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblCCampo2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCNCheque = new DevExpress.XtraEditors.SpinEdit();
            this.edtCPortador = new DevExpress.XtraEditors.SpinEdit();
            this.edtCPessoa = new DevExpress.XtraEditors.SpinEdit();
            this.edtCExtenso2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCExtenso = new DevExpress.XtraEditors.SpinEdit();
            this.edtCValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblCColuna1 = new DevExpress.XtraEditors.LabelControl();
            this.edtLNCheque = new DevExpress.XtraEditors.SpinEdit();
            this.edtLPortador = new DevExpress.XtraEditors.SpinEdit();
            this.edtLPessoa = new DevExpress.XtraEditors.SpinEdit();
            this.edtLExtenso2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtLExtenso = new DevExpress.XtraEditors.SpinEdit();
            this.edtLValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtCLinha = new DevExpress.XtraEditors.SpinEdit();
            this.lblClinha1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCCampo1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCod = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.grpDoc = new DevExpress.XtraEditors.GroupControl();
            this.edtDocLinha4 = new DevExpress.XtraEditors.TextEdit();
            this.edtDocLinha3 = new DevExpress.XtraEditors.TextEdit();
            this.edtDocLinha2 = new DevExpress.XtraEditors.TextEdit();
            this.edtDocLinha1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDocLinha = new DevExpress.XtraEditors.LabelControl();
            this.edtDocCol4 = new DevExpress.XtraEditors.SpinEdit();
            this.edtDocCol3 = new DevExpress.XtraEditors.SpinEdit();
            this.edtDocCol2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtDocCol1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblDocColuna = new DevExpress.XtraEditors.LabelControl();
            this.chkUltrapassarTam = new DevExpress.XtraEditors.CheckEdit();
            this.edtDocLinhaInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblDocLinhaIni = new DevExpress.XtraEditors.LabelControl();
            this.chkExpandido = new DevExpress.XtraEditors.CheckEdit();
            this.chkNegrito = new DevExpress.XtraEditors.CheckEdit();
            this.edtAAssinatura = new DevExpress.XtraEditors.TextEdit();
            this.lblAAssinat = new DevExpress.XtraEditors.LabelControl();
            this.grpAssinatura = new DevExpress.XtraEditors.GroupControl();
            this.edtAssinat = new DevExpress.XtraEditors.SpinEdit();
            this.edtRespTratCol = new DevExpress.XtraEditors.SpinEdit();
            this.edtResACol = new DevExpress.XtraEditors.SpinEdit();
            this.lblACol = new DevExpress.XtraEditors.LabelControl();
            this.edtRespALinha = new DevExpress.XtraEditors.SpinEdit();
            this.lblALinha = new DevExpress.XtraEditors.LabelControl();
            this.lblAssinat = new DevExpress.XtraEditors.LabelControl();
            this.lblARespTrat = new DevExpress.XtraEditors.LabelControl();
            this.lblAResp = new DevExpress.XtraEditors.LabelControl();
            this.lblACampo = new DevExpress.XtraEditors.LabelControl();
            this.galleryControlGallery1 = new DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery();
            this.bsFmtCheque = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCObs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLObs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCNCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCExtenso2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCExtenso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLNCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLExtenso2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLExtenso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoc)).BeginInit();
            this.grpDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltrapassarTam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinhaInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpandido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegrito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAAssinatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAssinatura)).BeginInit();
            this.grpAssinatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAssinat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespTratCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResACol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespALinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFmtCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(505, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(585, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(670, 2);
            this.panelControlLinhaBottom.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Size = new System.Drawing.Size(670, 36);
            this.panelControlBarra.TabIndex = 1;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(670, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 28);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabCheque;
            this.tabPrincipal.Size = new System.Drawing.Size(670, 502);
            this.tabPrincipal.TabIndex = 10002;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCheque,
            this.tabDetalhes});
            // 
            // tabCheque
            // 
            this.tabCheque.Controls.Add(this.edtTexto6);
            this.tabCheque.Controls.Add(this.labelControl40);
            this.tabCheque.Controls.Add(this.edtTexto5);
            this.tabCheque.Controls.Add(this.labelControl39);
            this.tabCheque.Controls.Add(this.edtTexto4);
            this.tabCheque.Controls.Add(this.labelControl38);
            this.tabCheque.Controls.Add(this.edtVias);
            this.tabCheque.Controls.Add(this.labelControl37);
            this.tabCheque.Controls.Add(this.labelControl36);
            this.tabCheque.Controls.Add(this.edtTexto3);
            this.tabCheque.Controls.Add(this.labelControl35);
            this.tabCheque.Controls.Add(this.edtTexto2);
            this.tabCheque.Controls.Add(this.edtTexto1);
            this.tabCheque.Controls.Add(this.labelControl34);
            this.tabCheque.Controls.Add(this.edtObs2);
            this.tabCheque.Controls.Add(this.edtObs);
            this.tabCheque.Controls.Add(this.labelControl33);
            this.tabCheque.Controls.Add(this.edtCidade);
            this.tabCheque.Controls.Add(this.labelControl32);
            this.tabCheque.Controls.Add(this.edtAno);
            this.tabCheque.Controls.Add(this.labelControl31);
            this.tabCheque.Controls.Add(this.edtCTexto6);
            this.tabCheque.Controls.Add(this.edtCTexto5);
            this.tabCheque.Controls.Add(this.edtCTexto4);
            this.tabCheque.Controls.Add(this.edtCTexto3);
            this.tabCheque.Controls.Add(this.edtCTexto2);
            this.tabCheque.Controls.Add(this.edtCTexto1);
            this.tabCheque.Controls.Add(this.lblCColuna3);
            this.tabCheque.Controls.Add(this.edtLTexto6);
            this.tabCheque.Controls.Add(this.edtLTexto5);
            this.tabCheque.Controls.Add(this.edtLTexto4);
            this.tabCheque.Controls.Add(this.edtLTexto3);
            this.tabCheque.Controls.Add(this.edtLTexto2);
            this.tabCheque.Controls.Add(this.edtLTexto1);
            this.tabCheque.Controls.Add(this.lblCLinha3);
            this.tabCheque.Controls.Add(this.labelControl28);
            this.tabCheque.Controls.Add(this.labelControl27);
            this.tabCheque.Controls.Add(this.labelControl26);
            this.tabCheque.Controls.Add(this.labelControl25);
            this.tabCheque.Controls.Add(this.labelControl24);
            this.tabCheque.Controls.Add(this.labelControl23);
            this.tabCheque.Controls.Add(this.lblCCampo3);
            this.tabCheque.Controls.Add(this.edtCObs2);
            this.tabCheque.Controls.Add(this.edtCObs);
            this.tabCheque.Controls.Add(this.edtCAno);
            this.tabCheque.Controls.Add(this.edtCMes);
            this.tabCheque.Controls.Add(this.edtCDia);
            this.tabCheque.Controls.Add(this.edtCCidade);
            this.tabCheque.Controls.Add(this.edtCControle);
            this.tabCheque.Controls.Add(this.lblCColuna2);
            this.tabCheque.Controls.Add(this.lblCLinha2);
            this.tabCheque.Controls.Add(this.edtLObs2);
            this.tabCheque.Controls.Add(this.edtLObs);
            this.tabCheque.Controls.Add(this.edtLAno);
            this.tabCheque.Controls.Add(this.edtLMes);
            this.tabCheque.Controls.Add(this.edtLDia);
            this.tabCheque.Controls.Add(this.edtLCidade);
            this.tabCheque.Controls.Add(this.edtLControle);
            this.tabCheque.Controls.Add(this.labelControl19);
            this.tabCheque.Controls.Add(this.labelControl18);
            this.tabCheque.Controls.Add(this.labelControl17);
            this.tabCheque.Controls.Add(this.labelControl16);
            this.tabCheque.Controls.Add(this.labelControl15);
            this.tabCheque.Controls.Add(this.labelControl14);
            this.tabCheque.Controls.Add(this.labelControl13);
            this.tabCheque.Controls.Add(this.lblCCampo2);
            this.tabCheque.Controls.Add(this.edtCNCheque);
            this.tabCheque.Controls.Add(this.edtCPortador);
            this.tabCheque.Controls.Add(this.edtCPessoa);
            this.tabCheque.Controls.Add(this.edtCExtenso2);
            this.tabCheque.Controls.Add(this.edtCExtenso);
            this.tabCheque.Controls.Add(this.edtCValor);
            this.tabCheque.Controls.Add(this.lblCColuna1);
            this.tabCheque.Controls.Add(this.edtLNCheque);
            this.tabCheque.Controls.Add(this.edtLPortador);
            this.tabCheque.Controls.Add(this.edtLPessoa);
            this.tabCheque.Controls.Add(this.edtLExtenso2);
            this.tabCheque.Controls.Add(this.edtLExtenso);
            this.tabCheque.Controls.Add(this.edtLValor);
            this.tabCheque.Controls.Add(this.edtCLinha);
            this.tabCheque.Controls.Add(this.lblClinha1);
            this.tabCheque.Controls.Add(this.labelControl9);
            this.tabCheque.Controls.Add(this.labelControl8);
            this.tabCheque.Controls.Add(this.labelControl7);
            this.tabCheque.Controls.Add(this.labelControl6);
            this.tabCheque.Controls.Add(this.labelControl5);
            this.tabCheque.Controls.Add(this.labelControl4);
            this.tabCheque.Controls.Add(this.labelControl3);
            this.tabCheque.Controls.Add(this.lblCCampo1);
            this.tabCheque.Controls.Add(this.edtDescricao);
            this.tabCheque.Controls.Add(this.labelControl2);
            this.tabCheque.Controls.Add(this.lblCod);
            this.tabCheque.Controls.Add(this.edtCodigo);
            this.tabCheque.Name = "tabCheque";
            this.tabCheque.Size = new System.Drawing.Size(664, 475);
            this.tabCheque.Text = "Cheque";
            // 
            // edtTexto6
            // 
            this.edtTexto6.Location = new System.Drawing.Point(406, 430);
            this.edtTexto6.Name = "edtTexto6";
            this.edtTexto6.Properties.MaxLength = 150;
            this.edtTexto6.Size = new System.Drawing.Size(250, 20);
            this.edtTexto6.StyleController = this.styleController;
            this.edtTexto6.TabIndex = 87;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(359, 434);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(44, 13);
            this.labelControl40.TabIndex = 86;
            this.labelControl40.Text = "Texto 6 :";
            // 
            // edtTexto5
            // 
            this.edtTexto5.Location = new System.Drawing.Point(406, 404);
            this.edtTexto5.Name = "edtTexto5";
            this.edtTexto5.Properties.MaxLength = 150;
            this.edtTexto5.Size = new System.Drawing.Size(250, 20);
            this.edtTexto5.StyleController = this.styleController;
            this.edtTexto5.TabIndex = 83;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(359, 408);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(44, 13);
            this.labelControl39.TabIndex = 82;
            this.labelControl39.Text = "Texto 5 :";
            // 
            // edtTexto4
            // 
            this.edtTexto4.Location = new System.Drawing.Point(406, 378);
            this.edtTexto4.Name = "edtTexto4";
            this.edtTexto4.Properties.MaxLength = 150;
            this.edtTexto4.Size = new System.Drawing.Size(250, 20);
            this.edtTexto4.StyleController = this.styleController;
            this.edtTexto4.TabIndex = 79;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(359, 381);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(44, 13);
            this.labelControl38.TabIndex = 78;
            this.labelControl38.Text = "Texto 4 :";
            // 
            // edtVias
            // 
            this.edtVias.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVias.Location = new System.Drawing.Point(427, 296);
            this.edtVias.Name = "edtVias";
            this.edtVias.Properties.IsFloatValue = false;
            this.edtVias.Properties.Mask.EditMask = "N00";
            this.edtVias.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtVias.Size = new System.Drawing.Size(47, 20);
            this.edtVias.StyleController = this.styleController;
            this.edtVias.TabIndex = 72;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(359, 300);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(44, 13);
            this.labelControl37.TabIndex = 71;
            this.labelControl37.Text = "Nº Vias : ";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(11, 434);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(41, 13);
            this.labelControl36.TabIndex = 84;
            this.labelControl36.Text = "Texto 3:";
            // 
            // edtTexto3
            // 
            this.edtTexto3.Location = new System.Drawing.Point(60, 430);
            this.edtTexto3.Name = "edtTexto3";
            this.edtTexto3.Properties.MaxLength = 150;
            this.edtTexto3.Size = new System.Drawing.Size(270, 20);
            this.edtTexto3.StyleController = this.styleController;
            this.edtTexto3.TabIndex = 85;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(11, 408);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(41, 13);
            this.labelControl35.TabIndex = 80;
            this.labelControl35.Text = "Texto 2:";
            // 
            // edtTexto2
            // 
            this.edtTexto2.Location = new System.Drawing.Point(60, 404);
            this.edtTexto2.Name = "edtTexto2";
            this.edtTexto2.Properties.MaxLength = 150;
            this.edtTexto2.Size = new System.Drawing.Size(270, 20);
            this.edtTexto2.StyleController = this.styleController;
            this.edtTexto2.TabIndex = 81;
            // 
            // edtTexto1
            // 
            this.edtTexto1.Location = new System.Drawing.Point(60, 378);
            this.edtTexto1.Name = "edtTexto1";
            this.edtTexto1.Properties.MaxLength = 150;
            this.edtTexto1.Size = new System.Drawing.Size(270, 20);
            this.edtTexto1.StyleController = this.styleController;
            this.edtTexto1.TabIndex = 77;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(11, 382);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(41, 13);
            this.labelControl34.TabIndex = 76;
            this.labelControl34.Text = "Texto 1:";
            // 
            // edtObs2
            // 
            this.edtObs2.Location = new System.Drawing.Point(60, 352);
            this.edtObs2.Name = "edtObs2";
            this.edtObs2.Properties.MaxLength = 40;
            this.edtObs2.Size = new System.Drawing.Size(270, 20);
            this.edtObs2.StyleController = this.styleController;
            this.edtObs2.TabIndex = 75;
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(60, 326);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 40;
            this.edtObs.Size = new System.Drawing.Size(270, 20);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 74;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(11, 330);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(26, 13);
            this.labelControl33.TabIndex = 73;
            this.labelControl33.Text = "Obs :";
            // 
            // edtCidade
            // 
            this.edtCidade.Location = new System.Drawing.Point(60, 300);
            this.edtCidade.Name = "edtCidade";
            this.edtCidade.Properties.MaxLength = 20;
            this.edtCidade.Size = new System.Drawing.Size(170, 20);
            this.edtCidade.StyleController = this.styleController;
            this.edtCidade.TabIndex = 71;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(11, 304);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(43, 13);
            this.labelControl32.TabIndex = 70;
            this.labelControl32.Text = "Cidade : ";
            // 
            // edtAno
            // 
            this.edtAno.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtAno.Location = new System.Drawing.Point(60, 274);
            this.edtAno.Name = "edtAno";
            this.edtAno.Properties.IsFloatValue = false;
            this.edtAno.Properties.Mask.EditMask = "N00";
            this.edtAno.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtAno.Size = new System.Drawing.Size(60, 20);
            this.edtAno.StyleController = this.styleController;
            this.edtAno.TabIndex = 69;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(11, 278);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(29, 13);
            this.labelControl31.TabIndex = 68;
            this.labelControl31.Text = "Ano : ";
            // 
            // edtCTexto6
            // 
            this.edtCTexto6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto6.Location = new System.Drawing.Point(480, 209);
            this.edtCTexto6.Name = "edtCTexto6";
            this.edtCTexto6.Properties.IsFloatValue = false;
            this.edtCTexto6.Properties.Mask.EditMask = "N00";
            this.edtCTexto6.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto6.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto6.StyleController = this.styleController;
            this.edtCTexto6.TabIndex = 61;
            // 
            // edtCTexto5
            // 
            this.edtCTexto5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto5.Location = new System.Drawing.Point(480, 183);
            this.edtCTexto5.Name = "edtCTexto5";
            this.edtCTexto5.Properties.IsFloatValue = false;
            this.edtCTexto5.Properties.Mask.EditMask = "N00";
            this.edtCTexto5.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto5.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto5.StyleController = this.styleController;
            this.edtCTexto5.TabIndex = 52;
            // 
            // edtCTexto4
            // 
            this.edtCTexto4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto4.Location = new System.Drawing.Point(480, 156);
            this.edtCTexto4.Name = "edtCTexto4";
            this.edtCTexto4.Properties.IsFloatValue = false;
            this.edtCTexto4.Properties.Mask.EditMask = "N00";
            this.edtCTexto4.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto4.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto4.StyleController = this.styleController;
            this.edtCTexto4.TabIndex = 43;
            // 
            // edtCTexto3
            // 
            this.edtCTexto3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto3.Location = new System.Drawing.Point(480, 130);
            this.edtCTexto3.Name = "edtCTexto3";
            this.edtCTexto3.Properties.IsFloatValue = false;
            this.edtCTexto3.Properties.Mask.EditMask = "N00";
            this.edtCTexto3.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto3.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto3.StyleController = this.styleController;
            this.edtCTexto3.TabIndex = 34;
            // 
            // edtCTexto2
            // 
            this.edtCTexto2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto2.Location = new System.Drawing.Point(480, 104);
            this.edtCTexto2.Name = "edtCTexto2";
            this.edtCTexto2.Properties.IsFloatValue = false;
            this.edtCTexto2.Properties.Mask.EditMask = "N00";
            this.edtCTexto2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto2.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto2.StyleController = this.styleController;
            this.edtCTexto2.TabIndex = 25;
            // 
            // edtCTexto1
            // 
            this.edtCTexto1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCTexto1.Location = new System.Drawing.Point(480, 78);
            this.edtCTexto1.Name = "edtCTexto1";
            this.edtCTexto1.Properties.IsFloatValue = false;
            this.edtCTexto1.Properties.Mask.EditMask = "N00";
            this.edtCTexto1.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCTexto1.Size = new System.Drawing.Size(47, 20);
            this.edtCTexto1.StyleController = this.styleController;
            this.edtCTexto1.TabIndex = 16;
            // 
            // lblCColuna3
            // 
            this.lblCColuna3.Location = new System.Drawing.Point(480, 45);
            this.lblCColuna3.Name = "lblCColuna3";
            this.lblCColuna3.Size = new System.Drawing.Size(33, 13);
            this.lblCColuna3.TabIndex = 8;
            this.lblCColuna3.Text = "Coluna";
            // 
            // edtLTexto6
            // 
            this.edtLTexto6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto6.Location = new System.Drawing.Point(427, 208);
            this.edtLTexto6.Name = "edtLTexto6";
            this.edtLTexto6.Properties.IsFloatValue = false;
            this.edtLTexto6.Properties.Mask.EditMask = "N00";
            this.edtLTexto6.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto6.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto6.StyleController = this.styleController;
            this.edtLTexto6.TabIndex = 60;
            // 
            // edtLTexto5
            // 
            this.edtLTexto5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto5.Location = new System.Drawing.Point(427, 182);
            this.edtLTexto5.Name = "edtLTexto5";
            this.edtLTexto5.Properties.IsFloatValue = false;
            this.edtLTexto5.Properties.Mask.EditMask = "N00";
            this.edtLTexto5.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto5.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto5.StyleController = this.styleController;
            this.edtLTexto5.TabIndex = 51;
            // 
            // edtLTexto4
            // 
            this.edtLTexto4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto4.Location = new System.Drawing.Point(427, 156);
            this.edtLTexto4.Name = "edtLTexto4";
            this.edtLTexto4.Properties.IsFloatValue = false;
            this.edtLTexto4.Properties.Mask.EditMask = "N00";
            this.edtLTexto4.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto4.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto4.StyleController = this.styleController;
            this.edtLTexto4.TabIndex = 42;
            // 
            // edtLTexto3
            // 
            this.edtLTexto3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto3.Location = new System.Drawing.Point(427, 130);
            this.edtLTexto3.Name = "edtLTexto3";
            this.edtLTexto3.Properties.IsFloatValue = false;
            this.edtLTexto3.Properties.Mask.EditMask = "N00";
            this.edtLTexto3.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto3.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto3.StyleController = this.styleController;
            this.edtLTexto3.TabIndex = 33;
            // 
            // edtLTexto2
            // 
            this.edtLTexto2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto2.Location = new System.Drawing.Point(427, 104);
            this.edtLTexto2.Name = "edtLTexto2";
            this.edtLTexto2.Properties.IsFloatValue = false;
            this.edtLTexto2.Properties.Mask.EditMask = "N00";
            this.edtLTexto2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto2.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto2.StyleController = this.styleController;
            this.edtLTexto2.TabIndex = 24;
            // 
            // edtLTexto1
            // 
            this.edtLTexto1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLTexto1.Location = new System.Drawing.Point(427, 78);
            this.edtLTexto1.Name = "edtLTexto1";
            this.edtLTexto1.Properties.IsFloatValue = false;
            this.edtLTexto1.Properties.Mask.EditMask = "N00";
            this.edtLTexto1.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLTexto1.Size = new System.Drawing.Size(47, 20);
            this.edtLTexto1.StyleController = this.styleController;
            this.edtLTexto1.TabIndex = 15;
            // 
            // lblCLinha3
            // 
            this.lblCLinha3.Location = new System.Drawing.Point(427, 45);
            this.lblCLinha3.Name = "lblCLinha3";
            this.lblCLinha3.Size = new System.Drawing.Size(25, 13);
            this.lblCLinha3.TabIndex = 7;
            this.lblCLinha3.Text = "Linha";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(359, 212);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(47, 13);
            this.labelControl28.TabIndex = 59;
            this.labelControl28.Text = "Texto 6 : ";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(359, 186);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(47, 13);
            this.labelControl27.TabIndex = 50;
            this.labelControl27.Text = "Texto 5 : ";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(359, 160);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(47, 13);
            this.labelControl26.TabIndex = 41;
            this.labelControl26.Text = "Texto 4 : ";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(359, 134);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(47, 13);
            this.labelControl25.TabIndex = 32;
            this.labelControl25.Text = "Texto 3 : ";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(359, 108);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(47, 13);
            this.labelControl24.TabIndex = 23;
            this.labelControl24.Text = "Texto 2 : ";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(359, 82);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(47, 13);
            this.labelControl23.TabIndex = 14;
            this.labelControl23.Text = "Texto 1 : ";
            // 
            // lblCCampo3
            // 
            this.lblCCampo3.Location = new System.Drawing.Point(359, 45);
            this.lblCCampo3.Name = "lblCCampo3";
            this.lblCCampo3.Size = new System.Drawing.Size(36, 13);
            this.lblCCampo3.TabIndex = 6;
            this.lblCCampo3.Text = " Campo";
            // 
            // edtCObs2
            // 
            this.edtCObs2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCObs2.Location = new System.Drawing.Point(297, 233);
            this.edtCObs2.Name = "edtCObs2";
            this.edtCObs2.Properties.IsFloatValue = false;
            this.edtCObs2.Properties.Mask.EditMask = "N00";
            this.edtCObs2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCObs2.Size = new System.Drawing.Size(47, 20);
            this.edtCObs2.StyleController = this.styleController;
            this.edtCObs2.TabIndex = 67;
            // 
            // edtCObs
            // 
            this.edtCObs.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCObs.Location = new System.Drawing.Point(297, 207);
            this.edtCObs.Name = "edtCObs";
            this.edtCObs.Properties.IsFloatValue = false;
            this.edtCObs.Properties.Mask.EditMask = "N00";
            this.edtCObs.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCObs.Size = new System.Drawing.Size(47, 20);
            this.edtCObs.StyleController = this.styleController;
            this.edtCObs.TabIndex = 58;
            // 
            // edtCAno
            // 
            this.edtCAno.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCAno.Location = new System.Drawing.Point(297, 181);
            this.edtCAno.Name = "edtCAno";
            this.edtCAno.Properties.IsFloatValue = false;
            this.edtCAno.Properties.Mask.EditMask = "N00";
            this.edtCAno.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCAno.Size = new System.Drawing.Size(47, 20);
            this.edtCAno.StyleController = this.styleController;
            this.edtCAno.TabIndex = 49;
            // 
            // edtCMes
            // 
            this.edtCMes.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCMes.Location = new System.Drawing.Point(297, 155);
            this.edtCMes.Name = "edtCMes";
            this.edtCMes.Properties.IsFloatValue = false;
            this.edtCMes.Properties.Mask.EditMask = "N00";
            this.edtCMes.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCMes.Size = new System.Drawing.Size(47, 20);
            this.edtCMes.StyleController = this.styleController;
            this.edtCMes.TabIndex = 40;
            // 
            // edtCDia
            // 
            this.edtCDia.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCDia.Location = new System.Drawing.Point(297, 129);
            this.edtCDia.Name = "edtCDia";
            this.edtCDia.Properties.IsFloatValue = false;
            this.edtCDia.Properties.Mask.EditMask = "N00";
            this.edtCDia.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCDia.Size = new System.Drawing.Size(47, 20);
            this.edtCDia.StyleController = this.styleController;
            this.edtCDia.TabIndex = 31;
            // 
            // edtCCidade
            // 
            this.edtCCidade.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCCidade.Location = new System.Drawing.Point(297, 103);
            this.edtCCidade.Name = "edtCCidade";
            this.edtCCidade.Properties.IsFloatValue = false;
            this.edtCCidade.Properties.Mask.EditMask = "N00";
            this.edtCCidade.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCCidade.Size = new System.Drawing.Size(47, 20);
            this.edtCCidade.StyleController = this.styleController;
            this.edtCCidade.TabIndex = 22;
            // 
            // edtCControle
            // 
            this.edtCControle.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCControle.Location = new System.Drawing.Point(297, 77);
            this.edtCControle.Name = "edtCControle";
            this.edtCControle.Properties.IsFloatValue = false;
            this.edtCControle.Properties.Mask.EditMask = "N00";
            this.edtCControle.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCControle.Size = new System.Drawing.Size(47, 20);
            this.edtCControle.StyleController = this.styleController;
            this.edtCControle.TabIndex = 13;
            // 
            // lblCColuna2
            // 
            this.lblCColuna2.Location = new System.Drawing.Point(297, 45);
            this.lblCColuna2.Name = "lblCColuna2";
            this.lblCColuna2.Size = new System.Drawing.Size(33, 13);
            this.lblCColuna2.TabIndex = 5;
            this.lblCColuna2.Text = "Coluna";
            // 
            // lblCLinha2
            // 
            this.lblCLinha2.Location = new System.Drawing.Point(242, 45);
            this.lblCLinha2.Name = "lblCLinha2";
            this.lblCLinha2.Size = new System.Drawing.Size(25, 13);
            this.lblCLinha2.TabIndex = 4;
            this.lblCLinha2.Text = "Linha";
            // 
            // edtLObs2
            // 
            this.edtLObs2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLObs2.Location = new System.Drawing.Point(242, 233);
            this.edtLObs2.Name = "edtLObs2";
            this.edtLObs2.Properties.IsFloatValue = false;
            this.edtLObs2.Properties.Mask.EditMask = "N00";
            this.edtLObs2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLObs2.Size = new System.Drawing.Size(47, 20);
            this.edtLObs2.StyleController = this.styleController;
            this.edtLObs2.TabIndex = 66;
            // 
            // edtLObs
            // 
            this.edtLObs.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLObs.Location = new System.Drawing.Point(242, 207);
            this.edtLObs.Name = "edtLObs";
            this.edtLObs.Properties.IsFloatValue = false;
            this.edtLObs.Properties.Mask.EditMask = "N00";
            this.edtLObs.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLObs.Size = new System.Drawing.Size(47, 20);
            this.edtLObs.StyleController = this.styleController;
            this.edtLObs.TabIndex = 57;
            // 
            // edtLAno
            // 
            this.edtLAno.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLAno.Location = new System.Drawing.Point(242, 181);
            this.edtLAno.Name = "edtLAno";
            this.edtLAno.Properties.IsFloatValue = false;
            this.edtLAno.Properties.Mask.EditMask = "N00";
            this.edtLAno.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLAno.Size = new System.Drawing.Size(47, 20);
            this.edtLAno.StyleController = this.styleController;
            this.edtLAno.TabIndex = 48;
            // 
            // edtLMes
            // 
            this.edtLMes.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLMes.Location = new System.Drawing.Point(242, 155);
            this.edtLMes.Name = "edtLMes";
            this.edtLMes.Properties.IsFloatValue = false;
            this.edtLMes.Properties.Mask.EditMask = "N00";
            this.edtLMes.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLMes.Size = new System.Drawing.Size(47, 20);
            this.edtLMes.StyleController = this.styleController;
            this.edtLMes.TabIndex = 39;
            // 
            // edtLDia
            // 
            this.edtLDia.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLDia.Location = new System.Drawing.Point(242, 129);
            this.edtLDia.Name = "edtLDia";
            this.edtLDia.Properties.IsFloatValue = false;
            this.edtLDia.Properties.Mask.EditMask = "N00";
            this.edtLDia.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLDia.Size = new System.Drawing.Size(47, 20);
            this.edtLDia.StyleController = this.styleController;
            this.edtLDia.TabIndex = 30;
            // 
            // edtLCidade
            // 
            this.edtLCidade.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLCidade.Location = new System.Drawing.Point(242, 103);
            this.edtLCidade.Name = "edtLCidade";
            this.edtLCidade.Properties.IsFloatValue = false;
            this.edtLCidade.Properties.Mask.EditMask = "N00";
            this.edtLCidade.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLCidade.Size = new System.Drawing.Size(47, 20);
            this.edtLCidade.StyleController = this.styleController;
            this.edtLCidade.TabIndex = 21;
            // 
            // edtLControle
            // 
            this.edtLControle.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLControle.Location = new System.Drawing.Point(242, 77);
            this.edtLControle.Name = "edtLControle";
            this.edtLControle.Properties.IsFloatValue = false;
            this.edtLControle.Properties.Mask.EditMask = "N00";
            this.edtLControle.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLControle.Size = new System.Drawing.Size(47, 20);
            this.edtLControle.StyleController = this.styleController;
            this.edtLControle.TabIndex = 12;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(188, 237);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 13);
            this.labelControl19.TabIndex = 65;
            this.labelControl19.Text = "Obs. 2  :";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(188, 211);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(33, 13);
            this.labelControl18.TabIndex = 56;
            this.labelControl18.Text = "Obs.  :";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(188, 185);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(29, 13);
            this.labelControl17.TabIndex = 47;
            this.labelControl17.Text = "Ano  :";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(188, 159);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(29, 13);
            this.labelControl16.TabIndex = 38;
            this.labelControl16.Text = "Mês  :";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(188, 133);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(22, 13);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "Dia :";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(188, 107);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "Cidade :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(188, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "Controle :";
            // 
            // lblCCampo2
            // 
            this.lblCCampo2.Location = new System.Drawing.Point(188, 45);
            this.lblCCampo2.Name = "lblCCampo2";
            this.lblCCampo2.Size = new System.Drawing.Size(36, 13);
            this.lblCCampo2.TabIndex = 3;
            this.lblCCampo2.Text = " Campo";
            // 
            // edtCNCheque
            // 
            this.edtCNCheque.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCNCheque.Location = new System.Drawing.Point(126, 232);
            this.edtCNCheque.Name = "edtCNCheque";
            this.edtCNCheque.Properties.IsFloatValue = false;
            this.edtCNCheque.Properties.Mask.EditMask = "N00";
            this.edtCNCheque.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCNCheque.Size = new System.Drawing.Size(47, 20);
            this.edtCNCheque.StyleController = this.styleController;
            this.edtCNCheque.TabIndex = 64;
            // 
            // edtCPortador
            // 
            this.edtCPortador.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCPortador.Location = new System.Drawing.Point(126, 206);
            this.edtCPortador.Name = "edtCPortador";
            this.edtCPortador.Properties.IsFloatValue = false;
            this.edtCPortador.Properties.Mask.EditMask = "N00";
            this.edtCPortador.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCPortador.Size = new System.Drawing.Size(47, 20);
            this.edtCPortador.StyleController = this.styleController;
            this.edtCPortador.TabIndex = 55;
            // 
            // edtCPessoa
            // 
            this.edtCPessoa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCPessoa.Location = new System.Drawing.Point(126, 181);
            this.edtCPessoa.Name = "edtCPessoa";
            this.edtCPessoa.Properties.IsFloatValue = false;
            this.edtCPessoa.Properties.Mask.EditMask = "N00";
            this.edtCPessoa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCPessoa.Size = new System.Drawing.Size(47, 20);
            this.edtCPessoa.StyleController = this.styleController;
            this.edtCPessoa.TabIndex = 46;
            // 
            // edtCExtenso2
            // 
            this.edtCExtenso2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCExtenso2.Location = new System.Drawing.Point(126, 155);
            this.edtCExtenso2.Name = "edtCExtenso2";
            this.edtCExtenso2.Properties.IsFloatValue = false;
            this.edtCExtenso2.Properties.Mask.EditMask = "N00";
            this.edtCExtenso2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCExtenso2.Size = new System.Drawing.Size(47, 20);
            this.edtCExtenso2.StyleController = this.styleController;
            this.edtCExtenso2.TabIndex = 37;
            // 
            // edtCExtenso
            // 
            this.edtCExtenso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCExtenso.Location = new System.Drawing.Point(126, 129);
            this.edtCExtenso.Name = "edtCExtenso";
            this.edtCExtenso.Properties.IsFloatValue = false;
            this.edtCExtenso.Properties.Mask.EditMask = "N00";
            this.edtCExtenso.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCExtenso.Size = new System.Drawing.Size(47, 20);
            this.edtCExtenso.StyleController = this.styleController;
            this.edtCExtenso.TabIndex = 28;
            // 
            // edtCValor
            // 
            this.edtCValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCValor.Location = new System.Drawing.Point(126, 103);
            this.edtCValor.Name = "edtCValor";
            this.edtCValor.Properties.IsFloatValue = false;
            this.edtCValor.Properties.Mask.EditMask = "N00";
            this.edtCValor.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCValor.Size = new System.Drawing.Size(47, 20);
            this.edtCValor.StyleController = this.styleController;
            this.edtCValor.TabIndex = 19;
            // 
            // lblCColuna1
            // 
            this.lblCColuna1.Location = new System.Drawing.Point(126, 45);
            this.lblCColuna1.Name = "lblCColuna1";
            this.lblCColuna1.Size = new System.Drawing.Size(33, 13);
            this.lblCColuna1.TabIndex = 2;
            this.lblCColuna1.Text = "Coluna";
            // 
            // edtLNCheque
            // 
            this.edtLNCheque.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLNCheque.Location = new System.Drawing.Point(73, 232);
            this.edtLNCheque.Name = "edtLNCheque";
            this.edtLNCheque.Properties.IsFloatValue = false;
            this.edtLNCheque.Properties.Mask.EditMask = "N00";
            this.edtLNCheque.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLNCheque.Size = new System.Drawing.Size(47, 20);
            this.edtLNCheque.StyleController = this.styleController;
            this.edtLNCheque.TabIndex = 63;
            // 
            // edtLPortador
            // 
            this.edtLPortador.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLPortador.Location = new System.Drawing.Point(73, 206);
            this.edtLPortador.Name = "edtLPortador";
            this.edtLPortador.Properties.IsFloatValue = false;
            this.edtLPortador.Properties.Mask.EditMask = "N00";
            this.edtLPortador.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLPortador.Size = new System.Drawing.Size(47, 20);
            this.edtLPortador.StyleController = this.styleController;
            this.edtLPortador.TabIndex = 54;
            // 
            // edtLPessoa
            // 
            this.edtLPessoa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLPessoa.Location = new System.Drawing.Point(73, 180);
            this.edtLPessoa.Name = "edtLPessoa";
            this.edtLPessoa.Properties.IsFloatValue = false;
            this.edtLPessoa.Properties.Mask.EditMask = "N00";
            this.edtLPessoa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLPessoa.Size = new System.Drawing.Size(47, 20);
            this.edtLPessoa.StyleController = this.styleController;
            this.edtLPessoa.TabIndex = 45;
            // 
            // edtLExtenso2
            // 
            this.edtLExtenso2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLExtenso2.Location = new System.Drawing.Point(73, 154);
            this.edtLExtenso2.Name = "edtLExtenso2";
            this.edtLExtenso2.Properties.IsFloatValue = false;
            this.edtLExtenso2.Properties.Mask.EditMask = "N00";
            this.edtLExtenso2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLExtenso2.Size = new System.Drawing.Size(47, 20);
            this.edtLExtenso2.StyleController = this.styleController;
            this.edtLExtenso2.TabIndex = 36;
            // 
            // edtLExtenso
            // 
            this.edtLExtenso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLExtenso.Location = new System.Drawing.Point(73, 128);
            this.edtLExtenso.Name = "edtLExtenso";
            this.edtLExtenso.Properties.IsFloatValue = false;
            this.edtLExtenso.Properties.Mask.EditMask = "N00";
            this.edtLExtenso.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLExtenso.Size = new System.Drawing.Size(47, 20);
            this.edtLExtenso.StyleController = this.styleController;
            this.edtLExtenso.TabIndex = 27;
            // 
            // edtLValor
            // 
            this.edtLValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtLValor.Location = new System.Drawing.Point(73, 102);
            this.edtLValor.Name = "edtLValor";
            this.edtLValor.Properties.IsFloatValue = false;
            this.edtLValor.Properties.Mask.EditMask = "N00";
            this.edtLValor.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtLValor.Size = new System.Drawing.Size(47, 20);
            this.edtLValor.StyleController = this.styleController;
            this.edtLValor.TabIndex = 18;
            // 
            // edtCLinha
            // 
            this.edtCLinha.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCLinha.Location = new System.Drawing.Point(73, 76);
            this.edtCLinha.Name = "edtCLinha";
            this.edtCLinha.Properties.IsFloatValue = false;
            this.edtCLinha.Properties.Mask.EditMask = "N00";
            this.edtCLinha.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCLinha.Size = new System.Drawing.Size(47, 20);
            this.edtCLinha.StyleController = this.styleController;
            this.edtCLinha.TabIndex = 10;
            // 
            // lblClinha1
            // 
            this.lblClinha1.Location = new System.Drawing.Point(73, 45);
            this.lblClinha1.Name = "lblClinha1";
            this.lblClinha1.Size = new System.Drawing.Size(25, 13);
            this.lblClinha1.TabIndex = 1;
            this.lblClinha1.Text = "Linha";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 236);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(59, 13);
            this.labelControl9.TabIndex = 62;
            this.labelControl9.Text = "Nº Cheque :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 210);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "Portador : ";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "Pessoa : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Text = "Extenso 2 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 132);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Extenso :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Valor : ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Nº Linha";
            // 
            // lblCCampo1
            // 
            this.lblCCampo1.Location = new System.Drawing.Point(11, 45);
            this.lblCCampo1.Name = "lblCCampo1";
            this.lblCCampo1.Size = new System.Drawing.Size(36, 13);
            this.lblCCampo1.TabIndex = 0;
            this.lblCCampo1.Text = " Campo";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(188, 11);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 30;
            this.edtDescricao.Size = new System.Drawing.Size(339, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(126, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descrição : ";
            // 
            // lblCod
            // 
            this.lblCod.Location = new System.Drawing.Point(11, 15);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(43, 13);
            this.lblCod.TabIndex = 0;
            this.lblCod.Text = "Código : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(60, 11);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(60, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Controls.Add(this.grpDoc);
            this.tabDetalhes.Controls.Add(this.chkExpandido);
            this.tabDetalhes.Controls.Add(this.chkNegrito);
            this.tabDetalhes.Controls.Add(this.edtAAssinatura);
            this.tabDetalhes.Controls.Add(this.lblAAssinat);
            this.tabDetalhes.Controls.Add(this.grpAssinatura);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.Size = new System.Drawing.Size(664, 475);
            this.tabDetalhes.Text = "Detalhes";
            // 
            // grpDoc
            // 
            this.grpDoc.Controls.Add(this.edtDocLinha4);
            this.grpDoc.Controls.Add(this.edtDocLinha3);
            this.grpDoc.Controls.Add(this.edtDocLinha2);
            this.grpDoc.Controls.Add(this.edtDocLinha1);
            this.grpDoc.Controls.Add(this.lblDocLinha);
            this.grpDoc.Controls.Add(this.edtDocCol4);
            this.grpDoc.Controls.Add(this.edtDocCol3);
            this.grpDoc.Controls.Add(this.edtDocCol2);
            this.grpDoc.Controls.Add(this.edtDocCol1);
            this.grpDoc.Controls.Add(this.lblDocColuna);
            this.grpDoc.Controls.Add(this.chkUltrapassarTam);
            this.grpDoc.Controls.Add(this.edtDocLinhaInicial);
            this.grpDoc.Controls.Add(this.lblDocLinhaIni);
            this.grpDoc.Location = new System.Drawing.Point(11, 164);
            this.grpDoc.Name = "grpDoc";
            this.grpDoc.Size = new System.Drawing.Size(646, 217);
            this.grpDoc.TabIndex = 4;
            this.grpDoc.Text = "Documentos";
            // 
            // edtDocLinha4
            // 
            this.edtDocLinha4.Location = new System.Drawing.Point(76, 173);
            this.edtDocLinha4.Name = "edtDocLinha4";
            this.edtDocLinha4.Size = new System.Drawing.Size(565, 20);
            this.edtDocLinha4.StyleController = this.styleController;
            this.edtDocLinha4.TabIndex = 12;
            // 
            // edtDocLinha3
            // 
            this.edtDocLinha3.Location = new System.Drawing.Point(76, 147);
            this.edtDocLinha3.Name = "edtDocLinha3";
            this.edtDocLinha3.Size = new System.Drawing.Size(565, 20);
            this.edtDocLinha3.StyleController = this.styleController;
            this.edtDocLinha3.TabIndex = 10;
            // 
            // edtDocLinha2
            // 
            this.edtDocLinha2.Location = new System.Drawing.Point(76, 121);
            this.edtDocLinha2.Name = "edtDocLinha2";
            this.edtDocLinha2.Size = new System.Drawing.Size(565, 20);
            this.edtDocLinha2.StyleController = this.styleController;
            this.edtDocLinha2.TabIndex = 8;
            // 
            // edtDocLinha1
            // 
            this.edtDocLinha1.Location = new System.Drawing.Point(76, 95);
            this.edtDocLinha1.Name = "edtDocLinha1";
            this.edtDocLinha1.Size = new System.Drawing.Size(565, 20);
            this.edtDocLinha1.StyleController = this.styleController;
            this.edtDocLinha1.TabIndex = 6;
            // 
            // lblDocLinha
            // 
            this.lblDocLinha.Location = new System.Drawing.Point(76, 66);
            this.lblDocLinha.Name = "lblDocLinha";
            this.lblDocLinha.Size = new System.Drawing.Size(88, 13);
            this.lblDocLinha.TabIndex = 4;
            this.lblDocLinha.Text = "Linha de Comando";
            // 
            // edtDocCol4
            // 
            this.edtDocCol4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDocCol4.Location = new System.Drawing.Point(13, 173);
            this.edtDocCol4.Name = "edtDocCol4";
            this.edtDocCol4.Properties.IsFloatValue = false;
            this.edtDocCol4.Properties.Mask.EditMask = "N00";
            this.edtDocCol4.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtDocCol4.Size = new System.Drawing.Size(47, 20);
            this.edtDocCol4.StyleController = this.styleController;
            this.edtDocCol4.TabIndex = 11;
            // 
            // edtDocCol3
            // 
            this.edtDocCol3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDocCol3.Location = new System.Drawing.Point(13, 147);
            this.edtDocCol3.Name = "edtDocCol3";
            this.edtDocCol3.Properties.IsFloatValue = false;
            this.edtDocCol3.Properties.Mask.EditMask = "N00";
            this.edtDocCol3.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtDocCol3.Size = new System.Drawing.Size(47, 20);
            this.edtDocCol3.StyleController = this.styleController;
            this.edtDocCol3.TabIndex = 9;
            // 
            // edtDocCol2
            // 
            this.edtDocCol2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDocCol2.Location = new System.Drawing.Point(13, 121);
            this.edtDocCol2.Name = "edtDocCol2";
            this.edtDocCol2.Properties.IsFloatValue = false;
            this.edtDocCol2.Properties.Mask.EditMask = "N00";
            this.edtDocCol2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtDocCol2.Size = new System.Drawing.Size(47, 20);
            this.edtDocCol2.StyleController = this.styleController;
            this.edtDocCol2.TabIndex = 7;
            // 
            // edtDocCol1
            // 
            this.edtDocCol1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDocCol1.Location = new System.Drawing.Point(13, 95);
            this.edtDocCol1.Name = "edtDocCol1";
            this.edtDocCol1.Properties.IsFloatValue = false;
            this.edtDocCol1.Properties.Mask.EditMask = "N00";
            this.edtDocCol1.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtDocCol1.Size = new System.Drawing.Size(47, 20);
            this.edtDocCol1.StyleController = this.styleController;
            this.edtDocCol1.TabIndex = 5;
            // 
            // lblDocColuna
            // 
            this.lblDocColuna.Location = new System.Drawing.Point(13, 66);
            this.lblDocColuna.Name = "lblDocColuna";
            this.lblDocColuna.Size = new System.Drawing.Size(33, 13);
            this.lblDocColuna.TabIndex = 3;
            this.lblDocColuna.Text = "Coluna";
            // 
            // chkUltrapassarTam
            // 
            this.chkUltrapassarTam.Location = new System.Drawing.Point(239, 33);
            this.chkUltrapassarTam.Name = "chkUltrapassarTam";
            this.chkUltrapassarTam.Properties.Caption = "Ultrapassar o tamanho da página";
            this.chkUltrapassarTam.Size = new System.Drawing.Size(184, 19);
            this.chkUltrapassarTam.TabIndex = 2;
            // 
            // edtDocLinhaInicial
            // 
            this.edtDocLinhaInicial.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDocLinhaInicial.Location = new System.Drawing.Point(76, 32);
            this.edtDocLinhaInicial.Name = "edtDocLinhaInicial";
            this.edtDocLinhaInicial.Properties.IsFloatValue = false;
            this.edtDocLinhaInicial.Properties.Mask.EditMask = "N00";
            this.edtDocLinhaInicial.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtDocLinhaInicial.Size = new System.Drawing.Size(47, 20);
            this.edtDocLinhaInicial.StyleController = this.styleController;
            this.edtDocLinhaInicial.TabIndex = 1;
            // 
            // lblDocLinhaIni
            // 
            this.lblDocLinhaIni.Location = new System.Drawing.Point(5, 36);
            this.lblDocLinhaIni.Name = "lblDocLinhaIni";
            this.lblDocLinhaIni.Size = new System.Drawing.Size(65, 13);
            this.lblDocLinhaIni.TabIndex = 0;
            this.lblDocLinhaIni.Text = "Linha Inicial : ";
            // 
            // chkExpandido
            // 
            this.chkExpandido.Location = new System.Drawing.Point(331, 126);
            this.chkExpandido.Name = "chkExpandido";
            this.chkExpandido.Properties.Caption = "Expandido";
            this.chkExpandido.Size = new System.Drawing.Size(75, 19);
            this.chkExpandido.TabIndex = 3;
            // 
            // chkNegrito
            // 
            this.chkNegrito.Location = new System.Drawing.Point(250, 126);
            this.chkNegrito.Name = "chkNegrito";
            this.chkNegrito.Properties.Caption = "Negrito";
            this.chkNegrito.Size = new System.Drawing.Size(75, 19);
            this.chkNegrito.TabIndex = 2;
            // 
            // edtAAssinatura
            // 
            this.edtAAssinatura.Location = new System.Drawing.Point(252, 101);
            this.edtAAssinatura.Name = "edtAAssinatura";
            this.edtAAssinatura.Size = new System.Drawing.Size(405, 20);
            this.edtAAssinatura.StyleController = this.styleController;
            this.edtAAssinatura.TabIndex = 1;
            // 
            // lblAAssinat
            // 
            this.lblAAssinat.Location = new System.Drawing.Point(203, 104);
            this.lblAAssinat.Name = "lblAAssinat";
            this.lblAAssinat.Size = new System.Drawing.Size(43, 13);
            this.lblAAssinat.TabIndex = 0;
            this.lblAAssinat.Text = "Assinat.:";
            // 
            // grpAssinatura
            // 
            this.grpAssinatura.Controls.Add(this.edtAssinat);
            this.grpAssinatura.Controls.Add(this.edtRespTratCol);
            this.grpAssinatura.Controls.Add(this.edtResACol);
            this.grpAssinatura.Controls.Add(this.lblACol);
            this.grpAssinatura.Controls.Add(this.edtRespALinha);
            this.grpAssinatura.Controls.Add(this.lblALinha);
            this.grpAssinatura.Controls.Add(this.lblAssinat);
            this.grpAssinatura.Controls.Add(this.lblARespTrat);
            this.grpAssinatura.Controls.Add(this.lblAResp);
            this.grpAssinatura.Controls.Add(this.lblACampo);
            this.grpAssinatura.Location = new System.Drawing.Point(11, 5);
            this.grpAssinatura.Name = "grpAssinatura";
            this.grpAssinatura.Size = new System.Drawing.Size(186, 153);
            this.grpAssinatura.TabIndex = 0;
            this.grpAssinatura.Text = "Assinaturas";
            // 
            // edtAssinat
            // 
            this.edtAssinat.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtAssinat.Location = new System.Drawing.Point(127, 121);
            this.edtAssinat.Name = "edtAssinat";
            this.edtAssinat.Properties.IsFloatValue = false;
            this.edtAssinat.Properties.Mask.EditMask = "N00";
            this.edtAssinat.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtAssinat.Size = new System.Drawing.Size(47, 20);
            this.edtAssinat.StyleController = this.styleController;
            this.edtAssinat.TabIndex = 9;
            // 
            // edtRespTratCol
            // 
            this.edtRespTratCol.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtRespTratCol.Location = new System.Drawing.Point(127, 95);
            this.edtRespTratCol.Name = "edtRespTratCol";
            this.edtRespTratCol.Properties.IsFloatValue = false;
            this.edtRespTratCol.Properties.Mask.EditMask = "N00";
            this.edtRespTratCol.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtRespTratCol.Size = new System.Drawing.Size(47, 20);
            this.edtRespTratCol.StyleController = this.styleController;
            this.edtRespTratCol.TabIndex = 7;
            // 
            // edtResACol
            // 
            this.edtResACol.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtResACol.Location = new System.Drawing.Point(127, 69);
            this.edtResACol.Name = "edtResACol";
            this.edtResACol.Properties.IsFloatValue = false;
            this.edtResACol.Properties.Mask.EditMask = "N00";
            this.edtResACol.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtResACol.Size = new System.Drawing.Size(47, 20);
            this.edtResACol.StyleController = this.styleController;
            this.edtResACol.TabIndex = 5;
            // 
            // lblACol
            // 
            this.lblACol.Location = new System.Drawing.Point(127, 35);
            this.lblACol.Name = "lblACol";
            this.lblACol.Size = new System.Drawing.Size(33, 13);
            this.lblACol.TabIndex = 2;
            this.lblACol.Text = "Coluna";
            // 
            // edtRespALinha
            // 
            this.edtRespALinha.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtRespALinha.Location = new System.Drawing.Point(72, 69);
            this.edtRespALinha.Name = "edtRespALinha";
            this.edtRespALinha.Properties.IsFloatValue = false;
            this.edtRespALinha.Properties.Mask.EditMask = "N00";
            this.edtRespALinha.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtRespALinha.Size = new System.Drawing.Size(47, 20);
            this.edtRespALinha.StyleController = this.styleController;
            this.edtRespALinha.TabIndex = 4;
            // 
            // lblALinha
            // 
            this.lblALinha.Location = new System.Drawing.Point(72, 35);
            this.lblALinha.Name = "lblALinha";
            this.lblALinha.Size = new System.Drawing.Size(25, 13);
            this.lblALinha.TabIndex = 1;
            this.lblALinha.Text = "Linha";
            // 
            // lblAssinat
            // 
            this.lblAssinat.Location = new System.Drawing.Point(5, 125);
            this.lblAssinat.Name = "lblAssinat";
            this.lblAssinat.Size = new System.Drawing.Size(43, 13);
            this.lblAssinat.TabIndex = 8;
            this.lblAssinat.Text = "Assinat.:";
            // 
            // lblARespTrat
            // 
            this.lblARespTrat.Location = new System.Drawing.Point(5, 99);
            this.lblARespTrat.Name = "lblARespTrat";
            this.lblARespTrat.Size = new System.Drawing.Size(55, 13);
            this.lblARespTrat.TabIndex = 6;
            this.lblARespTrat.Text = "Resp Trat.:";
            // 
            // lblAResp
            // 
            this.lblAResp.Location = new System.Drawing.Point(5, 72);
            this.lblAResp.Name = "lblAResp";
            this.lblAResp.Size = new System.Drawing.Size(52, 13);
            this.lblAResp.TabIndex = 3;
            this.lblAResp.Text = "Respons. :";
            // 
            // lblACampo
            // 
            this.lblACampo.Location = new System.Drawing.Point(5, 35);
            this.lblACampo.Name = "lblACampo";
            this.lblACampo.Size = new System.Drawing.Size(33, 13);
            this.lblACampo.TabIndex = 0;
            this.lblACampo.Text = "Campo";
            // 
            // FormManFmtCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(670, 568);
            this.Controls.Add(this.tabPrincipal);
            this.Name = "FormManFormatoCheque";
            this.Text = "Modelo de Cheque";
            this.Shown += new System.EventHandler(this.FormManFormatoCheque_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.tabPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabCheque.ResumeLayout(false);
            this.tabCheque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTexto1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLTexto1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCObs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLObs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCNCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCExtenso2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCExtenso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLNCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLExtenso2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLExtenso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoc)).EndInit();
            this.grpDoc.ResumeLayout(false);
            this.grpDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinha1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocCol1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltrapassarTam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocLinhaInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpandido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegrito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAAssinatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAssinatura)).EndInit();
            this.grpAssinatura.ResumeLayout(false);
            this.grpAssinatura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAssinat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespTratCol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResACol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespALinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFmtCheque)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabCheque;
        private DevExpress.XtraTab.XtraTabPage tabDetalhes;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCod;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery galleryControlGallery1;
        private DevExpress.XtraEditors.LabelControl lblClinha1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCCampo1;
        private DevExpress.XtraEditors.SpinEdit edtLTexto6;
        private DevExpress.XtraEditors.SpinEdit edtLTexto5;
        private DevExpress.XtraEditors.SpinEdit edtLTexto4;
        private DevExpress.XtraEditors.SpinEdit edtLTexto3;
        private DevExpress.XtraEditors.SpinEdit edtLTexto2;
        private DevExpress.XtraEditors.SpinEdit edtLTexto1;
        private DevExpress.XtraEditors.LabelControl lblCLinha3;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblCCampo3;
        private DevExpress.XtraEditors.SpinEdit edtCObs2;
        private DevExpress.XtraEditors.SpinEdit edtCObs;
        private DevExpress.XtraEditors.SpinEdit edtCAno;
        private DevExpress.XtraEditors.SpinEdit edtCMes;
        private DevExpress.XtraEditors.SpinEdit edtCDia;
        private DevExpress.XtraEditors.SpinEdit edtCCidade;
        private DevExpress.XtraEditors.SpinEdit edtCControle;
        private DevExpress.XtraEditors.LabelControl lblCColuna2;
        private DevExpress.XtraEditors.LabelControl lblCLinha2;
        private DevExpress.XtraEditors.SpinEdit edtLObs2;
        private DevExpress.XtraEditors.SpinEdit edtLObs;
        private DevExpress.XtraEditors.SpinEdit edtLAno;
        private DevExpress.XtraEditors.SpinEdit edtLMes;
        private DevExpress.XtraEditors.SpinEdit edtLDia;
        private DevExpress.XtraEditors.SpinEdit edtLCidade;
        private DevExpress.XtraEditors.SpinEdit edtLControle;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblCCampo2;
        private DevExpress.XtraEditors.SpinEdit edtCNCheque;
        private DevExpress.XtraEditors.SpinEdit edtCPortador;
        private DevExpress.XtraEditors.SpinEdit edtCPessoa;
        private DevExpress.XtraEditors.SpinEdit edtCExtenso2;
        private DevExpress.XtraEditors.SpinEdit edtCExtenso;
        private DevExpress.XtraEditors.SpinEdit edtCValor;
        private DevExpress.XtraEditors.LabelControl lblCColuna1;
        private DevExpress.XtraEditors.SpinEdit edtLNCheque;
        private DevExpress.XtraEditors.SpinEdit edtLPortador;
        private DevExpress.XtraEditors.SpinEdit edtLPessoa;
        private DevExpress.XtraEditors.SpinEdit edtLExtenso2;
        private DevExpress.XtraEditors.SpinEdit edtLExtenso;
        private DevExpress.XtraEditors.SpinEdit edtLValor;
        private DevExpress.XtraEditors.SpinEdit edtCLinha;
        private DevExpress.XtraEditors.SpinEdit edtCTexto6;
        private DevExpress.XtraEditors.SpinEdit edtCTexto5;
        private DevExpress.XtraEditors.SpinEdit edtCTexto4;
        private DevExpress.XtraEditors.SpinEdit edtCTexto3;
        private DevExpress.XtraEditors.SpinEdit edtCTexto2;
        private DevExpress.XtraEditors.SpinEdit edtCTexto1;
        private DevExpress.XtraEditors.LabelControl lblCColuna3;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.SpinEdit edtAno;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit edtTexto4;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.SpinEdit edtVias;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit edtTexto3;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit edtTexto2;
        private DevExpress.XtraEditors.TextEdit edtTexto1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit edtObs2;
        private DevExpress.XtraEditors.TextEdit edtObs;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit edtCidade;
        private DevExpress.XtraEditors.TextEdit edtTexto6;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit edtTexto5;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit chkExpandido;
        private DevExpress.XtraEditors.CheckEdit chkNegrito;
        private DevExpress.XtraEditors.TextEdit edtAAssinatura;
        private DevExpress.XtraEditors.LabelControl lblAAssinat;
        private DevExpress.XtraEditors.GroupControl grpAssinatura;
        private DevExpress.XtraEditors.SpinEdit edtAssinat;
        private DevExpress.XtraEditors.SpinEdit edtRespTratCol;
        private DevExpress.XtraEditors.SpinEdit edtResACol;
        private DevExpress.XtraEditors.LabelControl lblACol;
        private DevExpress.XtraEditors.SpinEdit edtRespALinha;
        private DevExpress.XtraEditors.LabelControl lblALinha;
        private DevExpress.XtraEditors.LabelControl lblAssinat;
        private DevExpress.XtraEditors.LabelControl lblARespTrat;
        private DevExpress.XtraEditors.LabelControl lblAResp;
        private DevExpress.XtraEditors.LabelControl lblACampo;
        private DevExpress.XtraEditors.GroupControl grpDoc;
        private DevExpress.XtraEditors.TextEdit edtDocLinha4;
        private DevExpress.XtraEditors.TextEdit edtDocLinha3;
        private DevExpress.XtraEditors.TextEdit edtDocLinha2;
        private DevExpress.XtraEditors.TextEdit edtDocLinha1;
        private DevExpress.XtraEditors.LabelControl lblDocLinha;
        private DevExpress.XtraEditors.SpinEdit edtDocCol4;
        private DevExpress.XtraEditors.SpinEdit edtDocCol3;
        private DevExpress.XtraEditors.SpinEdit edtDocCol2;
        private DevExpress.XtraEditors.SpinEdit edtDocCol1;
        private DevExpress.XtraEditors.LabelControl lblDocColuna;
        private DevExpress.XtraEditors.CheckEdit chkUltrapassarTam;
        private DevExpress.XtraEditors.SpinEdit edtDocLinhaInicial;
        private DevExpress.XtraEditors.LabelControl lblDocLinhaIni;
        private System.Windows.Forms.BindingSource bsFmtCheque;
    }
}
