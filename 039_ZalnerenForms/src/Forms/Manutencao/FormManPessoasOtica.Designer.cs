namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoasOtica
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
            this.bsPessoasOtica = new System.Windows.Forms.BindingSource();
            this.grpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.grpArmacao = new DevExpress.XtraEditors.GroupControl();
            this.edtLenteContato = new DevExpress.XtraEditors.TextEdit();
            this.edtLente = new DevExpress.XtraEditors.TextEdit();
            this.edtCor = new DevExpress.XtraEditors.TextEdit();
            this.edtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.lblCor = new DevExpress.XtraEditors.LabelControl();
            this.lblReferencia = new DevExpress.XtraEditors.LabelControl();
            this.edtMarca = new DevExpress.XtraEditors.TextEdit();
            this.lblLenteContato = new DevExpress.XtraEditors.LabelControl();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.lblLente = new DevExpress.XtraEditors.LabelControl();
            this.grpInformacoesTecnicas = new DevExpress.XtraEditors.GroupControl();
            this.edtAdicaoOe = new DevExpress.XtraEditors.TextEdit();
            this.edtEixoOeLonge = new DevExpress.XtraEditors.TextEdit();
            this.edtOeCilLonge = new DevExpress.XtraEditors.TextEdit();
            this.edtOeEsfLonge = new DevExpress.XtraEditors.TextEdit();
            this.edtAdicaoOd = new DevExpress.XtraEditors.TextEdit();
            this.edtEixoOdLonge = new DevExpress.XtraEditors.TextEdit();
            this.edtOdCilLonge = new DevExpress.XtraEditors.TextEdit();
            this.edtOdEsfLonge = new DevExpress.XtraEditors.TextEdit();
            this.lblOe = new DevExpress.XtraEditors.LabelControl();
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.lblAdicao = new DevExpress.XtraEditors.LabelControl();
            this.lblEixo = new DevExpress.XtraEditors.LabelControl();
            this.lblCil = new DevExpress.XtraEditors.LabelControl();
            this.lblEsf = new DevExpress.XtraEditors.LabelControl();
            this.lblLonge = new DevExpress.XtraEditors.LabelControl();
            this.lblDnpOe = new DevExpress.XtraEditors.LabelControl();
            this.edtDnpOe = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblDnpOd = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtDnpOd = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasOtica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacoes)).BeginInit();
            this.grpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArmacao)).BeginInit();
            this.grpArmacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLenteContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesTecnicas)).BeginInit();
            this.grpInformacoesTecnicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdicaoOe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEixoOeLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOeCilLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOeEsfLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdicaoOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEixoOdLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOdCilLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOdEsfLonge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDnpOe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDnpOd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(542, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(622, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 461);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(707, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 463);
            this.panelControlBarra.Size = new System.Drawing.Size(707, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(707, 28);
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
            // grpObservacoes
            // 
            this.grpObservacoes.Controls.Add(this.edtObservacao);
            this.grpObservacoes.Location = new System.Drawing.Point(12, 193);
            this.grpObservacoes.Name = "grpObservacoes";
            this.grpObservacoes.Size = new System.Drawing.Size(679, 258);
            this.grpObservacoes.TabIndex = 2;
            this.grpObservacoes.Text = "Observações";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtObservacao.Location = new System.Drawing.Point(2, 20);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Size = new System.Drawing.Size(675, 236);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 0;
            this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
            // 
            // grpArmacao
            // 
            this.grpArmacao.Controls.Add(this.edtLenteContato);
            this.grpArmacao.Controls.Add(this.edtLente);
            this.grpArmacao.Controls.Add(this.edtCor);
            this.grpArmacao.Controls.Add(this.edtReferencia);
            this.grpArmacao.Controls.Add(this.lblCor);
            this.grpArmacao.Controls.Add(this.lblReferencia);
            this.grpArmacao.Controls.Add(this.edtMarca);
            this.grpArmacao.Controls.Add(this.lblLenteContato);
            this.grpArmacao.Controls.Add(this.lblMarca);
            this.grpArmacao.Controls.Add(this.lblLente);
            this.grpArmacao.Location = new System.Drawing.Point(351, 34);
            this.grpArmacao.Name = "grpArmacao";
            this.grpArmacao.Size = new System.Drawing.Size(340, 151);
            this.grpArmacao.TabIndex = 1;
            this.grpArmacao.Text = "Armação";
            // 
            // edtLenteContato
            // 
            this.edtLenteContato.Location = new System.Drawing.Point(75, 123);
            this.edtLenteContato.Name = "edtLenteContato";
            this.edtLenteContato.Properties.MaxLength = 30;
            this.edtLenteContato.Size = new System.Drawing.Size(255, 20);
            this.edtLenteContato.StyleController = this.styleController;
            this.edtLenteContato.TabIndex = 9;
            // 
            // edtLente
            // 
            this.edtLente.Location = new System.Drawing.Point(75, 99);
            this.edtLente.Name = "edtLente";
            this.edtLente.Properties.MaxLength = 30;
            this.edtLente.Size = new System.Drawing.Size(255, 20);
            this.edtLente.StyleController = this.styleController;
            this.edtLente.TabIndex = 7;
            // 
            // edtCor
            // 
            this.edtCor.Location = new System.Drawing.Point(75, 75);
            this.edtCor.Name = "edtCor";
            this.edtCor.Properties.MaxLength = 30;
            this.edtCor.Size = new System.Drawing.Size(255, 20);
            this.edtCor.StyleController = this.styleController;
            this.edtCor.TabIndex = 5;
            // 
            // edtReferencia
            // 
            this.edtReferencia.Location = new System.Drawing.Point(75, 51);
            this.edtReferencia.Name = "edtReferencia";
            this.edtReferencia.Properties.MaxLength = 30;
            this.edtReferencia.Size = new System.Drawing.Size(255, 20);
            this.edtReferencia.StyleController = this.styleController;
            this.edtReferencia.TabIndex = 3;
            // 
            // lblCor
            // 
            this.lblCor.Location = new System.Drawing.Point(10, 79);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(24, 13);
            this.lblCor.TabIndex = 4;
            this.lblCor.Text = "Cor :";
            // 
            // lblReferencia
            // 
            this.lblReferencia.Location = new System.Drawing.Point(10, 55);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(59, 13);
            this.lblReferencia.TabIndex = 2;
            this.lblReferencia.Text = "Referência :";
            // 
            // edtMarca
            // 
            this.edtMarca.Location = new System.Drawing.Point(75, 27);
            this.edtMarca.Name = "edtMarca";
            this.edtMarca.Properties.MaxLength = 30;
            this.edtMarca.Size = new System.Drawing.Size(255, 20);
            this.edtMarca.StyleController = this.styleController;
            this.edtMarca.TabIndex = 1;
            // 
            // lblLenteContato
            // 
            this.lblLenteContato.Location = new System.Drawing.Point(10, 127);
            this.lblLenteContato.Name = "lblLenteContato";
            this.lblLenteContato.Size = new System.Drawing.Size(45, 13);
            this.lblLenteContato.TabIndex = 8;
            this.lblLenteContato.Text = "Oftalmo :";
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(10, 31);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(36, 13);
            this.lblMarca.TabIndex = 0;
            this.lblMarca.Text = "Marca :";
            // 
            // lblLente
            // 
            this.lblLente.Location = new System.Drawing.Point(10, 103);
            this.lblLente.Name = "lblLente";
            this.lblLente.Size = new System.Drawing.Size(34, 13);
            this.lblLente.TabIndex = 6;
            this.lblLente.Text = "Lente :";
            // 
            // grpInformacoesTecnicas
            // 
            this.grpInformacoesTecnicas.Controls.Add(this.edtAdicaoOe);
            this.grpInformacoesTecnicas.Controls.Add(this.edtEixoOeLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.edtOeCilLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.edtOeEsfLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.edtAdicaoOd);
            this.grpInformacoesTecnicas.Controls.Add(this.edtEixoOdLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.edtOdCilLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.edtOdEsfLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.lblOe);
            this.grpInformacoesTecnicas.Controls.Add(this.lblOd);
            this.grpInformacoesTecnicas.Controls.Add(this.lblAdicao);
            this.grpInformacoesTecnicas.Controls.Add(this.lblEixo);
            this.grpInformacoesTecnicas.Controls.Add(this.lblCil);
            this.grpInformacoesTecnicas.Controls.Add(this.lblEsf);
            this.grpInformacoesTecnicas.Controls.Add(this.lblLonge);
            this.grpInformacoesTecnicas.Controls.Add(this.lblDnpOe);
            this.grpInformacoesTecnicas.Controls.Add(this.edtDnpOe);
            this.grpInformacoesTecnicas.Controls.Add(this.lblData);
            this.grpInformacoesTecnicas.Controls.Add(this.lblDnpOd);
            this.grpInformacoesTecnicas.Controls.Add(this.edtData);
            this.grpInformacoesTecnicas.Controls.Add(this.edtDnpOd);
            this.grpInformacoesTecnicas.Location = new System.Drawing.Point(12, 34);
            this.grpInformacoesTecnicas.Name = "grpInformacoesTecnicas";
            this.grpInformacoesTecnicas.Size = new System.Drawing.Size(330, 151);
            this.grpInformacoesTecnicas.TabIndex = 0;
            this.grpInformacoesTecnicas.Text = "Informações Técnicas";
            // 
            // edtAdicaoOe
            // 
            this.edtAdicaoOe.Location = new System.Drawing.Point(261, 96);
            this.edtAdicaoOe.Name = "edtAdicaoOe";
            this.edtAdicaoOe.Properties.DisplayFormat.FormatString = "N02";
            this.edtAdicaoOe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAdicaoOe.Properties.EditFormat.FormatString = "N02";
            this.edtAdicaoOe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAdicaoOe.Properties.Mask.EditMask = "N02";
            this.edtAdicaoOe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtAdicaoOe.Properties.MaxLength = 8;
            this.edtAdicaoOe.Size = new System.Drawing.Size(60, 20);
            this.edtAdicaoOe.StyleController = this.styleController;
            this.edtAdicaoOe.TabIndex = 18;
            // 
            // edtEixoOeLonge
            // 
            this.edtEixoOeLonge.Location = new System.Drawing.Point(187, 96);
            this.edtEixoOeLonge.Name = "edtEixoOeLonge";
            this.edtEixoOeLonge.Properties.MaxLength = 6;
            this.edtEixoOeLonge.Size = new System.Drawing.Size(60, 20);
            this.edtEixoOeLonge.StyleController = this.styleController;
            this.edtEixoOeLonge.TabIndex = 17;
            // 
            // edtOeCilLonge
            // 
            this.edtOeCilLonge.Location = new System.Drawing.Point(124, 96);
            this.edtOeCilLonge.Name = "edtOeCilLonge";
            this.edtOeCilLonge.Properties.DisplayFormat.FormatString = "N02";
            this.edtOeCilLonge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOeCilLonge.Properties.EditFormat.FormatString = "N02";
            this.edtOeCilLonge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOeCilLonge.Properties.Mask.EditMask = "N02";
            this.edtOeCilLonge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtOeCilLonge.Properties.MaxLength = 8;
            this.edtOeCilLonge.Size = new System.Drawing.Size(60, 20);
            this.edtOeCilLonge.StyleController = this.styleController;
            this.edtOeCilLonge.TabIndex = 16;
            // 
            // edtOeEsfLonge
            // 
            this.edtOeEsfLonge.EditValue = "";
            this.edtOeEsfLonge.Location = new System.Drawing.Point(61, 96);
            this.edtOeEsfLonge.Name = "edtOeEsfLonge";
            this.edtOeEsfLonge.Properties.DisplayFormat.FormatString = "N02";
            this.edtOeEsfLonge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOeEsfLonge.Properties.EditFormat.FormatString = "N02";
            this.edtOeEsfLonge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOeEsfLonge.Properties.Mask.EditMask = "N02";
            this.edtOeEsfLonge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtOeEsfLonge.Properties.MaxLength = 8;
            this.edtOeEsfLonge.Size = new System.Drawing.Size(60, 20);
            this.edtOeEsfLonge.StyleController = this.styleController;
            this.edtOeEsfLonge.TabIndex = 15;
            // 
            // edtAdicaoOd
            // 
            this.edtAdicaoOd.Location = new System.Drawing.Point(261, 71);
            this.edtAdicaoOd.Name = "edtAdicaoOd";
            this.edtAdicaoOd.Properties.DisplayFormat.FormatString = "N02";
            this.edtAdicaoOd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAdicaoOd.Properties.EditFormat.FormatString = "N02";
            this.edtAdicaoOd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAdicaoOd.Properties.Mask.EditMask = "N02";
            this.edtAdicaoOd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtAdicaoOd.Properties.MaxLength = 8;
            this.edtAdicaoOd.Size = new System.Drawing.Size(60, 20);
            this.edtAdicaoOd.StyleController = this.styleController;
            this.edtAdicaoOd.TabIndex = 13;
            // 
            // edtEixoOdLonge
            // 
            this.edtEixoOdLonge.Location = new System.Drawing.Point(187, 71);
            this.edtEixoOdLonge.Name = "edtEixoOdLonge";
            this.edtEixoOdLonge.Properties.MaxLength = 6;
            this.edtEixoOdLonge.Size = new System.Drawing.Size(60, 20);
            this.edtEixoOdLonge.StyleController = this.styleController;
            this.edtEixoOdLonge.TabIndex = 12;
            // 
            // edtOdCilLonge
            // 
            this.edtOdCilLonge.Location = new System.Drawing.Point(124, 71);
            this.edtOdCilLonge.Name = "edtOdCilLonge";
            this.edtOdCilLonge.Properties.DisplayFormat.FormatString = "N02";
            this.edtOdCilLonge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOdCilLonge.Properties.EditFormat.FormatString = "N02";
            this.edtOdCilLonge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOdCilLonge.Properties.Mask.EditMask = "N02";
            this.edtOdCilLonge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtOdCilLonge.Properties.MaxLength = 8;
            this.edtOdCilLonge.Size = new System.Drawing.Size(60, 20);
            this.edtOdCilLonge.StyleController = this.styleController;
            this.edtOdCilLonge.TabIndex = 11;
            // 
            // edtOdEsfLonge
            // 
            this.edtOdEsfLonge.EditValue = "";
            this.edtOdEsfLonge.Location = new System.Drawing.Point(61, 71);
            this.edtOdEsfLonge.Name = "edtOdEsfLonge";
            this.edtOdEsfLonge.Properties.DisplayFormat.FormatString = "N02";
            this.edtOdEsfLonge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOdEsfLonge.Properties.EditFormat.FormatString = "N02";
            this.edtOdEsfLonge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOdEsfLonge.Properties.Mask.EditMask = "N02";
            this.edtOdEsfLonge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtOdEsfLonge.Properties.MaxLength = 8;
            this.edtOdEsfLonge.Size = new System.Drawing.Size(60, 20);
            this.edtOdEsfLonge.StyleController = this.styleController;
            this.edtOdEsfLonge.TabIndex = 10;
            // 
            // lblOe
            // 
            this.lblOe.Location = new System.Drawing.Point(9, 100);
            this.lblOe.Name = "lblOe";
            this.lblOe.Size = new System.Drawing.Size(21, 13);
            this.lblOe.TabIndex = 14;
            this.lblOe.Text = "OE :";
            // 
            // lblOd
            // 
            this.lblOd.Location = new System.Drawing.Point(9, 75);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(22, 13);
            this.lblOd.TabIndex = 9;
            this.lblOd.Text = "OD :";
            // 
            // lblAdicao
            // 
            this.lblAdicao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAdicao.Location = new System.Drawing.Point(261, 54);
            this.lblAdicao.Name = "lblAdicao";
            this.lblAdicao.Size = new System.Drawing.Size(38, 13);
            this.lblAdicao.TabIndex = 8;
            this.lblAdicao.Text = "Adição";
            // 
            // lblEixo
            // 
            this.lblEixo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEixo.Location = new System.Drawing.Point(187, 54);
            this.lblEixo.Name = "lblEixo";
            this.lblEixo.Size = new System.Drawing.Size(26, 13);
            this.lblEixo.TabIndex = 7;
            this.lblEixo.Text = "EIXO";
            // 
            // lblCil
            // 
            this.lblCil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCil.Location = new System.Drawing.Point(124, 54);
            this.lblCil.Name = "lblCil";
            this.lblCil.Size = new System.Drawing.Size(18, 13);
            this.lblCil.TabIndex = 6;
            this.lblCil.Text = "CIL";
            // 
            // lblEsf
            // 
            this.lblEsf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEsf.Location = new System.Drawing.Point(61, 54);
            this.lblEsf.Name = "lblEsf";
            this.lblEsf.Size = new System.Drawing.Size(19, 13);
            this.lblEsf.TabIndex = 5;
            this.lblEsf.Text = "ESF";
            // 
            // lblLonge
            // 
            this.lblLonge.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLonge.Location = new System.Drawing.Point(9, 54);
            this.lblLonge.Name = "lblLonge";
            this.lblLonge.Size = new System.Drawing.Size(34, 13);
            this.lblLonge.TabIndex = 4;
            this.lblLonge.Text = "Longe";
            // 
            // lblDnpOe
            // 
            this.lblDnpOe.Location = new System.Drawing.Point(213, 30);
            this.lblDnpOe.Name = "lblDnpOe";
            this.lblDnpOe.Size = new System.Drawing.Size(44, 13);
            this.lblDnpOe.TabIndex = 2;
            this.lblDnpOe.Text = "DNP OE :";
            // 
            // edtDnpOe
            // 
            this.edtDnpOe.Location = new System.Drawing.Point(261, 26);
            this.edtDnpOe.Name = "edtDnpOe";
            this.edtDnpOe.Properties.MaxLength = 6;
            this.edtDnpOe.Size = new System.Drawing.Size(60, 20);
            this.edtDnpOe.StyleController = this.styleController;
            this.edtDnpOe.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(9, 127);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 19;
            this.lblData.Text = "Data :";
            // 
            // lblDnpOd
            // 
            this.lblDnpOd.Location = new System.Drawing.Point(9, 30);
            this.lblDnpOd.Name = "lblDnpOd";
            this.lblDnpOd.Size = new System.Drawing.Size(45, 13);
            this.lblDnpOd.TabIndex = 0;
            this.lblDnpOd.Text = "DNP OD :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(61, 123);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(80, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 20;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // edtDnpOd
            // 
            this.edtDnpOd.Location = new System.Drawing.Point(61, 26);
            this.edtDnpOd.Name = "edtDnpOd";
            this.edtDnpOd.Properties.MaxLength = 6;
            this.edtDnpOd.Size = new System.Drawing.Size(60, 20);
            this.edtDnpOd.StyleController = this.styleController;
            this.edtDnpOd.TabIndex = 1;
            // 
            // FormManPessoasOtica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(707, 499);
            this.Controls.Add(this.grpObservacoes);
            this.Controls.Add(this.grpArmacao);
            this.Controls.Add(this.grpInformacoesTecnicas);
            this.Name = "FormManPessoasOtica";
            this.Text = "Informações de Ótica";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpInformacoesTecnicas, 0);
            this.Controls.SetChildIndex(this.grpArmacao, 0);
            this.Controls.SetChildIndex(this.grpObservacoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasOtica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacoes)).EndInit();
            this.grpObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArmacao)).EndInit();
            this.grpArmacao.ResumeLayout(false);
            this.grpArmacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLenteContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesTecnicas)).EndInit();
            this.grpInformacoesTecnicas.ResumeLayout(false);
            this.grpInformacoesTecnicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdicaoOe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEixoOeLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOeCilLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOeEsfLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdicaoOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEixoOdLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOdCilLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOdEsfLonge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDnpOe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDnpOd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsPessoasOtica;
        private DevExpress.XtraEditors.GroupControl grpObservacoes;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.GroupControl grpArmacao;
        private DevExpress.XtraEditors.LabelControl lblLenteContato;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.LabelControl lblLente;
        private DevExpress.XtraEditors.GroupControl grpInformacoesTecnicas;
        private DevExpress.XtraEditors.TextEdit edtAdicaoOe;
        private DevExpress.XtraEditors.TextEdit edtEixoOeLonge;
        private DevExpress.XtraEditors.TextEdit edtOeCilLonge;
        private DevExpress.XtraEditors.TextEdit edtOeEsfLonge;
        private DevExpress.XtraEditors.TextEdit edtAdicaoOd;
        private DevExpress.XtraEditors.TextEdit edtEixoOdLonge;
        private DevExpress.XtraEditors.TextEdit edtOdCilLonge;
        private DevExpress.XtraEditors.TextEdit edtOdEsfLonge;
        private DevExpress.XtraEditors.LabelControl lblOe;
        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.LabelControl lblAdicao;
        private DevExpress.XtraEditors.LabelControl lblEixo;
        private DevExpress.XtraEditors.LabelControl lblCil;
        private DevExpress.XtraEditors.LabelControl lblEsf;
        private DevExpress.XtraEditors.LabelControl lblLonge;
        private DevExpress.XtraEditors.LabelControl lblDnpOe;
        private DevExpress.XtraEditors.TextEdit edtDnpOe;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblDnpOd;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtDnpOd;
        private DevExpress.XtraEditors.TextEdit edtLenteContato;
        private DevExpress.XtraEditors.TextEdit edtLente;
        private DevExpress.XtraEditors.TextEdit edtCor;
        private DevExpress.XtraEditors.TextEdit edtReferencia;
        private DevExpress.XtraEditors.LabelControl lblCor;
        private DevExpress.XtraEditors.LabelControl lblReferencia;
        private DevExpress.XtraEditors.TextEdit edtMarca;
    }
}
