namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManDMSeRegistro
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsDMSeRegistros = new System.Windows.Forms.BindingSource();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblSubSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtSubSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtServValorTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtServValorServico = new DevExpress.XtraEditors.SpinEdit();
            this.lblServValorServico = new DevExpress.XtraEditors.LabelControl();
            this.edtServValorDeducao = new DevExpress.XtraEditors.SpinEdit();
            this.lblServValorDeducao = new DevExpress.XtraEditors.LabelControl();
            this.edtServBaseCalculo = new DevExpress.XtraEditors.SpinEdit();
            this.lblServBaseCalculo = new DevExpress.XtraEditors.LabelControl();
            this.edtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.lkpSerie = new DevExpress.XtraEditors.LookUpEdit();
            this.gpbCliFor = new DevExpress.XtraEditors.GroupControl();
            this.lkpEndCodMunicipio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContatoTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtContatoTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblContatoEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtContatoEmail = new DevExpress.XtraEditors.TextEdit();
            this.edtEndUF = new DevExpress.XtraEditors.TextEdit();
            this.lblEndUF = new DevExpress.XtraEditors.LabelControl();
            this.edtEndCodPais = new DevExpress.XtraEditors.TextEdit();
            this.lblEndCodPais = new DevExpress.XtraEditors.LabelControl();
            this.lblEndCodMunicipio = new DevExpress.XtraEditors.LabelControl();
            this.edtEndCep = new DevExpress.XtraEditors.TextEdit();
            this.lblEndCep = new DevExpress.XtraEditors.LabelControl();
            this.lblEndBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtEndBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblEndComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtEndComplemento = new DevExpress.XtraEditors.TextEdit();
            this.edtEndNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblEndNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.ckbOptanteSimplesNacional = new DevExpress.XtraEditors.CheckEdit();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.edtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.edtCpfCnpj = new DevExpress.XtraEditors.TextEdit();
            this.lblCpfCnpj = new DevExpress.XtraEditors.LabelControl();
            this.gpbDadosNF = new DevExpress.XtraEditors.GroupControl();
            this.lkpServMunicipioIncid = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpServCodMunicipio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblServCodMunicipioIncid = new DevExpress.XtraEditors.LabelControl();
            this.edtServCodPais = new DevExpress.XtraEditors.TextEdit();
            this.lblServCodPais = new DevExpress.XtraEditors.LabelControl();
            this.lblServCodMunicipio = new DevExpress.XtraEditors.LabelControl();
            this.chkServIssRetido = new DevExpress.XtraEditors.CheckEdit();
            this.lkpSituacao = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpServExigibilidadeIss = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpServItemLista = new DevExpress.XtraEditors.LookUpEdit();
            this.lblServItemLista = new DevExpress.XtraEditors.LabelControl();
            this.lblServExigibilidadeIss = new DevExpress.XtraEditors.LabelControl();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.lblServValorIss = new DevExpress.XtraEditors.LabelControl();
            this.edtServValorIss = new DevExpress.XtraEditors.SpinEdit();
            this.lblServAliquota = new DevExpress.XtraEditors.LabelControl();
            this.edtServAliquota = new DevExpress.XtraEditors.SpinEdit();
            this.lblServValorTotal = new DevExpress.XtraEditors.LabelControl();
            this.gpbDeclarante = new DevExpress.XtraEditors.GroupControl();
            this.lblDeclaranteInscMunicipal = new DevExpress.XtraEditors.LabelControl();
            this.edtDeclaranteInscMunicipal = new DevExpress.XtraEditors.TextEdit();
            this.edtDeclaranteCnpj = new DevExpress.XtraEditors.TextEdit();
            this.lblDeclaranteCnpj = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDMSeRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorDeducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServBaseCalculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCliFor)).BeginInit();
            this.gpbCliFor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndCodMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContatoTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContatoEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndCodPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbOptanteSimplesNacional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpfCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDadosNF)).BeginInit();
            this.gpbDadosNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServMunicipioIncid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServCodMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServCodPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServIssRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServExigibilidadeIss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServItemLista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorIss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServAliquota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDeclarante)).BeginInit();
            this.gpbDeclarante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeclaranteInscMunicipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeclaranteCnpj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(510, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(590, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 520);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(675, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 522);
            this.panelControlBarra.Size = new System.Drawing.Size(675, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(675, 28);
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
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(286, 33);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 4;
            this.lblSerie.Text = "Série :";
            // 
            // lblSubSerie
            // 
            this.lblSubSerie.Location = new System.Drawing.Point(556, 33);
            this.lblSubSerie.Name = "lblSubSerie";
            this.lblSubSerie.Size = new System.Drawing.Size(52, 13);
            this.lblSubSerie.TabIndex = 6;
            this.lblSubSerie.Text = "Sub Série :";
            // 
            // edtSubSerie
            // 
            this.edtSubSerie.Location = new System.Drawing.Point(613, 29);
            this.edtSubSerie.Name = "edtSubSerie";
            this.edtSubSerie.Properties.MaxLength = 5;
            this.edtSubSerie.Size = new System.Drawing.Size(28, 20);
            this.edtSubSerie.StyleController = this.styleController;
            this.edtSubSerie.TabIndex = 7;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(177, 33);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número :";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(224, 29);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 15;
            this.edtNumero.Size = new System.Drawing.Size(56, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 3;
            // 
            // edtServValorTotal
            // 
            this.edtServValorTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServValorTotal.Location = new System.Drawing.Point(93, 80);
            this.edtServValorTotal.Name = "edtServValorTotal";
            this.edtServValorTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtServValorTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtServValorTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorTotal.Properties.EditFormat.FormatString = "N02";
            this.edtServValorTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorTotal.Properties.Mask.EditMask = "N02";
            this.edtServValorTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServValorTotal.Size = new System.Drawing.Size(110, 20);
            this.edtServValorTotal.StyleController = this.styleController;
            this.edtServValorTotal.TabIndex = 11;
            // 
            // edtServValorServico
            // 
            this.edtServValorServico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServValorServico.Location = new System.Drawing.Point(307, 80);
            this.edtServValorServico.Name = "edtServValorServico";
            this.edtServValorServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtServValorServico.Properties.DisplayFormat.FormatString = "N02";
            this.edtServValorServico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorServico.Properties.EditFormat.FormatString = "N02";
            this.edtServValorServico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorServico.Properties.Mask.EditMask = "N02";
            this.edtServValorServico.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServValorServico.Size = new System.Drawing.Size(110, 20);
            this.edtServValorServico.StyleController = this.styleController;
            this.edtServValorServico.TabIndex = 13;
            // 
            // lblServValorServico
            // 
            this.lblServValorServico.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServValorServico.Location = new System.Drawing.Point(230, 84);
            this.lblServValorServico.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServValorServico.Name = "lblServValorServico";
            this.lblServValorServico.Size = new System.Drawing.Size(69, 13);
            this.lblServValorServico.TabIndex = 12;
            this.lblServValorServico.Text = "Valor Serviço :";
            // 
            // edtServValorDeducao
            // 
            this.edtServValorDeducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServValorDeducao.Location = new System.Drawing.Point(531, 80);
            this.edtServValorDeducao.Name = "edtServValorDeducao";
            this.edtServValorDeducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtServValorDeducao.Properties.DisplayFormat.FormatString = "N02";
            this.edtServValorDeducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorDeducao.Properties.EditFormat.FormatString = "N02";
            this.edtServValorDeducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorDeducao.Properties.Mask.EditMask = "N02";
            this.edtServValorDeducao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServValorDeducao.Size = new System.Drawing.Size(110, 20);
            this.edtServValorDeducao.StyleController = this.styleController;
            this.edtServValorDeducao.TabIndex = 15;
            // 
            // lblServValorDeducao
            // 
            this.lblServValorDeducao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServValorDeducao.Location = new System.Drawing.Point(448, 84);
            this.lblServValorDeducao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServValorDeducao.Name = "lblServValorDeducao";
            this.lblServValorDeducao.Size = new System.Drawing.Size(76, 13);
            this.lblServValorDeducao.TabIndex = 14;
            this.lblServValorDeducao.Text = "Valor Dedução :";
            // 
            // edtServBaseCalculo
            // 
            this.edtServBaseCalculo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServBaseCalculo.Location = new System.Drawing.Point(93, 105);
            this.edtServBaseCalculo.Name = "edtServBaseCalculo";
            this.edtServBaseCalculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtServBaseCalculo.Properties.DisplayFormat.FormatString = "N02";
            this.edtServBaseCalculo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServBaseCalculo.Properties.EditFormat.FormatString = "N02";
            this.edtServBaseCalculo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServBaseCalculo.Properties.Mask.EditMask = "N02";
            this.edtServBaseCalculo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServBaseCalculo.Size = new System.Drawing.Size(110, 20);
            this.edtServBaseCalculo.StyleController = this.styleController;
            this.edtServBaseCalculo.TabIndex = 17;
            // 
            // lblServBaseCalculo
            // 
            this.lblServBaseCalculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServBaseCalculo.Location = new System.Drawing.Point(8, 109);
            this.lblServBaseCalculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServBaseCalculo.Name = "lblServBaseCalculo";
            this.lblServBaseCalculo.Size = new System.Drawing.Size(67, 13);
            this.lblServBaseCalculo.TabIndex = 16;
            this.lblServBaseCalculo.Text = "Base Cálculo :";
            // 
            // edtDataEmissao
            // 
            this.edtDataEmissao.CausesValidation = false;
            this.edtDataEmissao.EditValue = null;
            this.edtDataEmissao.Location = new System.Drawing.Point(93, 29);
            this.edtDataEmissao.Name = "edtDataEmissao";
            this.edtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissao.Size = new System.Drawing.Size(79, 20);
            this.edtDataEmissao.StyleController = this.styleController;
            this.edtDataEmissao.TabIndex = 1;
            this.edtDataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataEmissao_ParseEditValue);
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Location = new System.Drawing.Point(8, 33);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(71, 13);
            this.lblDataEmissao.TabIndex = 0;
            this.lblDataEmissao.Text = "Data Emissão :";
            // 
            // lkpSerie
            // 
            this.lkpSerie.Location = new System.Drawing.Point(322, 29);
            this.lkpSerie.Name = "lkpSerie";
            this.lkpSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSerie.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpSerie.Properties.DisplayMember = "Descricao";
            this.lkpSerie.Properties.NullText = "";
            this.lkpSerie.Properties.ShowHeader = false;
            this.lkpSerie.Properties.ValueMember = "Codigo";
            this.lkpSerie.Size = new System.Drawing.Size(228, 20);
            this.lkpSerie.StyleController = this.styleController;
            this.lkpSerie.TabIndex = 5;
            // 
            // gpbCliFor
            // 
            this.gpbCliFor.Controls.Add(this.lkpEndCodMunicipio);
            this.gpbCliFor.Controls.Add(this.lblContatoTelefone);
            this.gpbCliFor.Controls.Add(this.edtContatoTelefone);
            this.gpbCliFor.Controls.Add(this.lblContatoEmail);
            this.gpbCliFor.Controls.Add(this.edtContatoEmail);
            this.gpbCliFor.Controls.Add(this.edtEndUF);
            this.gpbCliFor.Controls.Add(this.lblEndUF);
            this.gpbCliFor.Controls.Add(this.edtEndCodPais);
            this.gpbCliFor.Controls.Add(this.lblEndCodPais);
            this.gpbCliFor.Controls.Add(this.lblEndCodMunicipio);
            this.gpbCliFor.Controls.Add(this.edtEndCep);
            this.gpbCliFor.Controls.Add(this.lblEndCep);
            this.gpbCliFor.Controls.Add(this.lblEndBairro);
            this.gpbCliFor.Controls.Add(this.edtEndBairro);
            this.gpbCliFor.Controls.Add(this.lblEndComplemento);
            this.gpbCliFor.Controls.Add(this.edtEndComplemento);
            this.gpbCliFor.Controls.Add(this.edtEndNumero);
            this.gpbCliFor.Controls.Add(this.lblEndNumero);
            this.gpbCliFor.Controls.Add(this.lblEndereco);
            this.gpbCliFor.Controls.Add(this.edtEndereco);
            this.gpbCliFor.Controls.Add(this.ckbOptanteSimplesNacional);
            this.gpbCliFor.Controls.Add(this.lblRazaoSocial);
            this.gpbCliFor.Controls.Add(this.edtRazaoSocial);
            this.gpbCliFor.Controls.Add(this.edtCpfCnpj);
            this.gpbCliFor.Controls.Add(this.lblCpfCnpj);
            this.gpbCliFor.Location = new System.Drawing.Point(12, 43);
            this.gpbCliFor.Name = "gpbCliFor";
            this.gpbCliFor.Size = new System.Drawing.Size(650, 183);
            this.gpbCliFor.TabIndex = 0;
            this.gpbCliFor.Text = "Prestador/Tomador de Serviço";
            // 
            // lkpEndCodMunicipio
            // 
            this.lkpEndCodMunicipio.Location = new System.Drawing.Point(93, 103);
            this.lkpEndCodMunicipio.Name = "lkpEndCodMunicipio";
            this.lkpEndCodMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpEndCodMunicipio.Size = new System.Drawing.Size(215, 20);
            this.lkpEndCodMunicipio.StyleController = this.styleController;
            this.lkpEndCodMunicipio.TabIndex = 15;
            this.lkpEndCodMunicipio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEndCodMunicipio_ButtonClick);
            this.lkpEndCodMunicipio.Leave += new System.EventHandler(this.lkpEndCodMunicipio_Leave);
            // 
            // lblContatoTelefone
            // 
            this.lblContatoTelefone.Location = new System.Drawing.Point(8, 156);
            this.lblContatoTelefone.Name = "lblContatoTelefone";
            this.lblContatoTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblContatoTelefone.TabIndex = 22;
            this.lblContatoTelefone.Text = "Telefone :";
            // 
            // edtContatoTelefone
            // 
            this.edtContatoTelefone.Location = new System.Drawing.Point(93, 153);
            this.edtContatoTelefone.Name = "edtContatoTelefone";
            this.edtContatoTelefone.Properties.MaxLength = 20;
            this.edtContatoTelefone.Size = new System.Drawing.Size(107, 20);
            this.edtContatoTelefone.StyleController = this.styleController;
            this.edtContatoTelefone.TabIndex = 23;
            // 
            // lblContatoEmail
            // 
            this.lblContatoEmail.Location = new System.Drawing.Point(9, 131);
            this.lblContatoEmail.Name = "lblContatoEmail";
            this.lblContatoEmail.Size = new System.Drawing.Size(35, 13);
            this.lblContatoEmail.TabIndex = 20;
            this.lblContatoEmail.Text = "E-mail :";
            // 
            // edtContatoEmail
            // 
            this.edtContatoEmail.Location = new System.Drawing.Point(93, 128);
            this.edtContatoEmail.Name = "edtContatoEmail";
            this.edtContatoEmail.Properties.MaxLength = 80;
            this.edtContatoEmail.Size = new System.Drawing.Size(287, 20);
            this.edtContatoEmail.StyleController = this.styleController;
            this.edtContatoEmail.TabIndex = 21;
            // 
            // edtEndUF
            // 
            this.edtEndUF.Location = new System.Drawing.Point(354, 103);
            this.edtEndUF.Name = "edtEndUF";
            this.edtEndUF.Properties.MaxLength = 2;
            this.edtEndUF.Properties.ReadOnly = true;
            this.edtEndUF.Size = new System.Drawing.Size(22, 20);
            this.edtEndUF.StyleController = this.styleController;
            this.edtEndUF.TabIndex = 17;
            // 
            // lblEndUF
            // 
            this.lblEndUF.Location = new System.Drawing.Point(314, 107);
            this.lblEndUF.Name = "lblEndUF";
            this.lblEndUF.Size = new System.Drawing.Size(20, 13);
            this.lblEndUF.TabIndex = 16;
            this.lblEndUF.Text = "UF :";
            // 
            // edtEndCodPais
            // 
            this.edtEndCodPais.Location = new System.Drawing.Point(442, 103);
            this.edtEndCodPais.Name = "edtEndCodPais";
            this.edtEndCodPais.Properties.MaxLength = 4;
            this.edtEndCodPais.Size = new System.Drawing.Size(62, 20);
            this.edtEndCodPais.StyleController = this.styleController;
            this.edtEndCodPais.TabIndex = 19;
            // 
            // lblEndCodPais
            // 
            this.lblEndCodPais.Location = new System.Drawing.Point(384, 107);
            this.lblEndCodPais.Name = "lblEndCodPais";
            this.lblEndCodPais.Size = new System.Drawing.Size(52, 13);
            this.lblEndCodPais.TabIndex = 18;
            this.lblEndCodPais.Text = "Cód. País :";
            // 
            // lblEndCodMunicipio
            // 
            this.lblEndCodMunicipio.Location = new System.Drawing.Point(8, 107);
            this.lblEndCodMunicipio.Name = "lblEndCodMunicipio";
            this.lblEndCodMunicipio.Size = new System.Drawing.Size(76, 13);
            this.lblEndCodMunicipio.TabIndex = 14;
            this.lblEndCodMunicipio.Text = "Cód. Município :";
            // 
            // edtEndCep
            // 
            this.edtEndCep.Location = new System.Drawing.Point(562, 78);
            this.edtEndCep.Name = "edtEndCep";
            this.edtEndCep.Properties.MaxLength = 8;
            this.edtEndCep.Size = new System.Drawing.Size(79, 20);
            this.edtEndCep.StyleController = this.styleController;
            this.edtEndCep.TabIndex = 13;
            // 
            // lblEndCep
            // 
            this.lblEndCep.Location = new System.Drawing.Point(510, 82);
            this.lblEndCep.Name = "lblEndCep";
            this.lblEndCep.Size = new System.Drawing.Size(26, 13);
            this.lblEndCep.TabIndex = 12;
            this.lblEndCep.Text = "CEP :";
            // 
            // lblEndBairro
            // 
            this.lblEndBairro.Location = new System.Drawing.Point(314, 82);
            this.lblEndBairro.Name = "lblEndBairro";
            this.lblEndBairro.Size = new System.Drawing.Size(35, 13);
            this.lblEndBairro.TabIndex = 10;
            this.lblEndBairro.Text = "Bairro :";
            // 
            // edtEndBairro
            // 
            this.edtEndBairro.Location = new System.Drawing.Point(354, 78);
            this.edtEndBairro.Name = "edtEndBairro";
            this.edtEndBairro.Properties.MaxLength = 60;
            this.edtEndBairro.Size = new System.Drawing.Size(150, 20);
            this.edtEndBairro.StyleController = this.styleController;
            this.edtEndBairro.TabIndex = 11;
            // 
            // lblEndComplemento
            // 
            this.lblEndComplemento.Location = new System.Drawing.Point(8, 82);
            this.lblEndComplemento.Name = "lblEndComplemento";
            this.lblEndComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblEndComplemento.TabIndex = 8;
            this.lblEndComplemento.Text = "Complemento :";
            // 
            // edtEndComplemento
            // 
            this.edtEndComplemento.Location = new System.Drawing.Point(93, 78);
            this.edtEndComplemento.Name = "edtEndComplemento";
            this.edtEndComplemento.Properties.MaxLength = 60;
            this.edtEndComplemento.Size = new System.Drawing.Size(215, 20);
            this.edtEndComplemento.StyleController = this.styleController;
            this.edtEndComplemento.TabIndex = 9;
            // 
            // edtEndNumero
            // 
            this.edtEndNumero.Location = new System.Drawing.Point(562, 53);
            this.edtEndNumero.Name = "edtEndNumero";
            this.edtEndNumero.Properties.MaxLength = 10;
            this.edtEndNumero.Size = new System.Drawing.Size(79, 20);
            this.edtEndNumero.StyleController = this.styleController;
            this.edtEndNumero.TabIndex = 7;
            // 
            // lblEndNumero
            // 
            this.lblEndNumero.Location = new System.Drawing.Point(510, 57);
            this.lblEndNumero.Name = "lblEndNumero";
            this.lblEndNumero.Size = new System.Drawing.Size(44, 13);
            this.lblEndNumero.TabIndex = 6;
            this.lblEndNumero.Text = "Número :";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(8, 57);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblEndereco.TabIndex = 4;
            this.lblEndereco.Text = "Endereço :";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(93, 53);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 125;
            this.edtEndereco.Size = new System.Drawing.Size(411, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 5;
            // 
            // ckbOptanteSimplesNacional
            // 
            this.ckbOptanteSimplesNacional.Location = new System.Drawing.Point(207, 153);
            this.ckbOptanteSimplesNacional.Name = "ckbOptanteSimplesNacional";
            this.ckbOptanteSimplesNacional.Properties.Caption = "Optante Simples Nacional";
            this.ckbOptanteSimplesNacional.Properties.ValueChecked = 1;
            this.ckbOptanteSimplesNacional.Properties.ValueUnchecked = 2;
            this.ckbOptanteSimplesNacional.Size = new System.Drawing.Size(144, 19);
            this.ckbOptanteSimplesNacional.TabIndex = 24;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Location = new System.Drawing.Point(205, 32);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(98, 13);
            this.lblRazaoSocial.TabIndex = 2;
            this.lblRazaoSocial.Text = "Nome/Razão Social :";
            // 
            // edtRazaoSocial
            // 
            this.edtRazaoSocial.Location = new System.Drawing.Point(307, 28);
            this.edtRazaoSocial.Name = "edtRazaoSocial";
            this.edtRazaoSocial.Properties.MaxLength = 100;
            this.edtRazaoSocial.Size = new System.Drawing.Size(334, 20);
            this.edtRazaoSocial.StyleController = this.styleController;
            this.edtRazaoSocial.TabIndex = 3;
            // 
            // edtCpfCnpj
            // 
            this.edtCpfCnpj.Location = new System.Drawing.Point(93, 28);
            this.edtCpfCnpj.Name = "edtCpfCnpj";
            this.edtCpfCnpj.Properties.MaxLength = 14;
            this.edtCpfCnpj.Size = new System.Drawing.Size(107, 20);
            this.edtCpfCnpj.StyleController = this.styleController;
            this.edtCpfCnpj.TabIndex = 1;
            // 
            // lblCpfCnpj
            // 
            this.lblCpfCnpj.Location = new System.Drawing.Point(8, 32);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.Size = new System.Drawing.Size(55, 13);
            this.lblCpfCnpj.TabIndex = 0;
            this.lblCpfCnpj.Text = "CPF/CNPJ :";
            // 
            // gpbDadosNF
            // 
            this.gpbDadosNF.Controls.Add(this.lkpServMunicipioIncid);
            this.gpbDadosNF.Controls.Add(this.lkpServCodMunicipio);
            this.gpbDadosNF.Controls.Add(this.lblServCodMunicipioIncid);
            this.gpbDadosNF.Controls.Add(this.edtServCodPais);
            this.gpbDadosNF.Controls.Add(this.lblServCodPais);
            this.gpbDadosNF.Controls.Add(this.lblServCodMunicipio);
            this.gpbDadosNF.Controls.Add(this.lkpSerie);
            this.gpbDadosNF.Controls.Add(this.chkServIssRetido);
            this.gpbDadosNF.Controls.Add(this.lkpSituacao);
            this.gpbDadosNF.Controls.Add(this.lkpServExigibilidadeIss);
            this.gpbDadosNF.Controls.Add(this.edtSubSerie);
            this.gpbDadosNF.Controls.Add(this.lkpServItemLista);
            this.gpbDadosNF.Controls.Add(this.lblSubSerie);
            this.gpbDadosNF.Controls.Add(this.lblSerie);
            this.gpbDadosNF.Controls.Add(this.lblServItemLista);
            this.gpbDadosNF.Controls.Add(this.lblServExigibilidadeIss);
            this.gpbDadosNF.Controls.Add(this.lblSituacao);
            this.gpbDadosNF.Controls.Add(this.lblServValorIss);
            this.gpbDadosNF.Controls.Add(this.edtServValorIss);
            this.gpbDadosNF.Controls.Add(this.lblServAliquota);
            this.gpbDadosNF.Controls.Add(this.edtServAliquota);
            this.gpbDadosNF.Controls.Add(this.edtDataEmissao);
            this.gpbDadosNF.Controls.Add(this.lblDataEmissao);
            this.gpbDadosNF.Controls.Add(this.edtNumero);
            this.gpbDadosNF.Controls.Add(this.edtServBaseCalculo);
            this.gpbDadosNF.Controls.Add(this.lblServBaseCalculo);
            this.gpbDadosNF.Controls.Add(this.lblServValorTotal);
            this.gpbDadosNF.Controls.Add(this.lblNumero);
            this.gpbDadosNF.Controls.Add(this.edtServValorDeducao);
            this.gpbDadosNF.Controls.Add(this.edtServValorTotal);
            this.gpbDadosNF.Controls.Add(this.lblServValorDeducao);
            this.gpbDadosNF.Controls.Add(this.lblServValorServico);
            this.gpbDadosNF.Controls.Add(this.edtServValorServico);
            this.gpbDadosNF.Location = new System.Drawing.Point(13, 234);
            this.gpbDadosNF.Name = "gpbDadosNF";
            this.gpbDadosNF.Size = new System.Drawing.Size(650, 211);
            this.gpbDadosNF.TabIndex = 1;
            this.gpbDadosNF.Text = "Dados da NF";
            // 
            // lkpServMunicipioIncid
            // 
            this.lkpServMunicipioIncid.Location = new System.Drawing.Point(93, 181);
            this.lkpServMunicipioIncid.Name = "lkpServMunicipioIncid";
            this.lkpServMunicipioIncid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpServMunicipioIncid.Size = new System.Drawing.Size(214, 20);
            this.lkpServMunicipioIncid.StyleController = this.styleController;
            this.lkpServMunicipioIncid.TabIndex = 31;
            this.lkpServMunicipioIncid.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpServMunicipioIncid_ButtonClick);
            this.lkpServMunicipioIncid.Leave += new System.EventHandler(this.lkpServMunicipioIncid_Leave);
            // 
            // lkpServCodMunicipio
            // 
            this.lkpServCodMunicipio.Location = new System.Drawing.Point(93, 155);
            this.lkpServCodMunicipio.Name = "lkpServCodMunicipio";
            this.lkpServCodMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpServCodMunicipio.Size = new System.Drawing.Size(214, 20);
            this.lkpServCodMunicipio.StyleController = this.styleController;
            this.lkpServCodMunicipio.TabIndex = 27;
            this.lkpServCodMunicipio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpServCodMunicipio_ButtonClick);
            this.lkpServCodMunicipio.Leave += new System.EventHandler(this.lkpServCodMunicipio_Leave);
            // 
            // lblServCodMunicipioIncid
            // 
            this.lblServCodMunicipioIncid.Location = new System.Drawing.Point(8, 185);
            this.lblServCodMunicipioIncid.Name = "lblServCodMunicipioIncid";
            this.lblServCodMunicipioIncid.Size = new System.Drawing.Size(83, 13);
            this.lblServCodMunicipioIncid.TabIndex = 30;
            this.lblServCodMunicipioIncid.Text = "Cód. Mun. Incid :";
            this.lblServCodMunicipioIncid.ToolTip = "Código Município Incidência";
            // 
            // edtServCodPais
            // 
            this.edtServCodPais.Location = new System.Drawing.Point(375, 155);
            this.edtServCodPais.Name = "edtServCodPais";
            this.edtServCodPais.Properties.MaxLength = 4;
            this.edtServCodPais.Size = new System.Drawing.Size(42, 20);
            this.edtServCodPais.StyleController = this.styleController;
            this.edtServCodPais.TabIndex = 29;
            // 
            // lblServCodPais
            // 
            this.lblServCodPais.Location = new System.Drawing.Point(317, 159);
            this.lblServCodPais.Name = "lblServCodPais";
            this.lblServCodPais.Size = new System.Drawing.Size(52, 13);
            this.lblServCodPais.TabIndex = 28;
            this.lblServCodPais.Text = "Cód. País :";
            // 
            // lblServCodMunicipio
            // 
            this.lblServCodMunicipio.Location = new System.Drawing.Point(8, 159);
            this.lblServCodMunicipio.Name = "lblServCodMunicipio";
            this.lblServCodMunicipio.Size = new System.Drawing.Size(76, 13);
            this.lblServCodMunicipio.TabIndex = 26;
            this.lblServCodMunicipio.Text = "Cód. Município :";
            // 
            // chkServIssRetido
            // 
            this.chkServIssRetido.Location = new System.Drawing.Point(342, 182);
            this.chkServIssRetido.Name = "chkServIssRetido";
            this.chkServIssRetido.Properties.Caption = "Iss Retido";
            this.chkServIssRetido.Properties.ValueChecked = '1';
            this.chkServIssRetido.Properties.ValueUnchecked = '2';
            this.chkServIssRetido.Size = new System.Drawing.Size(75, 19);
            this.chkServIssRetido.TabIndex = 32;
            // 
            // lkpSituacao
            // 
            this.lkpSituacao.Location = new System.Drawing.Point(531, 130);
            this.lkpSituacao.Name = "lkpSituacao";
            this.lkpSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSituacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpSituacao.Properties.DisplayMember = "Descricao";
            this.lkpSituacao.Properties.NullText = "";
            this.lkpSituacao.Properties.ShowHeader = false;
            this.lkpSituacao.Properties.ValueMember = "Codigo";
            this.lkpSituacao.Size = new System.Drawing.Size(110, 20);
            this.lkpSituacao.StyleController = this.styleController;
            this.lkpSituacao.TabIndex = 25;
            // 
            // lkpServExigibilidadeIss
            // 
            this.lkpServExigibilidadeIss.Location = new System.Drawing.Point(93, 130);
            this.lkpServExigibilidadeIss.Name = "lkpServExigibilidadeIss";
            this.lkpServExigibilidadeIss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpServExigibilidadeIss.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpServExigibilidadeIss.Properties.DisplayMember = "Descricao";
            this.lkpServExigibilidadeIss.Properties.NullText = "";
            this.lkpServExigibilidadeIss.Properties.ShowHeader = false;
            this.lkpServExigibilidadeIss.Properties.ValueMember = "Codigo";
            this.lkpServExigibilidadeIss.Size = new System.Drawing.Size(324, 20);
            this.lkpServExigibilidadeIss.StyleController = this.styleController;
            this.lkpServExigibilidadeIss.TabIndex = 23;
            // 
            // lkpServItemLista
            // 
            this.lkpServItemLista.Location = new System.Drawing.Point(93, 54);
            this.lkpServItemLista.Name = "lkpServItemLista";
            this.lkpServItemLista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpServItemLista.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Item Serviço")});
            this.lkpServItemLista.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpServItemLista.Properties.NullText = "";
            this.lkpServItemLista.Properties.ShowHeader = false;
            this.lkpServItemLista.Properties.ValueMember = "Codigo";
            this.lkpServItemLista.Size = new System.Drawing.Size(548, 20);
            this.lkpServItemLista.StyleController = this.styleController;
            this.lkpServItemLista.TabIndex = 9;
            // 
            // lblServItemLista
            // 
            this.lblServItemLista.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServItemLista.Location = new System.Drawing.Point(8, 58);
            this.lblServItemLista.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServItemLista.Name = "lblServItemLista";
            this.lblServItemLista.Size = new System.Drawing.Size(67, 13);
            this.lblServItemLista.TabIndex = 8;
            this.lblServItemLista.Text = "Item Serviço :";
            // 
            // lblServExigibilidadeIss
            // 
            this.lblServExigibilidadeIss.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServExigibilidadeIss.Location = new System.Drawing.Point(8, 134);
            this.lblServExigibilidadeIss.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServExigibilidadeIss.Name = "lblServExigibilidadeIss";
            this.lblServExigibilidadeIss.Size = new System.Drawing.Size(82, 13);
            this.lblServExigibilidadeIss.TabIndex = 22;
            this.lblServExigibilidadeIss.Text = "Exigibilidade Iss :";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Location = new System.Drawing.Point(447, 134);
            this.lblSituacao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(48, 13);
            this.lblSituacao.TabIndex = 24;
            this.lblSituacao.Text = "Situação :";
            // 
            // lblServValorIss
            // 
            this.lblServValorIss.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServValorIss.Location = new System.Drawing.Point(448, 109);
            this.lblServValorIss.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServValorIss.Name = "lblServValorIss";
            this.lblServValorIss.Size = new System.Drawing.Size(48, 13);
            this.lblServValorIss.TabIndex = 20;
            this.lblServValorIss.Text = "Valor Iss :";
            // 
            // edtServValorIss
            // 
            this.edtServValorIss.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServValorIss.Location = new System.Drawing.Point(531, 105);
            this.edtServValorIss.Name = "edtServValorIss";
            this.edtServValorIss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtServValorIss.Properties.DisplayFormat.FormatString = "N02";
            this.edtServValorIss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorIss.Properties.EditFormat.FormatString = "N02";
            this.edtServValorIss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServValorIss.Properties.Mask.EditMask = "N02";
            this.edtServValorIss.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServValorIss.Size = new System.Drawing.Size(110, 20);
            this.edtServValorIss.StyleController = this.styleController;
            this.edtServValorIss.TabIndex = 21;
            // 
            // lblServAliquota
            // 
            this.lblServAliquota.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServAliquota.Location = new System.Drawing.Point(230, 109);
            this.lblServAliquota.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServAliquota.Name = "lblServAliquota";
            this.lblServAliquota.Size = new System.Drawing.Size(46, 13);
            this.lblServAliquota.TabIndex = 18;
            this.lblServAliquota.Text = "Alíquota :";
            // 
            // edtServAliquota
            // 
            this.edtServAliquota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtServAliquota.Location = new System.Drawing.Point(307, 105);
            this.edtServAliquota.Name = "edtServAliquota";
            this.edtServAliquota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtServAliquota.Properties.DisplayFormat.FormatString = "N02";
            this.edtServAliquota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServAliquota.Properties.EditFormat.FormatString = "N02";
            this.edtServAliquota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtServAliquota.Properties.Mask.EditMask = "N02";
            this.edtServAliquota.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtServAliquota.Size = new System.Drawing.Size(110, 20);
            this.edtServAliquota.StyleController = this.styleController;
            this.edtServAliquota.TabIndex = 19;
            // 
            // lblServValorTotal
            // 
            this.lblServValorTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblServValorTotal.Location = new System.Drawing.Point(8, 84);
            this.lblServValorTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblServValorTotal.Name = "lblServValorTotal";
            this.lblServValorTotal.Size = new System.Drawing.Size(58, 13);
            this.lblServValorTotal.TabIndex = 10;
            this.lblServValorTotal.Text = "Valor Total :";
            // 
            // gpbDeclarante
            // 
            this.gpbDeclarante.Controls.Add(this.lblDeclaranteInscMunicipal);
            this.gpbDeclarante.Controls.Add(this.edtDeclaranteInscMunicipal);
            this.gpbDeclarante.Controls.Add(this.edtDeclaranteCnpj);
            this.gpbDeclarante.Controls.Add(this.lblDeclaranteCnpj);
            this.gpbDeclarante.Location = new System.Drawing.Point(13, 454);
            this.gpbDeclarante.Name = "gpbDeclarante";
            this.gpbDeclarante.Size = new System.Drawing.Size(650, 58);
            this.gpbDeclarante.TabIndex = 2;
            this.gpbDeclarante.Text = "Declarante";
            // 
            // lblDeclaranteInscMunicipal
            // 
            this.lblDeclaranteInscMunicipal.Location = new System.Drawing.Point(207, 31);
            this.lblDeclaranteInscMunicipal.Name = "lblDeclaranteInscMunicipal";
            this.lblDeclaranteInscMunicipal.Size = new System.Drawing.Size(93, 13);
            this.lblDeclaranteInscMunicipal.TabIndex = 2;
            this.lblDeclaranteInscMunicipal.Text = "Inscrição Municipal:";
            // 
            // edtDeclaranteInscMunicipal
            // 
            this.edtDeclaranteInscMunicipal.Location = new System.Drawing.Point(306, 28);
            this.edtDeclaranteInscMunicipal.Name = "edtDeclaranteInscMunicipal";
            this.edtDeclaranteInscMunicipal.Properties.MaxLength = 15;
            this.edtDeclaranteInscMunicipal.Size = new System.Drawing.Size(111, 20);
            this.edtDeclaranteInscMunicipal.StyleController = this.styleController;
            this.edtDeclaranteInscMunicipal.TabIndex = 3;
            // 
            // edtDeclaranteCnpj
            // 
            this.edtDeclaranteCnpj.Location = new System.Drawing.Point(93, 28);
            this.edtDeclaranteCnpj.Name = "edtDeclaranteCnpj";
            this.edtDeclaranteCnpj.Properties.MaxLength = 14;
            this.edtDeclaranteCnpj.Size = new System.Drawing.Size(107, 20);
            this.edtDeclaranteCnpj.StyleController = this.styleController;
            this.edtDeclaranteCnpj.TabIndex = 1;
            // 
            // lblDeclaranteCnpj
            // 
            this.lblDeclaranteCnpj.Location = new System.Drawing.Point(8, 32);
            this.lblDeclaranteCnpj.Name = "lblDeclaranteCnpj";
            this.lblDeclaranteCnpj.Size = new System.Drawing.Size(55, 13);
            this.lblDeclaranteCnpj.TabIndex = 0;
            this.lblDeclaranteCnpj.Text = "CPF/CNPJ :";
            // 
            // FormManDMSeRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(675, 558);
            this.Controls.Add(this.gpbDeclarante);
            this.Controls.Add(this.gpbDadosNF);
            this.Controls.Add(this.gpbCliFor);
            this.Name = "FormManDMSeRegistro";
            this.Text = "Registro da DMS-e";
            this.Shown += new System.EventHandler(this.FormManDMSeRegistro_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.gpbCliFor, 0);
            this.Controls.SetChildIndex(this.gpbDadosNF, 0);
            this.Controls.SetChildIndex(this.gpbDeclarante, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDMSeRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorDeducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServBaseCalculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCliFor)).EndInit();
            this.gpbCliFor.ResumeLayout(false);
            this.gpbCliFor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndCodMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContatoTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContatoEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndCodPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbOptanteSimplesNacional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpfCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDadosNF)).EndInit();
            this.gpbDadosNF.ResumeLayout(false);
            this.gpbDadosNF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServMunicipioIncid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServCodMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServCodPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServIssRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServExigibilidadeIss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServItemLista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServValorIss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServAliquota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDeclarante)).EndInit();
            this.gpbDeclarante.ResumeLayout(false);
            this.gpbDeclarante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeclaranteInscMunicipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeclaranteCnpj.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsDMSeRegistros;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblSubSerie;
        private DevExpress.XtraEditors.TextEdit edtSubSerie;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.SpinEdit edtServValorTotal;
        private DevExpress.XtraEditors.SpinEdit edtServValorServico;
        private DevExpress.XtraEditors.LabelControl lblServValorServico;
        private DevExpress.XtraEditors.SpinEdit edtServValorDeducao;
        private DevExpress.XtraEditors.LabelControl lblServValorDeducao;
        private DevExpress.XtraEditors.SpinEdit edtServBaseCalculo;
        private DevExpress.XtraEditors.LabelControl lblServBaseCalculo;
        private DevExpress.XtraEditors.DateEdit edtDataEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataEmissao;
        private DevExpress.XtraEditors.GroupControl gpbCliFor;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.TextEdit edtRazaoSocial;
        private DevExpress.XtraEditors.TextEdit edtCpfCnpj;
        private DevExpress.XtraEditors.LabelControl lblCpfCnpj;
        private DevExpress.XtraEditors.GroupControl gpbDadosNF;
        private DevExpress.XtraEditors.LabelControl lblServValorIss;
        private DevExpress.XtraEditors.SpinEdit edtServValorIss;
        private DevExpress.XtraEditors.LabelControl lblServAliquota;
        private DevExpress.XtraEditors.SpinEdit edtServAliquota;
        private DevExpress.XtraEditors.LabelControl lblServExigibilidadeIss;
        private DevExpress.XtraEditors.LabelControl lblServValorTotal;
        private DevExpress.XtraEditors.LabelControl lblServItemLista;
        private DevExpress.XtraEditors.LookUpEdit lkpSerie;
        private DevExpress.XtraEditors.LookUpEdit lkpSituacao;
        private DevExpress.XtraEditors.LookUpEdit lkpServExigibilidadeIss;
        private DevExpress.XtraEditors.LookUpEdit lkpServItemLista;
        private DevExpress.XtraEditors.LabelControl lblSituacao;
        private DevExpress.XtraEditors.GroupControl gpbDeclarante;
        private DevExpress.XtraEditors.LabelControl lblDeclaranteInscMunicipal;
        private DevExpress.XtraEditors.TextEdit edtDeclaranteInscMunicipal;
        private DevExpress.XtraEditors.TextEdit edtDeclaranteCnpj;
        private DevExpress.XtraEditors.LabelControl lblDeclaranteCnpj;
        private DevExpress.XtraEditors.CheckEdit chkServIssRetido;
        private DevExpress.XtraEditors.CheckEdit ckbOptanteSimplesNacional;
        private DevExpress.XtraEditors.LabelControl lblEndComplemento;
        private DevExpress.XtraEditors.TextEdit edtEndComplemento;
        private DevExpress.XtraEditors.TextEdit edtEndNumero;
        private DevExpress.XtraEditors.LabelControl lblEndNumero;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.TextEdit edtEndCep;
        private DevExpress.XtraEditors.LabelControl lblEndCep;
        private DevExpress.XtraEditors.LabelControl lblEndBairro;
        private DevExpress.XtraEditors.TextEdit edtEndBairro;
        private DevExpress.XtraEditors.TextEdit edtEndCodPais;
        private DevExpress.XtraEditors.LabelControl lblEndCodPais;
        private DevExpress.XtraEditors.LabelControl lblEndCodMunicipio;
        private DevExpress.XtraEditors.TextEdit edtEndUF;
        private DevExpress.XtraEditors.LabelControl lblEndUF;
        private DevExpress.XtraEditors.LabelControl lblContatoTelefone;
        private DevExpress.XtraEditors.TextEdit edtContatoTelefone;
        private DevExpress.XtraEditors.LabelControl lblContatoEmail;
        private DevExpress.XtraEditors.TextEdit edtContatoEmail;
        private DevExpress.XtraEditors.LabelControl lblServCodMunicipioIncid;
        private DevExpress.XtraEditors.TextEdit edtServCodPais;
        private DevExpress.XtraEditors.LabelControl lblServCodPais;
        private DevExpress.XtraEditors.LabelControl lblServCodMunicipio;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEndCodMunicipio;
        private DevExpress.XtraEditors.ComboBoxEdit lkpServCodMunicipio;
        private DevExpress.XtraEditors.ComboBoxEdit lkpServMunicipioIncid;
    }
}
