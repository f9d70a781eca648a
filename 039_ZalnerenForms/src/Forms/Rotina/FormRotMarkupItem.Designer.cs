namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotMarkupItem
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotMarkupItem));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtPrecoCusto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorPisCofins = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblPisConfis = new DevExpress.XtraEditors.LabelControl();
            this.edtPercPISConfins = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblValorICMSRetido = new DevExpress.XtraEditors.LabelControl();
            this.edtValorICMSRetido = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercICMSRetido = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtPrecoUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrecoEmbalagem = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdEmbalagem = new DevExpress.XtraEditors.SpinEdit();
            this.edtPrecoEmbalagem = new DevExpress.XtraEditors.SpinEdit();
            this.lblQTDEmbalagem = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecoUnitario = new DevExpress.XtraEditors.LabelControl();
            this.lblValorVenda = new DevExpress.XtraEditors.LabelControl();
            this.edtPrecoVenda = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrecoCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblValorMargem = new DevExpress.XtraEditors.LabelControl();
            this.edtMargem = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorCustosAdicionais = new DevExpress.XtraEditors.LabelControl();
            this.edtValorCustosAdicionais = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercCustosAdicionais = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFinanceiro = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFinanceiro = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercFinanceiro = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFrete = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercFrete = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorIPI = new DevExpress.XtraEditors.LabelControl();
            this.edtValorIPI = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercIPI = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorICMSCompra = new DevExpress.XtraEditors.LabelControl();
            this.edtValorICMSCompra = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercICMSCompra = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.txtValorAnterior = new DevExpress.XtraEditors.TextEdit();
            this.lblVendaValor = new DevExpress.XtraEditors.LabelControl();
            this.txtCustoAnterior = new DevExpress.XtraEditors.TextEdit();
            this.lblCustoAnterior = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoItem = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoItem = new DevExpress.XtraEditors.LabelControl();
            this.bsImpostos = new System.Windows.Forms.BindingSource(this.components);
            this.ckdDivideIcms = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDividePisCofins = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDivideIPI = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDivideFrete = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDivideIcmsRetido = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDivideFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.ckdDivideCustosAdicionais = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPisCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercPISConfins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercICMSRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdEmbalagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoEmbalagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMargem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCustosAdicionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercCustosAdicionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercICMSCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustoAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDividePisCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIcmsRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideCustosAdicionais.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnImprimir);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 437);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(490, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImprimir.ImageOptions.SvgImage")));
            this.btnImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnImprimir.Location = new System.Drawing.Point(94, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(28, 26);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.ToolTip = "Imprimir relatório de Markup do Item";
            this.btnImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(405, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnSalvar.Location = new System.Drawing.Point(5, 5);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(89, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Executar a simulação dos impostos";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.groupControl1);
            this.pnlPrincipal.Controls.Add(this.grpFiltro);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(490, 437);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ckdDivideCustosAdicionais);
            this.groupControl1.Controls.Add(this.ckdDivideFinanceiro);
            this.groupControl1.Controls.Add(this.ckdDivideIcmsRetido);
            this.groupControl1.Controls.Add(this.ckdDivideFrete);
            this.groupControl1.Controls.Add(this.ckdDivideIPI);
            this.groupControl1.Controls.Add(this.ckdDividePisCofins);
            this.groupControl1.Controls.Add(this.ckdDivideIcms);
            this.groupControl1.Controls.Add(this.txtPrecoCusto);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.edtValorPisCofins);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.lblPisConfis);
            this.groupControl1.Controls.Add(this.edtPercPISConfins);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lblValorICMSRetido);
            this.groupControl1.Controls.Add(this.edtValorICMSRetido);
            this.groupControl1.Controls.Add(this.edtPercICMSRetido);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.lblValorVenda);
            this.groupControl1.Controls.Add(this.edtPrecoVenda);
            this.groupControl1.Controls.Add(this.lblPrecoCusto);
            this.groupControl1.Controls.Add(this.lblValorMargem);
            this.groupControl1.Controls.Add(this.edtMargem);
            this.groupControl1.Controls.Add(this.lblValorCustosAdicionais);
            this.groupControl1.Controls.Add(this.edtValorCustosAdicionais);
            this.groupControl1.Controls.Add(this.edtPercCustosAdicionais);
            this.groupControl1.Controls.Add(this.lblValorFinanceiro);
            this.groupControl1.Controls.Add(this.edtValorFinanceiro);
            this.groupControl1.Controls.Add(this.edtPercFinanceiro);
            this.groupControl1.Controls.Add(this.lblValorFrete);
            this.groupControl1.Controls.Add(this.edtValorFrete);
            this.groupControl1.Controls.Add(this.edtPercFrete);
            this.groupControl1.Controls.Add(this.lblValorIPI);
            this.groupControl1.Controls.Add(this.edtValorIPI);
            this.groupControl1.Controls.Add(this.edtPercIPI);
            this.groupControl1.Controls.Add(this.lblValorICMSCompra);
            this.groupControl1.Controls.Add(this.edtValorICMSCompra);
            this.groupControl1.Controls.Add(this.edtPercICMSCompra);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 83);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(486, 352);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Parâmetros";
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrecoCusto.Location = new System.Drawing.Point(187, 290);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPrecoCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPrecoCusto.Properties.DisplayFormat.FormatString = "N2";
            this.txtPrecoCusto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecoCusto.Properties.EditFormat.FormatString = "N2";
            this.txtPrecoCusto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecoCusto.Properties.Mask.EditMask = "N02";
            this.txtPrecoCusto.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtPrecoCusto.Properties.ReadOnly = true;
            this.txtPrecoCusto.Size = new System.Drawing.Size(90, 20);
            this.txtPrecoCusto.StyleController = this.styleController;
            this.txtPrecoCusto.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(241, 267);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "%";
            // 
            // edtValorPisCofins
            // 
            this.edtValorPisCofins.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorPisCofins.Location = new System.Drawing.Point(261, 101);
            this.edtValorPisCofins.Name = "edtValorPisCofins";
            this.edtValorPisCofins.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorPisCofins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPisCofins.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorPisCofins.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPisCofins.Properties.EditFormat.FormatString = "N2";
            this.edtValorPisCofins.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPisCofins.Properties.Mask.EditMask = "N02";
            this.edtValorPisCofins.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorPisCofins.Size = new System.Drawing.Size(90, 20);
            this.edtValorPisCofins.StyleController = this.styleController;
            this.edtValorPisCofins.TabIndex = 8;
            this.edtValorPisCofins.Leave += new System.EventHandler(this.edtValorPisCofins_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(241, 105);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(11, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "%";
            // 
            // lblPisConfis
            // 
            this.lblPisConfis.Location = new System.Drawing.Point(84, 105);
            this.lblPisConfis.Name = "lblPisConfis";
            this.lblPisConfis.Size = new System.Drawing.Size(94, 13);
            this.lblPisConfis.TabIndex = 5;
            this.lblPisConfis.Text = "Pis/Cofins Compra :";
            // 
            // edtPercPISConfins
            // 
            this.edtPercPISConfins.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercPISConfins.Location = new System.Drawing.Point(187, 102);
            this.edtPercPISConfins.Name = "edtPercPISConfins";
            this.edtPercPISConfins.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercPISConfins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercPISConfins.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercPISConfins.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercPISConfins.Properties.EditFormat.FormatString = "N2";
            this.edtPercPISConfins.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercPISConfins.Properties.Mask.EditMask = "N02";
            this.edtPercPISConfins.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercPISConfins.Size = new System.Drawing.Size(48, 20);
            this.edtPercPISConfins.StyleController = this.styleController;
            this.edtPercPISConfins.TabIndex = 6;
            this.edtPercPISConfins.Leave += new System.EventHandler(this.edtPercPISConfins_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(241, 186);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "%";
            // 
            // lblValorICMSRetido
            // 
            this.lblValorICMSRetido.Location = new System.Drawing.Point(91, 186);
            this.lblValorICMSRetido.Name = "lblValorICMSRetido";
            this.lblValorICMSRetido.Size = new System.Drawing.Size(90, 13);
            this.lblValorICMSRetido.TabIndex = 17;
            this.lblValorICMSRetido.Text = "Valor ICMS retido :";
            // 
            // edtValorICMSRetido
            // 
            this.edtValorICMSRetido.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorICMSRetido.Location = new System.Drawing.Point(261, 183);
            this.edtValorICMSRetido.Name = "edtValorICMSRetido";
            this.edtValorICMSRetido.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorICMSRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorICMSRetido.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorICMSRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSRetido.Properties.EditFormat.FormatString = "N2";
            this.edtValorICMSRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSRetido.Properties.Mask.EditMask = "N02";
            this.edtValorICMSRetido.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorICMSRetido.Size = new System.Drawing.Size(90, 20);
            this.edtValorICMSRetido.StyleController = this.styleController;
            this.edtValorICMSRetido.TabIndex = 20;
            this.edtValorICMSRetido.Leave += new System.EventHandler(this.edtValorICMSRetido_Leave);
            // 
            // edtPercICMSRetido
            // 
            this.edtPercICMSRetido.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercICMSRetido.Location = new System.Drawing.Point(187, 183);
            this.edtPercICMSRetido.Name = "edtPercICMSRetido";
            this.edtPercICMSRetido.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercICMSRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercICMSRetido.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercICMSRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercICMSRetido.Properties.EditFormat.FormatString = "N2";
            this.edtPercICMSRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercICMSRetido.Properties.Mask.EditMask = "N02";
            this.edtPercICMSRetido.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercICMSRetido.Size = new System.Drawing.Size(48, 20);
            this.edtPercICMSRetido.StyleController = this.styleController;
            this.edtPercICMSRetido.TabIndex = 18;
            this.edtPercICMSRetido.Leave += new System.EventHandler(this.edtPercICMSRetido_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(241, 242);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(11, 13);
            this.labelControl12.TabIndex = 27;
            this.labelControl12.Text = "%";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(241, 214);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(11, 13);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "%";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(241, 158);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(11, 13);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "%";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(241, 130);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(11, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "%";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(241, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(11, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "%";
            // 
            // groupControl2
            // 
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.edtPrecoUnitario);
            this.groupControl2.Controls.Add(this.lblPrecoEmbalagem);
            this.groupControl2.Controls.Add(this.edtQtdEmbalagem);
            this.groupControl2.Controls.Add(this.edtPrecoEmbalagem);
            this.groupControl2.Controls.Add(this.lblQTDEmbalagem);
            this.groupControl2.Controls.Add(this.lblPrecoUnitario);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 23);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(482, 36);
            this.groupControl2.TabIndex = 0;
            // 
            // edtPrecoUnitario
            // 
            this.edtPrecoUnitario.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPrecoUnitario.Location = new System.Drawing.Point(407, 8);
            this.edtPrecoUnitario.Name = "edtPrecoUnitario";
            this.edtPrecoUnitario.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPrecoUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPrecoUnitario.Properties.DisplayFormat.FormatString = "N2";
            this.edtPrecoUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoUnitario.Properties.EditFormat.FormatString = "N2";
            this.edtPrecoUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoUnitario.Properties.Mask.EditMask = "N02";
            this.edtPrecoUnitario.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPrecoUnitario.Size = new System.Drawing.Size(66, 20);
            this.edtPrecoUnitario.StyleController = this.styleController;
            this.edtPrecoUnitario.TabIndex = 5;
            // 
            // lblPrecoEmbalagem
            // 
            this.lblPrecoEmbalagem.Location = new System.Drawing.Point(7, 11);
            this.lblPrecoEmbalagem.Name = "lblPrecoEmbalagem";
            this.lblPrecoEmbalagem.Size = new System.Drawing.Size(91, 13);
            this.lblPrecoEmbalagem.TabIndex = 0;
            this.lblPrecoEmbalagem.Text = "Preço Embalagem :";
            // 
            // edtQtdEmbalagem
            // 
            this.edtQtdEmbalagem.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtQtdEmbalagem.Location = new System.Drawing.Point(259, 8);
            this.edtQtdEmbalagem.Name = "edtQtdEmbalagem";
            this.edtQtdEmbalagem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtQtdEmbalagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQtdEmbalagem.Properties.DisplayFormat.FormatString = "N2";
            this.edtQtdEmbalagem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdEmbalagem.Properties.EditFormat.FormatString = "N2";
            this.edtQtdEmbalagem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdEmbalagem.Properties.Mask.EditMask = "N02";
            this.edtQtdEmbalagem.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtQtdEmbalagem.Size = new System.Drawing.Size(66, 20);
            this.edtQtdEmbalagem.StyleController = this.styleController;
            this.edtQtdEmbalagem.TabIndex = 3;
            this.edtQtdEmbalagem.Leave += new System.EventHandler(this.edtQtdEmbalagem_Leave);
            // 
            // edtPrecoEmbalagem
            // 
            this.edtPrecoEmbalagem.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPrecoEmbalagem.Location = new System.Drawing.Point(101, 8);
            this.edtPrecoEmbalagem.Name = "edtPrecoEmbalagem";
            this.edtPrecoEmbalagem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPrecoEmbalagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPrecoEmbalagem.Properties.DisplayFormat.FormatString = "N2";
            this.edtPrecoEmbalagem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoEmbalagem.Properties.EditFormat.FormatString = "N2";
            this.edtPrecoEmbalagem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoEmbalagem.Properties.Mask.EditMask = "N02";
            this.edtPrecoEmbalagem.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPrecoEmbalagem.Size = new System.Drawing.Size(66, 20);
            this.edtPrecoEmbalagem.StyleController = this.styleController;
            this.edtPrecoEmbalagem.TabIndex = 1;
            this.edtPrecoEmbalagem.Leave += new System.EventHandler(this.edtPrecoEmbalagem_Leave);
            // 
            // lblQTDEmbalagem
            // 
            this.lblQTDEmbalagem.Location = new System.Drawing.Point(173, 11);
            this.lblQTDEmbalagem.Name = "lblQTDEmbalagem";
            this.lblQTDEmbalagem.Size = new System.Drawing.Size(82, 13);
            this.lblQTDEmbalagem.TabIndex = 2;
            this.lblQTDEmbalagem.Text = "Qtd Embalagem :";
            // 
            // lblPrecoUnitario
            // 
            this.lblPrecoUnitario.Location = new System.Drawing.Point(331, 11);
            this.lblPrecoUnitario.Name = "lblPrecoUnitario";
            this.lblPrecoUnitario.Size = new System.Drawing.Size(74, 13);
            this.lblPrecoUnitario.TabIndex = 4;
            this.lblPrecoUnitario.Text = "Preço Unitário :";
            // 
            // lblValorVenda
            // 
            this.lblValorVenda.Location = new System.Drawing.Point(96, 321);
            this.lblValorVenda.Name = "lblValorVenda";
            this.lblValorVenda.Size = new System.Drawing.Size(85, 13);
            this.lblValorVenda.TabIndex = 34;
            this.lblValorVenda.Text = "Preço de Venda  :";
            // 
            // edtPrecoVenda
            // 
            this.edtPrecoVenda.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPrecoVenda.Location = new System.Drawing.Point(187, 318);
            this.edtPrecoVenda.Name = "edtPrecoVenda";
            this.edtPrecoVenda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPrecoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPrecoVenda.Properties.DisplayFormat.FormatString = "N2";
            this.edtPrecoVenda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoVenda.Properties.EditFormat.FormatString = "N2";
            this.edtPrecoVenda.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoVenda.Properties.Mask.EditMask = "N02";
            this.edtPrecoVenda.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPrecoVenda.Size = new System.Drawing.Size(90, 20);
            this.edtPrecoVenda.StyleController = this.styleController;
            this.edtPrecoVenda.TabIndex = 35;
            this.edtPrecoVenda.Leave += new System.EventHandler(this.edtPrecoVenda_Leave);
            // 
            // lblPrecoCusto
            // 
            this.lblPrecoCusto.Location = new System.Drawing.Point(103, 294);
            this.lblPrecoCusto.Name = "lblPrecoCusto";
            this.lblPrecoCusto.Size = new System.Drawing.Size(79, 13);
            this.lblPrecoCusto.TabIndex = 32;
            this.lblPrecoCusto.Text = "Preço + Custo  :";
            // 
            // lblValorMargem
            // 
            this.lblValorMargem.Location = new System.Drawing.Point(122, 267);
            this.lblValorMargem.Name = "lblValorMargem";
            this.lblValorMargem.Size = new System.Drawing.Size(59, 13);
            this.lblValorMargem.TabIndex = 29;
            this.lblValorMargem.Text = "% Margem :";
            // 
            // edtMargem
            // 
            this.edtMargem.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtMargem.Location = new System.Drawing.Point(187, 264);
            this.edtMargem.Name = "edtMargem";
            this.edtMargem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtMargem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtMargem.Properties.DisplayFormat.FormatString = "N2";
            this.edtMargem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMargem.Properties.EditFormat.FormatString = "N2";
            this.edtMargem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMargem.Properties.Mask.EditMask = "N02";
            this.edtMargem.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtMargem.Size = new System.Drawing.Size(48, 20);
            this.edtMargem.StyleController = this.styleController;
            this.edtMargem.TabIndex = 30;
            this.edtMargem.Leave += new System.EventHandler(this.edtMargem_Leave);
            // 
            // lblValorCustosAdicionais
            // 
            this.lblValorCustosAdicionais.Location = new System.Drawing.Point(58, 240);
            this.lblValorCustosAdicionais.Name = "lblValorCustosAdicionais";
            this.lblValorCustosAdicionais.Size = new System.Drawing.Size(120, 13);
            this.lblValorCustosAdicionais.TabIndex = 25;
            this.lblValorCustosAdicionais.Text = "Valor Custos Adicionais  :";
            // 
            // edtValorCustosAdicionais
            // 
            this.edtValorCustosAdicionais.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorCustosAdicionais.Location = new System.Drawing.Point(261, 237);
            this.edtValorCustosAdicionais.Name = "edtValorCustosAdicionais";
            this.edtValorCustosAdicionais.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorCustosAdicionais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorCustosAdicionais.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorCustosAdicionais.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCustosAdicionais.Properties.EditFormat.FormatString = "N2";
            this.edtValorCustosAdicionais.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCustosAdicionais.Properties.Mask.EditMask = "N02";
            this.edtValorCustosAdicionais.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorCustosAdicionais.Size = new System.Drawing.Size(90, 20);
            this.edtValorCustosAdicionais.StyleController = this.styleController;
            this.edtValorCustosAdicionais.TabIndex = 28;
            this.edtValorCustosAdicionais.Leave += new System.EventHandler(this.edtValorCustosAdicionais_Leave);
            // 
            // edtPercCustosAdicionais
            // 
            this.edtPercCustosAdicionais.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercCustosAdicionais.Location = new System.Drawing.Point(187, 237);
            this.edtPercCustosAdicionais.Name = "edtPercCustosAdicionais";
            this.edtPercCustosAdicionais.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercCustosAdicionais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercCustosAdicionais.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercCustosAdicionais.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercCustosAdicionais.Properties.EditFormat.FormatString = "N2";
            this.edtPercCustosAdicionais.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercCustosAdicionais.Properties.Mask.EditMask = "N02";
            this.edtPercCustosAdicionais.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercCustosAdicionais.Size = new System.Drawing.Size(48, 20);
            this.edtPercCustosAdicionais.StyleController = this.styleController;
            this.edtPercCustosAdicionais.TabIndex = 26;
            this.edtPercCustosAdicionais.Leave += new System.EventHandler(this.edtPercCustosAdicionais_Leave);
            // 
            // lblValorFinanceiro
            // 
            this.lblValorFinanceiro.Location = new System.Drawing.Point(95, 213);
            this.lblValorFinanceiro.Name = "lblValorFinanceiro";
            this.lblValorFinanceiro.Size = new System.Drawing.Size(83, 13);
            this.lblValorFinanceiro.TabIndex = 21;
            this.lblValorFinanceiro.Text = "Valor Financeiro :";
            // 
            // edtValorFinanceiro
            // 
            this.edtValorFinanceiro.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorFinanceiro.Location = new System.Drawing.Point(261, 210);
            this.edtValorFinanceiro.Name = "edtValorFinanceiro";
            this.edtValorFinanceiro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorFinanceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFinanceiro.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorFinanceiro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinanceiro.Properties.EditFormat.FormatString = "N2";
            this.edtValorFinanceiro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinanceiro.Properties.Mask.EditMask = "N02";
            this.edtValorFinanceiro.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorFinanceiro.Size = new System.Drawing.Size(90, 20);
            this.edtValorFinanceiro.StyleController = this.styleController;
            this.edtValorFinanceiro.TabIndex = 24;
            this.edtValorFinanceiro.Leave += new System.EventHandler(this.edtValorFinanceiro_Leave);
            // 
            // edtPercFinanceiro
            // 
            this.edtPercFinanceiro.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercFinanceiro.Location = new System.Drawing.Point(187, 210);
            this.edtPercFinanceiro.Name = "edtPercFinanceiro";
            this.edtPercFinanceiro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercFinanceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercFinanceiro.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercFinanceiro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercFinanceiro.Properties.EditFormat.FormatString = "N2";
            this.edtPercFinanceiro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercFinanceiro.Properties.Mask.EditMask = "N02";
            this.edtPercFinanceiro.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercFinanceiro.Size = new System.Drawing.Size(48, 20);
            this.edtPercFinanceiro.StyleController = this.styleController;
            this.edtPercFinanceiro.TabIndex = 22;
            this.edtPercFinanceiro.Leave += new System.EventHandler(this.edtPercFinanceiro_Leave);
            // 
            // lblValorFrete
            // 
            this.lblValorFrete.Location = new System.Drawing.Point(103, 159);
            this.lblValorFrete.Name = "lblValorFrete";
            this.lblValorFrete.Size = new System.Drawing.Size(75, 13);
            this.lblValorFrete.TabIndex = 13;
            this.lblValorFrete.Text = "Valor de Frete :";
            // 
            // edtValorFrete
            // 
            this.edtValorFrete.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorFrete.Location = new System.Drawing.Point(261, 156);
            this.edtValorFrete.Name = "edtValorFrete";
            this.edtValorFrete.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N2";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorFrete.Size = new System.Drawing.Size(90, 20);
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 16;
            this.edtValorFrete.Leave += new System.EventHandler(this.edtValorFrete_Leave);
            // 
            // edtPercFrete
            // 
            this.edtPercFrete.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercFrete.Location = new System.Drawing.Point(187, 156);
            this.edtPercFrete.Name = "edtPercFrete";
            this.edtPercFrete.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercFrete.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercFrete.Properties.EditFormat.FormatString = "N2";
            this.edtPercFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercFrete.Properties.Mask.EditMask = "N02";
            this.edtPercFrete.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercFrete.Size = new System.Drawing.Size(48, 20);
            this.edtPercFrete.StyleController = this.styleController;
            this.edtPercFrete.TabIndex = 14;
            this.edtPercFrete.Leave += new System.EventHandler(this.edtPercFrete_Leave);
            // 
            // lblValorIPI
            // 
            this.lblValorIPI.Location = new System.Drawing.Point(130, 132);
            this.lblValorIPI.Name = "lblValorIPI";
            this.lblValorIPI.Size = new System.Drawing.Size(48, 13);
            this.lblValorIPI.TabIndex = 9;
            this.lblValorIPI.Text = "Valor IPI :";
            // 
            // edtValorIPI
            // 
            this.edtValorIPI.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorIPI.Location = new System.Drawing.Point(261, 129);
            this.edtValorIPI.Name = "edtValorIPI";
            this.edtValorIPI.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorIPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorIPI.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorIPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIPI.Properties.EditFormat.FormatString = "N2";
            this.edtValorIPI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIPI.Properties.Mask.EditMask = "N02";
            this.edtValorIPI.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorIPI.Size = new System.Drawing.Size(90, 20);
            this.edtValorIPI.StyleController = this.styleController;
            this.edtValorIPI.TabIndex = 12;
            this.edtValorIPI.Leave += new System.EventHandler(this.edtValorIPI_Leave);
            // 
            // edtPercIPI
            // 
            this.edtPercIPI.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercIPI.Location = new System.Drawing.Point(187, 129);
            this.edtPercIPI.Name = "edtPercIPI";
            this.edtPercIPI.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercIPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercIPI.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercIPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIPI.Properties.EditFormat.FormatString = "N2";
            this.edtPercIPI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercIPI.Properties.Mask.EditMask = "N02";
            this.edtPercIPI.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercIPI.Size = new System.Drawing.Size(48, 20);
            this.edtPercIPI.StyleController = this.styleController;
            this.edtPercIPI.TabIndex = 10;
            this.edtPercIPI.Leave += new System.EventHandler(this.edtPercIPI_Leave);
            // 
            // lblValorICMSCompra
            // 
            this.lblValorICMSCompra.Location = new System.Drawing.Point(81, 78);
            this.lblValorICMSCompra.Name = "lblValorICMSCompra";
            this.lblValorICMSCompra.Size = new System.Drawing.Size(97, 13);
            this.lblValorICMSCompra.TabIndex = 1;
            this.lblValorICMSCompra.Text = "Valor ICMS compra :";
            // 
            // edtValorICMSCompra
            // 
            this.edtValorICMSCompra.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorICMSCompra.Location = new System.Drawing.Point(261, 75);
            this.edtValorICMSCompra.Name = "edtValorICMSCompra";
            this.edtValorICMSCompra.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValorICMSCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorICMSCompra.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorICMSCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSCompra.Properties.EditFormat.FormatString = "N2";
            this.edtValorICMSCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSCompra.Properties.Mask.EditMask = "N02";
            this.edtValorICMSCompra.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorICMSCompra.Size = new System.Drawing.Size(90, 20);
            this.edtValorICMSCompra.StyleController = this.styleController;
            this.edtValorICMSCompra.TabIndex = 4;
            this.edtValorICMSCompra.Leave += new System.EventHandler(this.edtValorICMSCompra_Leave);
            // 
            // edtPercICMSCompra
            // 
            this.edtPercICMSCompra.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercICMSCompra.Location = new System.Drawing.Point(187, 75);
            this.edtPercICMSCompra.Name = "edtPercICMSCompra";
            this.edtPercICMSCompra.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPercICMSCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercICMSCompra.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercICMSCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercICMSCompra.Properties.EditFormat.FormatString = "N2";
            this.edtPercICMSCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercICMSCompra.Properties.Mask.EditMask = "N02";
            this.edtPercICMSCompra.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercICMSCompra.Size = new System.Drawing.Size(48, 20);
            this.edtPercICMSCompra.StyleController = this.styleController;
            this.edtPercICMSCompra.TabIndex = 2;
            this.edtPercICMSCompra.Leave += new System.EventHandler(this.edtPercICMSCompra_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(178, 270);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 31;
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
            this.simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.txtValorAnterior);
            this.grpFiltro.Controls.Add(this.lblVendaValor);
            this.grpFiltro.Controls.Add(this.txtCustoAnterior);
            this.grpFiltro.Controls.Add(this.lblCustoAnterior);
            this.grpFiltro.Controls.Add(this.txtDescricao);
            this.grpFiltro.Controls.Add(this.lblDescricao);
            this.grpFiltro.Controls.Add(this.txtCodigoItem);
            this.grpFiltro.Controls.Add(this.lblCodigoItem);
            this.grpFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFiltro.Location = new System.Drawing.Point(2, 2);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new System.Drawing.Size(486, 81);
            this.grpFiltro.TabIndex = 0;
            this.grpFiltro.Text = "Item";
            // 
            // txtValorAnterior
            // 
            this.txtValorAnterior.EditValue = "";
            this.txtValorAnterior.Location = new System.Drawing.Point(409, 26);
            this.txtValorAnterior.Name = "txtValorAnterior";
            this.txtValorAnterior.Properties.MaxLength = 60;
            this.txtValorAnterior.Properties.ReadOnly = true;
            this.txtValorAnterior.Size = new System.Drawing.Size(66, 20);
            this.txtValorAnterior.StyleController = this.styleController;
            this.txtValorAnterior.TabIndex = 7;
            this.txtValorAnterior.TabStop = false;
            // 
            // lblVendaValor
            // 
            this.lblVendaValor.Location = new System.Drawing.Point(333, 29);
            this.lblVendaValor.Name = "lblVendaValor";
            this.lblVendaValor.Size = new System.Drawing.Size(73, 13);
            this.lblVendaValor.TabIndex = 6;
            this.lblVendaValor.Text = "Valor Anterior :";
            // 
            // txtCustoAnterior
            // 
            this.txtCustoAnterior.EditValue = "";
            this.txtCustoAnterior.Location = new System.Drawing.Point(241, 26);
            this.txtCustoAnterior.Name = "txtCustoAnterior";
            this.txtCustoAnterior.Properties.MaxLength = 60;
            this.txtCustoAnterior.Properties.ReadOnly = true;
            this.txtCustoAnterior.Size = new System.Drawing.Size(66, 20);
            this.txtCustoAnterior.StyleController = this.styleController;
            this.txtCustoAnterior.TabIndex = 5;
            this.txtCustoAnterior.TabStop = false;
            // 
            // lblCustoAnterior
            // 
            this.lblCustoAnterior.Location = new System.Drawing.Point(175, 30);
            this.lblCustoAnterior.Name = "lblCustoAnterior";
            this.lblCustoAnterior.Size = new System.Drawing.Size(63, 13);
            this.lblCustoAnterior.TabIndex = 4;
            this.lblCustoAnterior.Text = "Custo Atual :";
            // 
            // txtDescricao
            // 
            this.txtDescricao.EditValue = "";
            this.txtDescricao.Location = new System.Drawing.Point(74, 52);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 60;
            this.txtDescricao.Properties.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(401, 20);
            this.txtDescricao.StyleController = this.styleController;
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TabStop = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(15, 56);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição :";
            // 
            // txtCodigoItem
            // 
            this.txtCodigoItem.EditValue = "";
            this.txtCodigoItem.Location = new System.Drawing.Point(74, 26);
            this.txtCodigoItem.Name = "txtCodigoItem";
            this.txtCodigoItem.Properties.MaxLength = 60;
            this.txtCodigoItem.Properties.ReadOnly = true;
            this.txtCodigoItem.Size = new System.Drawing.Size(66, 20);
            this.txtCodigoItem.StyleController = this.styleController;
            this.txtCodigoItem.TabIndex = 1;
            this.txtCodigoItem.TabStop = false;
            // 
            // lblCodigoItem
            // 
            this.lblCodigoItem.Location = new System.Drawing.Point(28, 30);
            this.lblCodigoItem.Name = "lblCodigoItem";
            this.lblCodigoItem.Size = new System.Drawing.Size(40, 13);
            this.lblCodigoItem.TabIndex = 0;
            this.lblCodigoItem.Text = "Código :";
            // 
            // ckdDivideIcms
            // 
            this.ckdDivideIcms.Location = new System.Drawing.Point(358, 76);
            this.ckdDivideIcms.Name = "ckdDivideIcms";
            this.ckdDivideIcms.Properties.Caption = "Divide Icms Qtd";
            this.ckdDivideIcms.Size = new System.Drawing.Size(117, 20);
            this.ckdDivideIcms.TabIndex = 38;
            // 
            // ckdDividePisCofins
            // 
            this.ckdDividePisCofins.Location = new System.Drawing.Point(358, 102);
            this.ckdDividePisCofins.Name = "ckdDividePisCofins";
            this.ckdDividePisCofins.Properties.Caption = "Divide Pis/Cofins Qtd";
            this.ckdDividePisCofins.Size = new System.Drawing.Size(123, 20);
            this.ckdDividePisCofins.TabIndex = 39;
            // 
            // ckdDivideIPI
            // 
            this.ckdDivideIPI.Location = new System.Drawing.Point(358, 129);
            this.ckdDivideIPI.Name = "ckdDivideIPI";
            this.ckdDivideIPI.Properties.Caption = "Divide IPI";
            this.ckdDivideIPI.Size = new System.Drawing.Size(75, 20);
            this.ckdDivideIPI.TabIndex = 40;
            // 
            // ckdDivideFrete
            // 
            this.ckdDivideFrete.Location = new System.Drawing.Point(358, 156);
            this.ckdDivideFrete.Name = "ckdDivideFrete";
            this.ckdDivideFrete.Properties.Caption = "Divide Frete";
            this.ckdDivideFrete.Size = new System.Drawing.Size(117, 20);
            this.ckdDivideFrete.TabIndex = 41;
            // 
            // ckdDivideIcmsRetido
            // 
            this.ckdDivideIcmsRetido.Location = new System.Drawing.Point(358, 183);
            this.ckdDivideIcmsRetido.Name = "ckdDivideIcmsRetido";
            this.ckdDivideIcmsRetido.Properties.Caption = "Divide Icms Retido";
            this.ckdDivideIcmsRetido.Size = new System.Drawing.Size(117, 20);
            this.ckdDivideIcmsRetido.TabIndex = 42;
            // 
            // ckdDivideFinanceiro
            // 
            this.ckdDivideFinanceiro.Location = new System.Drawing.Point(358, 211);
            this.ckdDivideFinanceiro.Name = "ckdDivideFinanceiro";
            this.ckdDivideFinanceiro.Properties.Caption = "Divide Financeiro";
            this.ckdDivideFinanceiro.Size = new System.Drawing.Size(117, 20);
            this.ckdDivideFinanceiro.TabIndex = 43;
            // 
            // ckdDivideCustosAdicionais
            // 
            this.ckdDivideCustosAdicionais.Location = new System.Drawing.Point(357, 237);
            this.ckdDivideCustosAdicionais.Name = "ckdDivideCustosAdicionais";
            this.ckdDivideCustosAdicionais.Properties.Caption = "Divide Custos Add";
            this.ckdDivideCustosAdicionais.Size = new System.Drawing.Size(118, 20);
            this.ckdDivideCustosAdicionais.TabIndex = 44;
            // 
            // FormRotMarkupItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 473);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotMarkupItem";
            this.Text = "Simular Cálculo de Impostos";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPisCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercPISConfins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercICMSRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdEmbalagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoEmbalagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMargem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCustosAdicionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercCustosAdicionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercICMSCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustoAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDividePisCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideIcmsRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdDivideCustosAdicionais.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Windows.Forms.BindingSource bsImpostos;
        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.LabelControl lblCodigoItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtCodigoItem;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtPercFrete;
        private DevExpress.XtraEditors.LabelControl lblValorIPI;
        private DevExpress.XtraEditors.SpinEdit edtValorIPI;
        private DevExpress.XtraEditors.SpinEdit edtPercIPI;
        private DevExpress.XtraEditors.LabelControl lblValorICMSCompra;
        private DevExpress.XtraEditors.SpinEdit edtValorICMSCompra;
        private DevExpress.XtraEditors.SpinEdit edtPercICMSCompra;
        private DevExpress.XtraEditors.LabelControl lblPrecoCusto;
        private DevExpress.XtraEditors.LabelControl lblValorMargem;
        private DevExpress.XtraEditors.SpinEdit edtMargem;
        private DevExpress.XtraEditors.LabelControl lblValorCustosAdicionais;
        private DevExpress.XtraEditors.SpinEdit edtValorCustosAdicionais;
        private DevExpress.XtraEditors.SpinEdit edtPercCustosAdicionais;
        private DevExpress.XtraEditors.LabelControl lblValorVenda;
        private DevExpress.XtraEditors.SpinEdit edtPrecoVenda;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit edtPrecoUnitario;
        private DevExpress.XtraEditors.LabelControl lblPrecoEmbalagem;
        private DevExpress.XtraEditors.SpinEdit edtQtdEmbalagem;
        private DevExpress.XtraEditors.SpinEdit edtPrecoEmbalagem;
        private DevExpress.XtraEditors.LabelControl lblQTDEmbalagem;
        private DevExpress.XtraEditors.LabelControl lblPrecoUnitario;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblPisConfis;
        private DevExpress.XtraEditors.SpinEdit edtPercPISConfins;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblValorICMSRetido;
        private DevExpress.XtraEditors.SpinEdit edtValorICMSRetido;
        private DevExpress.XtraEditors.SpinEdit edtPercICMSRetido;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblValorFinanceiro;
        private DevExpress.XtraEditors.SpinEdit edtValorFinanceiro;
        private DevExpress.XtraEditors.SpinEdit edtPercFinanceiro;
        private DevExpress.XtraEditors.SpinEdit edtValorPisCofins;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txtPrecoCusto;
        private DevExpress.XtraEditors.TextEdit txtValorAnterior;
        private DevExpress.XtraEditors.LabelControl lblVendaValor;
        private DevExpress.XtraEditors.TextEdit txtCustoAnterior;
        private DevExpress.XtraEditors.LabelControl lblCustoAnterior;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.CheckEdit ckdDivideCustosAdicionais;
        private DevExpress.XtraEditors.CheckEdit ckdDivideFinanceiro;
        private DevExpress.XtraEditors.CheckEdit ckdDivideIcmsRetido;
        private DevExpress.XtraEditors.CheckEdit ckdDivideFrete;
        private DevExpress.XtraEditors.CheckEdit ckdDivideIPI;
        private DevExpress.XtraEditors.CheckEdit ckdDividePisCofins;
        private DevExpress.XtraEditors.CheckEdit ckdDivideIcms;
    }
}
