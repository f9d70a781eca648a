namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPromocoesItens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPromocoesItens));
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
            this.bsPromocoesItens = new System.Windows.Forms.BindingSource(this.components);
            this.lkpPromocao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPromocao = new DevExpress.XtraEditors.LabelControl();
            this.chkSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.grpDiasSemana = new DevExpress.XtraEditors.GroupControl();
            this.chkDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.chkSabado = new DevExpress.XtraEditors.CheckEdit();
            this.chkSexta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.chkTerca = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValorOriginal = new DevExpress.XtraEditors.LabelControl();
            this.edtValorOriginal = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorPromocional = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorPromocional = new DevExpress.XtraEditors.LabelControl();
            this.edtHoraFim = new DevExpress.XtraEditors.TimeEdit();
            this.edtHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.lblHorario = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentual = new DevExpress.XtraEditors.LabelControl();
            this.chkUtilizarPercentual = new DevExpress.XtraEditors.CheckEdit();
            this.edtPercentualDescontoFixo = new DevExpress.XtraEditors.SpinEdit();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();

            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromocoesItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiasSemana)).BeginInit();
            this.grpDiasSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPromocional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).BeginInit();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPercentual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDescontoFixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // btnConfirmar
            //
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfirmar.ImageOptions.Image");
            this.btnConfirmar.Location = new System.Drawing.Point(330, 5);
            //
            // btnFechar
            //
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.Location = new System.Drawing.Point(410, 5);
            //
            // panelControlLinhaBottom
            //
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 266);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(495, 2);
            this.panelControlLinhaBottom.TabIndex = 16;
            //
            // lblTitulo
            //
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            //
            // panelControlBarra
            //
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 268);
            this.panelControlBarra.Size = new System.Drawing.Size(495, 36);
            //
            // pnlTitulo
            //
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(495, 28);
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
            // lkpPromocao
            //
            this.lkpPromocao.Location = new System.Drawing.Point(78, 42);
            this.lkpPromocao.Name = "lkpPromocao";
            this.lkpPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPromocao.Size = new System.Drawing.Size(400, 20);
            this.lkpPromocao.StyleController = this.styleController;
            this.lkpPromocao.TabIndex = 1;
            this.lkpPromocao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPromocao_ButtonClick);
            this.lkpPromocao.Leave += new System.EventHandler(this.lkpPromocao_Leave);
            //
            // lblPromocao
            //
            this.lblPromocao.Location = new System.Drawing.Point(17, 46);
            this.lblPromocao.Name = "lblPromocao";
            this.lblPromocao.Size = new System.Drawing.Size(54, 13);
            this.lblPromocao.TabIndex = 0;
            this.lblPromocao.Text = "Promoção :";
            //
            // chkSegunda
            //
            this.chkSegunda.Location = new System.Drawing.Point(14, 23);
            this.chkSegunda.Name = "chkSegunda";
            this.chkSegunda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSegunda.Properties.Appearance.Options.UseBackColor = true;
            this.chkSegunda.Properties.Caption = "Segunda";
            this.chkSegunda.Properties.ReadOnly = true;
            this.chkSegunda.Size = new System.Drawing.Size(61, 20);
            this.chkSegunda.StyleController = this.styleController;
            this.chkSegunda.TabIndex = 0;
            this.chkSegunda.TabStop = false;
            //
            // grpDiasSemana
            //
            this.grpDiasSemana.Controls.Add(this.chkDomingo);
            this.grpDiasSemana.Controls.Add(this.chkSabado);
            this.grpDiasSemana.Controls.Add(this.chkSexta);
            this.grpDiasSemana.Controls.Add(this.chkQuinta);
            this.grpDiasSemana.Controls.Add(this.chkQuarta);
            this.grpDiasSemana.Controls.Add(this.chkTerca);
            this.grpDiasSemana.Controls.Add(this.chkSegunda);
            this.grpDiasSemana.Location = new System.Drawing.Point(17, 118);
            this.grpDiasSemana.Name = "grpDiasSemana";
            this.grpDiasSemana.Size = new System.Drawing.Size(461, 47);
            this.grpDiasSemana.TabIndex = 11;
            this.grpDiasSemana.Text = "Dias da Semana";
            //
            // chkDomingo
            //
            this.chkDomingo.Location = new System.Drawing.Point(388, 23);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkDomingo.Properties.Appearance.Options.UseBackColor = true;
            this.chkDomingo.Properties.Caption = "Domingo";
            this.chkDomingo.Properties.ReadOnly = true;
            this.chkDomingo.Size = new System.Drawing.Size(61, 20);
            this.chkDomingo.StyleController = this.styleController;
            this.chkDomingo.TabIndex = 6;
            this.chkDomingo.TabStop = false;
            //
            // chkSabado
            //
            this.chkSabado.Location = new System.Drawing.Point(323, 23);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSabado.Properties.Appearance.Options.UseBackColor = true;
            this.chkSabado.Properties.Caption = "Sábado";
            this.chkSabado.Properties.ReadOnly = true;
            this.chkSabado.Size = new System.Drawing.Size(56, 20);
            this.chkSabado.StyleController = this.styleController;
            this.chkSabado.TabIndex = 5;
            this.chkSabado.TabStop = false;
            //
            // chkSexta
            //
            this.chkSexta.Location = new System.Drawing.Point(266, 23);
            this.chkSexta.Name = "chkSexta";
            this.chkSexta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSexta.Properties.Appearance.Options.UseBackColor = true;
            this.chkSexta.Properties.Caption = "Sexta";
            this.chkSexta.Properties.ReadOnly = true;
            this.chkSexta.Size = new System.Drawing.Size(48, 20);
            this.chkSexta.StyleController = this.styleController;
            this.chkSexta.TabIndex = 4;
            this.chkSexta.TabStop = false;
            //
            // chkQuinta
            //
            this.chkQuinta.Location = new System.Drawing.Point(204, 23);
            this.chkQuinta.Name = "chkQuinta";
            this.chkQuinta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkQuinta.Properties.Appearance.Options.UseBackColor = true;
            this.chkQuinta.Properties.Caption = "Quinta";
            this.chkQuinta.Properties.ReadOnly = true;
            this.chkQuinta.Size = new System.Drawing.Size(53, 20);
            this.chkQuinta.StyleController = this.styleController;
            this.chkQuinta.TabIndex = 3;
            this.chkQuinta.TabStop = false;
            //
            // chkQuarta
            //
            this.chkQuarta.Location = new System.Drawing.Point(142, 23);
            this.chkQuarta.Name = "chkQuarta";
            this.chkQuarta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkQuarta.Properties.Appearance.Options.UseBackColor = true;
            this.chkQuarta.Properties.Caption = "Quarta";
            this.chkQuarta.Properties.ReadOnly = true;
            this.chkQuarta.Size = new System.Drawing.Size(53, 20);
            this.chkQuarta.StyleController = this.styleController;
            this.chkQuarta.TabIndex = 2;
            this.chkQuarta.TabStop = false;
            //
            // chkTerca
            //
            this.chkTerca.Location = new System.Drawing.Point(84, 23);
            this.chkTerca.Name = "chkTerca";
            this.chkTerca.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTerca.Properties.Appearance.Options.UseBackColor = true;
            this.chkTerca.Properties.Caption = "Terça";
            this.chkTerca.Properties.ReadOnly = true;
            this.chkTerca.Size = new System.Drawing.Size(49, 20);
            this.chkTerca.StyleController = this.styleController;
            this.chkTerca.TabIndex = 1;
            this.chkTerca.TabStop = false;
            //
            // chkAtivo
            //
            this.chkAtivo.Location = new System.Drawing.Point(431, 93);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Properties.ReadOnly = true;
            this.chkAtivo.Size = new System.Drawing.Size(47, 20);
            this.chkAtivo.StyleController = this.styleController;
            this.chkAtivo.TabIndex = 10;
            this.chkAtivo.TabStop = false;
            //
            // lblItem
            //
            this.lblItem.Location = new System.Drawing.Point(17, 71);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(45, 13);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Produto :";
            //
            // lkpItem
            //
            this.lkpItem.Location = new System.Drawing.Point(78, 67);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(400, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            //
            // lblValorOriginal
            //
            this.lblValorOriginal.Location = new System.Drawing.Point(8, 32);
            this.lblValorOriginal.Name = "lblValorOriginal";
            this.lblValorOriginal.Size = new System.Drawing.Size(70, 13);
            this.lblValorOriginal.TabIndex = 0;
            this.lblValorOriginal.Text = "Valor Original :";
            //
            // edtValorOriginal
            //
            this.edtValorOriginal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorOriginal.Location = new System.Drawing.Point(103, 28);
            this.edtValorOriginal.Name = "edtValorOriginal";
            this.edtValorOriginal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorOriginal.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorOriginal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOriginal.Properties.EditFormat.FormatString = "N04";
            this.edtValorOriginal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOriginal.Properties.Mask.EditMask = "N04";
            this.edtValorOriginal.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValorOriginal.Properties.ReadOnly = true;
            this.edtValorOriginal.Size = new System.Drawing.Size(90, 20);
            this.edtValorOriginal.StyleController = this.styleController;
            this.edtValorOriginal.TabIndex = 1;
            this.edtValorOriginal.TabStop = false;
            //
            // edtValorPromocional
            //
            this.edtValorPromocional.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPromocional.Location = new System.Drawing.Point(103, 54);
            this.edtValorPromocional.Name = "edtValorPromocional";
            this.edtValorPromocional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPromocional.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorPromocional.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPromocional.Properties.EditFormat.FormatString = "N04";
            this.edtValorPromocional.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPromocional.Properties.Mask.EditMask = "N04";
            this.edtValorPromocional.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValorPromocional.Size = new System.Drawing.Size(90, 20);
            this.edtValorPromocional.StyleController = this.styleController;
            this.edtValorPromocional.TabIndex = 6;
            this.edtValorPromocional.Leave += new System.EventHandler(this.edtValorPromocional_Leave);
            //
            // lblValorPromocional
            //
            this.lblValorPromocional.Location = new System.Drawing.Point(8, 58);
            this.lblValorPromocional.Name = "lblValorPromocional";
            this.lblValorPromocional.Size = new System.Drawing.Size(91, 13);
            this.lblValorPromocional.TabIndex = 5;
            this.lblValorPromocional.Text = "Valor Promocional :";
            //
            // edtHoraFim
            //
            this.edtHoraFim.EditValue = new System.DateTime(0L);
            this.edtHoraFim.Location = new System.Drawing.Point(382, 92);
            this.edtHoraFim.Name = "edtHoraFim";
            this.edtHoraFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHoraFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtHoraFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHoraFim.Properties.Mask.EditMask = "t";
            this.edtHoraFim.Properties.ReadOnly = true;
            this.edtHoraFim.Size = new System.Drawing.Size(36, 20);
            this.edtHoraFim.StyleController = this.styleController;
            this.edtHoraFim.TabIndex = 9;
            this.edtHoraFim.TabStop = false;
            this.edtHoraFim.ToolTip = "Hora final da validade da promoção";
            this.edtHoraFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // edtHoraIni
            //
            this.edtHoraIni.EditValue = new System.DateTime(0L);
            this.edtHoraIni.Location = new System.Drawing.Point(343, 92);
            this.edtHoraIni.Name = "edtHoraIni";
            this.edtHoraIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHoraIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHoraIni.Properties.Mask.EditMask = "t";
            this.edtHoraIni.Properties.ReadOnly = true;
            this.edtHoraIni.Size = new System.Drawing.Size(36, 20);
            this.edtHoraIni.StyleController = this.styleController;
            this.edtHoraIni.TabIndex = 8;
            this.edtHoraIni.TabStop = false;
            this.edtHoraIni.ToolTip = "Hora inicial da validade da promoção";
            this.edtHoraIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblHorario
            //
            this.lblHorario.Location = new System.Drawing.Point(295, 96);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(42, 13);
            this.lblHorario.TabIndex = 7;
            this.lblHorario.Text = "Horário :";
            //
            // edtDataFim
            //
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(177, 92);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Properties.ReadOnly = true;
            this.edtDataFim.Size = new System.Drawing.Size(92, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 6;
            this.edtDataFim.TabStop = false;
            this.edtDataFim.ToolTip = "Data final da validade da promoção";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblPeriodo
            //
            this.lblPeriodo.Location = new System.Drawing.Point(17, 96);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lblPeriodo.TabIndex = 4;
            this.lblPeriodo.Text = "Período :";
            //
            // edtDataIni
            //
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(78, 92);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Properties.ReadOnly = true;
            this.edtDataIni.Size = new System.Drawing.Size(92, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 5;
            this.edtDataIni.TabStop = false;
            this.edtDataIni.ToolTip = "Data inicial da validade da promoção";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // grpValores
            //
            this.grpValores.Controls.Add(this.cbbPlataforma);
            this.grpValores.Controls.Add(this.labelControl6);
            this.grpValores.Controls.Add(this.lblPercentual);
            this.grpValores.Controls.Add(this.chkUtilizarPercentual);
            this.grpValores.Controls.Add(this.edtPercentualDescontoFixo);
            this.grpValores.Controls.Add(this.edtValorPromocional);
            this.grpValores.Controls.Add(this.lblValorPromocional);
            this.grpValores.Controls.Add(this.edtValorOriginal);
            this.grpValores.Controls.Add(this.lblValorOriginal);
            this.grpValores.Location = new System.Drawing.Point(17, 172);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(461, 82);
            this.grpValores.TabIndex = 13;
            this.grpValores.Text = "Valores";
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(244, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Plataforma :";
            //
            // lblPercentual
            //
            this.lblPercentual.Location = new System.Drawing.Point(445, 32);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Size = new System.Drawing.Size(11, 13);
            this.lblPercentual.TabIndex = 4;
            this.lblPercentual.Text = "%";
            //
            // chkUtilizarPercentual
            //
            this.chkUtilizarPercentual.Location = new System.Drawing.Point(203, 29);
            this.chkUtilizarPercentual.Name = "chkUtilizarPercentual";
            this.chkUtilizarPercentual.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarPercentual.Properties.Appearance.Options.UseBackColor = true;
            this.chkUtilizarPercentual.Properties.Caption = "Utilizar Percentual de Desconto Fixo :";
            this.chkUtilizarPercentual.Size = new System.Drawing.Size(193, 20);
            this.chkUtilizarPercentual.StyleController = this.styleController;
            this.chkUtilizarPercentual.TabIndex = 2;
            this.chkUtilizarPercentual.ToolTip = "Se deseja que sempre seja aplicado o % de desconto sobre o preço do item.";
            this.chkUtilizarPercentual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkUtilizarPercentual.CheckStateChanged += new System.EventHandler(this.chkUtilizarPercentual_CheckStateChanged);
            //
            // edtPercentualDescontoFixo
            //
            this.edtPercentualDescontoFixo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercentualDescontoFixo.Location = new System.Drawing.Point(400, 28);
            this.edtPercentualDescontoFixo.Name = "edtPercentualDescontoFixo";
            this.edtPercentualDescontoFixo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentualDescontoFixo.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualDescontoFixo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDescontoFixo.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualDescontoFixo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDescontoFixo.Properties.Mask.EditMask = "N02";
            this.edtPercentualDescontoFixo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercentualDescontoFixo.Properties.ReadOnly = true;
            this.edtPercentualDescontoFixo.Size = new System.Drawing.Size(42, 20);
            this.edtPercentualDescontoFixo.StyleController = this.styleController;
            this.edtPercentualDescontoFixo.TabIndex = 3;
            this.edtPercentualDescontoFixo.TabStop = false;
            this.edtPercentualDescontoFixo.ToolTip = "Percentual de desconto que sempre será aplicado sobre o preço calculado do item.";
            this.edtPercentualDescontoFixo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPercentualDescontoFixo.Leave += new System.EventHandler(this.edtDescontoPromocional_Leave);
            //
            // cbbPlataforma
            //
            this.cbbPlataforma.Location = new System.Drawing.Point(309, 54);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            //
            // FormManPromocoesItens
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(495, 304);
            this.Controls.Add(this.grpValores);
            this.Controls.Add(this.edtHoraFim);
            this.Controls.Add(this.edtHoraIni);
            this.Controls.Add(this.lblHorario);
            this.Controls.Add(this.edtDataFim);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.edtDataIni);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.grpDiasSemana);
            this.Controls.Add(this.lkpPromocao);
            this.Controls.Add(this.lblPromocao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPromocoesItens";
            this.nameForm = "FormMan";
            this.Text = "Promoção";
            this.Shown += new System.EventHandler(this.FormManPromocoesItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblPromocao, 0);
            this.Controls.SetChildIndex(this.lkpPromocao, 0);
            this.Controls.SetChildIndex(this.grpDiasSemana, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.edtDataIni, 0);
            this.Controls.SetChildIndex(this.lblPeriodo, 0);
            this.Controls.SetChildIndex(this.edtDataFim, 0);
            this.Controls.SetChildIndex(this.lblHorario, 0);
            this.Controls.SetChildIndex(this.edtHoraIni, 0);
            this.Controls.SetChildIndex(this.edtHoraFim, 0);
            this.Controls.SetChildIndex(this.grpValores, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromocoesItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiasSemana)).EndInit();
            this.grpDiasSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPromocional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).EndInit();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPercentual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDescontoFixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource bsPromocoesItens;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPromocao;
        private DevExpress.XtraEditors.LabelControl lblPromocao;
        private DevExpress.XtraEditors.CheckEdit chkSegunda;
        private DevExpress.XtraEditors.GroupControl grpDiasSemana;
        private DevExpress.XtraEditors.CheckEdit chkDomingo;
        private DevExpress.XtraEditors.CheckEdit chkSabado;
        private DevExpress.XtraEditors.CheckEdit chkSexta;
        private DevExpress.XtraEditors.CheckEdit chkQuinta;
        private DevExpress.XtraEditors.CheckEdit chkQuarta;
        private DevExpress.XtraEditors.CheckEdit chkTerca;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        protected DevExpress.XtraEditors.LabelControl lblValorOriginal;
        private DevExpress.XtraEditors.SpinEdit edtValorOriginal;
        private DevExpress.XtraEditors.SpinEdit edtValorPromocional;
        protected DevExpress.XtraEditors.LabelControl lblValorPromocional;
        private DevExpress.XtraEditors.TimeEdit edtHoraFim;
        private DevExpress.XtraEditors.TimeEdit edtHoraIni;
        private DevExpress.XtraEditors.LabelControl lblHorario;
        private DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.GroupControl grpValores;
        private DevExpress.XtraEditors.SpinEdit edtPercentualDescontoFixo;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarPercentual;
        protected DevExpress.XtraEditors.LabelControl lblPercentual;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
    }
}
