namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotConsultaSaldoTesouraria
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.btnCalcular = new DevExpress.XtraEditors.SimpleButton();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grpNConferido = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtNCSaldoAtual = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtNCSaidas = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtNCEntradas = new DevExpress.XtraEditors.SpinEdit();
            this.edtNCSaldoAnt = new DevExpress.XtraEditors.SpinEdit();
            this.lblNCSaldoAnt = new DevExpress.XtraEditors.LabelControl();
            this.grpConferido = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtConfSaldoAtual = new DevExpress.XtraEditors.SpinEdit();
            this.lblConfSaidas = new DevExpress.XtraEditors.LabelControl();
            this.edtConfSaidas = new DevExpress.XtraEditors.SpinEdit();
            this.lblConfEntradas = new DevExpress.XtraEditors.LabelControl();
            this.edtConfEntradas = new DevExpress.XtraEditors.SpinEdit();
            this.edtConfSaldoAnt = new DevExpress.XtraEditors.SpinEdit();
            this.lblConfSaldoAnt = new DevExpress.XtraEditors.LabelControl();
            this.grpTodos = new DevExpress.XtraEditors.GroupControl();
            this.lblTodosSaldoAtual = new DevExpress.XtraEditors.LabelControl();
            this.edtTodosSaldoAtual = new DevExpress.XtraEditors.SpinEdit();
            this.lblTodosSaidas = new DevExpress.XtraEditors.LabelControl();
            this.edtTodosSaidas = new DevExpress.XtraEditors.SpinEdit();
            this.lblTodosEntradas = new DevExpress.XtraEditors.LabelControl();
            this.edtTodosEntradas = new DevExpress.XtraEditors.SpinEdit();
            this.edtTodosValorAnt = new DevExpress.XtraEditors.SpinEdit();
            this.lblTodosSaldoAnt = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNConferido)).BeginInit();
            this.grpNConferido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaldoAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCEntradas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaldoAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConferido)).BeginInit();
            this.grpConferido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaldoAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfEntradas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaldoAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTodos)).BeginInit();
            this.grpTodos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosSaldoAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosSaidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosEntradas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosValorAnt.Properties)).BeginInit();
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
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.btnCalcular);
            this.grpFiltro.Controls.Add(this.edtDataFinal);
            this.grpFiltro.Controls.Add(this.labelControl2);
            this.grpFiltro.Controls.Add(this.edtDataInicial);
            this.grpFiltro.Controls.Add(this.labelControl1);
            this.grpFiltro.Controls.Add(this.lkpBanco);
            this.grpFiltro.Controls.Add(this.lblBanco);
            this.grpFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFiltro.Location = new System.Drawing.Point(0, 0);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new System.Drawing.Size(642, 80);
            this.grpFiltro.TabIndex = 0;
            this.grpFiltro.Text = "Filtro";
            // 
            // btnCalcular
            // 
            this.btnCalcular.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcular.Appearance.Options.UseFont = true;
            this.btnCalcular.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnCalcular.Location = new System.Drawing.Point(385, 22);
            this.btnCalcular.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(80, 26);
            this.btnCalcular.TabIndex = 6;
            this.btnCalcular.Tag = "-1";
            this.btnCalcular.Text = "Ca&lcular";
            this.btnCalcular.ToolTip = "Confirmar manutenções";
            this.btnCalcular.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(160, 53);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            this.edtDataFinal.ToolTip = "Data Inicial";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(148, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "à";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(57, 53);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Período : ";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(57, 27);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(325, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 1;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(5, 31);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 0;
            this.lblBanco.Text = "Banco :";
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 218);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(642, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(477, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(557, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grpNConferido);
            this.groupControl2.Controls.Add(this.grpConferido);
            this.groupControl2.Controls.Add(this.grpTodos);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(642, 138);
            this.groupControl2.TabIndex = 102;
            this.groupControl2.Text = "groupControl2";
            // 
            // grpNConferido
            // 
            this.grpNConferido.Controls.Add(this.labelControl6);
            this.grpNConferido.Controls.Add(this.edtNCSaldoAtual);
            this.grpNConferido.Controls.Add(this.labelControl5);
            this.grpNConferido.Controls.Add(this.edtNCSaidas);
            this.grpNConferido.Controls.Add(this.labelControl4);
            this.grpNConferido.Controls.Add(this.edtNCEntradas);
            this.grpNConferido.Controls.Add(this.edtNCSaldoAnt);
            this.grpNConferido.Controls.Add(this.lblNCSaldoAnt);
            this.grpNConferido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNConferido.Location = new System.Drawing.Point(440, 2);
            this.grpNConferido.Name = "grpNConferido";
            this.grpNConferido.Size = new System.Drawing.Size(200, 134);
            this.grpNConferido.TabIndex = 2;
            this.grpNConferido.Text = "Não Conferido";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 106);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Saldo Atual : ";
            // 
            // edtNCSaldoAtual
            // 
            this.edtNCSaldoAtual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNCSaldoAtual.Location = new System.Drawing.Point(90, 103);
            this.edtNCSaldoAtual.Name = "edtNCSaldoAtual";
            this.edtNCSaldoAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtNCSaldoAtual.Properties.DisplayFormat.FormatString = "N02";
            this.edtNCSaldoAtual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaldoAtual.Properties.EditFormat.FormatString = "N02";
            this.edtNCSaldoAtual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaldoAtual.Properties.Mask.EditMask = "N02";
            this.edtNCSaldoAtual.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNCSaldoAtual.Properties.ReadOnly = true;
            this.edtNCSaldoAtual.Size = new System.Drawing.Size(90, 20);
            this.edtNCSaldoAtual.StyleController = this.styleController;
            this.edtNCSaldoAtual.TabIndex = 7;
            this.edtNCSaldoAtual.TabStop = false;
            this.edtNCSaldoAtual.ToolTip = "Total Inicial";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 81);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Saídas : ";
            // 
            // edtNCSaidas
            // 
            this.edtNCSaidas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNCSaidas.Location = new System.Drawing.Point(90, 77);
            this.edtNCSaidas.Name = "edtNCSaidas";
            this.edtNCSaidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtNCSaidas.Properties.DisplayFormat.FormatString = "N02";
            this.edtNCSaidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaidas.Properties.EditFormat.FormatString = "N02";
            this.edtNCSaidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaidas.Properties.Mask.EditMask = "N02";
            this.edtNCSaidas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNCSaidas.Properties.ReadOnly = true;
            this.edtNCSaidas.Size = new System.Drawing.Size(90, 20);
            this.edtNCSaidas.StyleController = this.styleController;
            this.edtNCSaidas.TabIndex = 5;
            this.edtNCSaidas.TabStop = false;
            this.edtNCSaidas.ToolTip = "Total Inicial";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Entradas : ";
            // 
            // edtNCEntradas
            // 
            this.edtNCEntradas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNCEntradas.Location = new System.Drawing.Point(90, 51);
            this.edtNCEntradas.Name = "edtNCEntradas";
            this.edtNCEntradas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtNCEntradas.Properties.DisplayFormat.FormatString = "N02";
            this.edtNCEntradas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCEntradas.Properties.EditFormat.FormatString = "N02";
            this.edtNCEntradas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCEntradas.Properties.Mask.EditMask = "N02";
            this.edtNCEntradas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNCEntradas.Properties.ReadOnly = true;
            this.edtNCEntradas.Size = new System.Drawing.Size(90, 20);
            this.edtNCEntradas.StyleController = this.styleController;
            this.edtNCEntradas.TabIndex = 3;
            this.edtNCEntradas.TabStop = false;
            this.edtNCEntradas.ToolTip = "Total Inicial";
            // 
            // edtNCSaldoAnt
            // 
            this.edtNCSaldoAnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNCSaldoAnt.Location = new System.Drawing.Point(90, 25);
            this.edtNCSaldoAnt.Name = "edtNCSaldoAnt";
            this.edtNCSaldoAnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtNCSaldoAnt.Properties.DisplayFormat.FormatString = "N02";
            this.edtNCSaldoAnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaldoAnt.Properties.EditFormat.FormatString = "N02";
            this.edtNCSaldoAnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNCSaldoAnt.Properties.Mask.EditMask = "N02";
            this.edtNCSaldoAnt.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtNCSaldoAnt.Properties.ReadOnly = true;
            this.edtNCSaldoAnt.Size = new System.Drawing.Size(90, 20);
            this.edtNCSaldoAnt.StyleController = this.styleController;
            this.edtNCSaldoAnt.TabIndex = 1;
            this.edtNCSaldoAnt.TabStop = false;
            this.edtNCSaldoAnt.ToolTip = "Total Inicial";
            // 
            // lblNCSaldoAnt
            // 
            this.lblNCSaldoAnt.Location = new System.Drawing.Point(6, 29);
            this.lblNCSaldoAnt.Name = "lblNCSaldoAnt";
            this.lblNCSaldoAnt.Size = new System.Drawing.Size(78, 13);
            this.lblNCSaldoAnt.TabIndex = 0;
            this.lblNCSaldoAnt.Text = "Saldo Anterior : ";
            // 
            // grpConferido
            // 
            this.grpConferido.Controls.Add(this.labelControl3);
            this.grpConferido.Controls.Add(this.edtConfSaldoAtual);
            this.grpConferido.Controls.Add(this.lblConfSaidas);
            this.grpConferido.Controls.Add(this.edtConfSaidas);
            this.grpConferido.Controls.Add(this.lblConfEntradas);
            this.grpConferido.Controls.Add(this.edtConfEntradas);
            this.grpConferido.Controls.Add(this.edtConfSaldoAnt);
            this.grpConferido.Controls.Add(this.lblConfSaldoAnt);
            this.grpConferido.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpConferido.Location = new System.Drawing.Point(220, 2);
            this.grpConferido.Name = "grpConferido";
            this.grpConferido.Size = new System.Drawing.Size(220, 134);
            this.grpConferido.TabIndex = 1;
            this.grpConferido.Text = "Conferido";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 106);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Saldo Atual : ";
            // 
            // edtConfSaldoAtual
            // 
            this.edtConfSaldoAtual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConfSaldoAtual.Location = new System.Drawing.Point(90, 103);
            this.edtConfSaldoAtual.Name = "edtConfSaldoAtual";
            this.edtConfSaldoAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtConfSaldoAtual.Properties.DisplayFormat.FormatString = "N02";
            this.edtConfSaldoAtual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaldoAtual.Properties.EditFormat.FormatString = "N02";
            this.edtConfSaldoAtual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaldoAtual.Properties.Mask.EditMask = "N02";
            this.edtConfSaldoAtual.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtConfSaldoAtual.Properties.ReadOnly = true;
            this.edtConfSaldoAtual.Size = new System.Drawing.Size(90, 20);
            this.edtConfSaldoAtual.StyleController = this.styleController;
            this.edtConfSaldoAtual.TabIndex = 7;
            this.edtConfSaldoAtual.TabStop = false;
            this.edtConfSaldoAtual.ToolTip = "Total Inicial";
            // 
            // lblConfSaidas
            // 
            this.lblConfSaidas.Location = new System.Drawing.Point(6, 80);
            this.lblConfSaidas.Name = "lblConfSaidas";
            this.lblConfSaidas.Size = new System.Drawing.Size(41, 13);
            this.lblConfSaidas.TabIndex = 4;
            this.lblConfSaidas.Text = "Saídas : ";
            // 
            // edtConfSaidas
            // 
            this.edtConfSaidas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConfSaidas.Location = new System.Drawing.Point(90, 77);
            this.edtConfSaidas.Name = "edtConfSaidas";
            this.edtConfSaidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtConfSaidas.Properties.DisplayFormat.FormatString = "N02";
            this.edtConfSaidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaidas.Properties.EditFormat.FormatString = "N02";
            this.edtConfSaidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaidas.Properties.Mask.EditMask = "N02";
            this.edtConfSaidas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtConfSaidas.Properties.ReadOnly = true;
            this.edtConfSaidas.Size = new System.Drawing.Size(90, 20);
            this.edtConfSaidas.StyleController = this.styleController;
            this.edtConfSaidas.TabIndex = 5;
            this.edtConfSaidas.TabStop = false;
            this.edtConfSaidas.ToolTip = "Total Inicial";
            // 
            // lblConfEntradas
            // 
            this.lblConfEntradas.Location = new System.Drawing.Point(6, 55);
            this.lblConfEntradas.Name = "lblConfEntradas";
            this.lblConfEntradas.Size = new System.Drawing.Size(53, 13);
            this.lblConfEntradas.TabIndex = 2;
            this.lblConfEntradas.Text = "Entradas : ";
            // 
            // edtConfEntradas
            // 
            this.edtConfEntradas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConfEntradas.Location = new System.Drawing.Point(90, 51);
            this.edtConfEntradas.Name = "edtConfEntradas";
            this.edtConfEntradas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtConfEntradas.Properties.DisplayFormat.FormatString = "N02";
            this.edtConfEntradas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfEntradas.Properties.EditFormat.FormatString = "N02";
            this.edtConfEntradas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfEntradas.Properties.Mask.EditMask = "N02";
            this.edtConfEntradas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtConfEntradas.Properties.ReadOnly = true;
            this.edtConfEntradas.Size = new System.Drawing.Size(90, 20);
            this.edtConfEntradas.StyleController = this.styleController;
            this.edtConfEntradas.TabIndex = 3;
            this.edtConfEntradas.TabStop = false;
            this.edtConfEntradas.ToolTip = "Total Inicial";
            // 
            // edtConfSaldoAnt
            // 
            this.edtConfSaldoAnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConfSaldoAnt.Location = new System.Drawing.Point(90, 25);
            this.edtConfSaldoAnt.Name = "edtConfSaldoAnt";
            this.edtConfSaldoAnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtConfSaldoAnt.Properties.DisplayFormat.FormatString = "N02";
            this.edtConfSaldoAnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaldoAnt.Properties.EditFormat.FormatString = "N02";
            this.edtConfSaldoAnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtConfSaldoAnt.Properties.Mask.EditMask = "N02";
            this.edtConfSaldoAnt.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtConfSaldoAnt.Properties.ReadOnly = true;
            this.edtConfSaldoAnt.Size = new System.Drawing.Size(90, 20);
            this.edtConfSaldoAnt.StyleController = this.styleController;
            this.edtConfSaldoAnt.TabIndex = 1;
            this.edtConfSaldoAnt.TabStop = false;
            this.edtConfSaldoAnt.ToolTip = "Total Inicial";
            // 
            // lblConfSaldoAnt
            // 
            this.lblConfSaldoAnt.Location = new System.Drawing.Point(6, 29);
            this.lblConfSaldoAnt.Name = "lblConfSaldoAnt";
            this.lblConfSaldoAnt.Size = new System.Drawing.Size(78, 13);
            this.lblConfSaldoAnt.TabIndex = 0;
            this.lblConfSaldoAnt.Text = "Saldo Anterior : ";
            // 
            // grpTodos
            // 
            this.grpTodos.Controls.Add(this.lblTodosSaldoAtual);
            this.grpTodos.Controls.Add(this.edtTodosSaldoAtual);
            this.grpTodos.Controls.Add(this.lblTodosSaidas);
            this.grpTodos.Controls.Add(this.edtTodosSaidas);
            this.grpTodos.Controls.Add(this.lblTodosEntradas);
            this.grpTodos.Controls.Add(this.edtTodosEntradas);
            this.grpTodos.Controls.Add(this.edtTodosValorAnt);
            this.grpTodos.Controls.Add(this.lblTodosSaldoAnt);
            this.grpTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpTodos.Location = new System.Drawing.Point(2, 2);
            this.grpTodos.Name = "grpTodos";
            this.grpTodos.Size = new System.Drawing.Size(218, 134);
            this.grpTodos.TabIndex = 0;
            this.grpTodos.Text = "Todos";
            // 
            // lblTodosSaldoAtual
            // 
            this.lblTodosSaldoAtual.Location = new System.Drawing.Point(10, 106);
            this.lblTodosSaldoAtual.Name = "lblTodosSaldoAtual";
            this.lblTodosSaldoAtual.Size = new System.Drawing.Size(64, 13);
            this.lblTodosSaldoAtual.TabIndex = 6;
            this.lblTodosSaldoAtual.Text = "Saldo Atual : ";
            // 
            // edtTodosSaldoAtual
            // 
            this.edtTodosSaldoAtual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTodosSaldoAtual.Location = new System.Drawing.Point(94, 103);
            this.edtTodosSaldoAtual.Name = "edtTodosSaldoAtual";
            this.edtTodosSaldoAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtTodosSaldoAtual.Properties.DisplayFormat.FormatString = "N02";
            this.edtTodosSaldoAtual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosSaldoAtual.Properties.EditFormat.FormatString = "N02";
            this.edtTodosSaldoAtual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosSaldoAtual.Properties.Mask.EditMask = "N02";
            this.edtTodosSaldoAtual.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTodosSaldoAtual.Properties.ReadOnly = true;
            this.edtTodosSaldoAtual.Size = new System.Drawing.Size(90, 20);
            this.edtTodosSaldoAtual.StyleController = this.styleController;
            this.edtTodosSaldoAtual.TabIndex = 7;
            this.edtTodosSaldoAtual.TabStop = false;
            this.edtTodosSaldoAtual.ToolTip = "Total Inicial";
            // 
            // lblTodosSaidas
            // 
            this.lblTodosSaidas.Location = new System.Drawing.Point(10, 81);
            this.lblTodosSaidas.Name = "lblTodosSaidas";
            this.lblTodosSaidas.Size = new System.Drawing.Size(41, 13);
            this.lblTodosSaidas.TabIndex = 4;
            this.lblTodosSaidas.Text = "Saídas : ";
            // 
            // edtTodosSaidas
            // 
            this.edtTodosSaidas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTodosSaidas.Location = new System.Drawing.Point(94, 77);
            this.edtTodosSaidas.Name = "edtTodosSaidas";
            this.edtTodosSaidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.edtTodosSaidas.Properties.DisplayFormat.FormatString = "N02";
            this.edtTodosSaidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosSaidas.Properties.EditFormat.FormatString = "N02";
            this.edtTodosSaidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosSaidas.Properties.Mask.EditMask = "N02";
            this.edtTodosSaidas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTodosSaidas.Properties.ReadOnly = true;
            this.edtTodosSaidas.Size = new System.Drawing.Size(90, 20);
            this.edtTodosSaidas.StyleController = this.styleController;
            this.edtTodosSaidas.TabIndex = 5;
            this.edtTodosSaidas.TabStop = false;
            this.edtTodosSaidas.ToolTip = "Total Inicial";
            // 
            // lblTodosEntradas
            // 
            this.lblTodosEntradas.Location = new System.Drawing.Point(10, 55);
            this.lblTodosEntradas.Name = "lblTodosEntradas";
            this.lblTodosEntradas.Size = new System.Drawing.Size(53, 13);
            this.lblTodosEntradas.TabIndex = 2;
            this.lblTodosEntradas.Text = "Entradas : ";
            // 
            // edtTodosEntradas
            // 
            this.edtTodosEntradas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTodosEntradas.Location = new System.Drawing.Point(94, 51);
            this.edtTodosEntradas.Name = "edtTodosEntradas";
            this.edtTodosEntradas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.edtTodosEntradas.Properties.DisplayFormat.FormatString = "N02";
            this.edtTodosEntradas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosEntradas.Properties.EditFormat.FormatString = "N02";
            this.edtTodosEntradas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosEntradas.Properties.Mask.EditMask = "N02";
            this.edtTodosEntradas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTodosEntradas.Properties.ReadOnly = true;
            this.edtTodosEntradas.Size = new System.Drawing.Size(90, 20);
            this.edtTodosEntradas.StyleController = this.styleController;
            this.edtTodosEntradas.TabIndex = 3;
            this.edtTodosEntradas.TabStop = false;
            this.edtTodosEntradas.ToolTip = "Total Inicial";
            // 
            // edtTodosValorAnt
            // 
            this.edtTodosValorAnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTodosValorAnt.Location = new System.Drawing.Point(94, 25);
            this.edtTodosValorAnt.Name = "edtTodosValorAnt";
            this.edtTodosValorAnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.edtTodosValorAnt.Properties.DisplayFormat.FormatString = "N02";
            this.edtTodosValorAnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosValorAnt.Properties.EditFormat.FormatString = "N02";
            this.edtTodosValorAnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTodosValorAnt.Properties.Mask.EditMask = "N02";
            this.edtTodosValorAnt.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTodosValorAnt.Properties.ReadOnly = true;
            this.edtTodosValorAnt.Size = new System.Drawing.Size(90, 20);
            this.edtTodosValorAnt.StyleController = this.styleController;
            this.edtTodosValorAnt.TabIndex = 1;
            this.edtTodosValorAnt.TabStop = false;
            this.edtTodosValorAnt.ToolTip = "Total Inicial";
            // 
            // lblTodosSaldoAnt
            // 
            this.lblTodosSaldoAnt.Location = new System.Drawing.Point(10, 29);
            this.lblTodosSaldoAnt.Name = "lblTodosSaldoAnt";
            this.lblTodosSaldoAnt.Size = new System.Drawing.Size(78, 13);
            this.lblTodosSaldoAnt.TabIndex = 0;
            this.lblTodosSaldoAnt.Text = "Saldo Anterior : ";
            // 
            // FormRotConsultaSaldoTesouraria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(642, 254);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.grpFiltro);
            this.Name = "FormRotConsultaSaldoTesouraria";
            this.nameForm = "FormBase";
            this.Text = "Saldo do Banco no Período";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNConferido)).EndInit();
            this.grpNConferido.ResumeLayout(false);
            this.grpNConferido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaldoAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCEntradas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCSaldoAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConferido)).EndInit();
            this.grpConferido.ResumeLayout(false);
            this.grpConferido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaldoAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfEntradas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfSaldoAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTodos)).EndInit();
            this.grpTodos.ResumeLayout(false);
            this.grpTodos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosSaldoAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosSaidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosEntradas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTodosValorAnt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.SimpleButton btnCalcular;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.GroupControl grpNConferido;
        private DevExpress.XtraEditors.GroupControl grpConferido;
        private DevExpress.XtraEditors.GroupControl grpTodos;
        private DevExpress.XtraEditors.LabelControl lblTodosSaldoAnt;
        private DevExpress.XtraEditors.SpinEdit edtTodosSaidas;
        private DevExpress.XtraEditors.LabelControl lblTodosEntradas;
        private DevExpress.XtraEditors.SpinEdit edtTodosEntradas;
        private DevExpress.XtraEditors.SpinEdit edtTodosValorAnt;
        private DevExpress.XtraEditors.LabelControl lblTodosSaidas;
        private DevExpress.XtraEditors.LabelControl lblTodosSaldoAtual;
        private DevExpress.XtraEditors.SpinEdit edtTodosSaldoAtual;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit edtConfSaldoAtual;
        private DevExpress.XtraEditors.LabelControl lblConfSaidas;
        private DevExpress.XtraEditors.SpinEdit edtConfSaidas;
        private DevExpress.XtraEditors.LabelControl lblConfEntradas;
        private DevExpress.XtraEditors.SpinEdit edtConfEntradas;
        private DevExpress.XtraEditors.SpinEdit edtConfSaldoAnt;
        private DevExpress.XtraEditors.LabelControl lblConfSaldoAnt;
        private DevExpress.XtraEditors.SpinEdit edtNCSaldoAnt;
        private DevExpress.XtraEditors.LabelControl lblNCSaldoAnt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit edtNCEntradas;
        private DevExpress.XtraEditors.SpinEdit edtNCSaldoAtual;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit edtNCSaidas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
