namespace Zalneren.Forms.Forms.Util
{
    partial class FormFiltroPesquisaPessoas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDefPessoas = new DevExpress.XtraEditors.PanelControl();
            this.chkMotorista = new DevExpress.XtraEditors.CheckEdit();
            this.chkFuncionario = new DevExpress.XtraEditors.CheckEdit();
            this.chkCliente = new DevExpress.XtraEditors.CheckEdit();
            this.chkFornecedor = new DevExpress.XtraEditors.CheckEdit();
            this.chkMecanico = new DevExpress.XtraEditors.CheckEdit();
            this.rdgStatus = new DevExpress.XtraEditors.RadioGroup();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlBloqueado = new DevExpress.XtraEditors.PanelControl();
            this.chkBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.lkpUF = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDefPessoas)).BeginInit();
            this.pnlDefPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuncionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMecanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBloqueado)).BeginInit();
            this.pnlBloqueado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 129);
            this.panelControlBarra.Size = new System.Drawing.Size(532, 36);
            this.panelControlBarra.TabIndex = 14;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(367, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(447, 5);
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
            // pnlDefPessoas
            // 
            this.pnlDefPessoas.Controls.Add(this.chkMotorista);
            this.pnlDefPessoas.Controls.Add(this.chkFuncionario);
            this.pnlDefPessoas.Controls.Add(this.chkCliente);
            this.pnlDefPessoas.Controls.Add(this.chkFornecedor);
            this.pnlDefPessoas.Controls.Add(this.chkMecanico);
            this.pnlDefPessoas.Location = new System.Drawing.Point(11, 8);
            this.pnlDefPessoas.Name = "pnlDefPessoas";
            this.pnlDefPessoas.Size = new System.Drawing.Size(410, 27);
            this.pnlDefPessoas.TabIndex = 0;
            // 
            // chkMotorista
            // 
            this.chkMotorista.Location = new System.Drawing.Point(329, 5);
            this.chkMotorista.Name = "chkMotorista";
            this.chkMotorista.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkMotorista.Properties.Appearance.Options.UseBackColor = true;
            this.chkMotorista.Properties.Caption = "Motorista";
            this.chkMotorista.Size = new System.Drawing.Size(72, 19);
            this.chkMotorista.TabIndex = 4;
            // 
            // chkFuncionario
            // 
            this.chkFuncionario.Location = new System.Drawing.Point(241, 5);
            this.chkFuncionario.Name = "chkFuncionario";
            this.chkFuncionario.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFuncionario.Properties.Appearance.Options.UseBackColor = true;
            this.chkFuncionario.Properties.Caption = "Funcionário";
            this.chkFuncionario.Size = new System.Drawing.Size(77, 19);
            this.chkFuncionario.TabIndex = 3;
            // 
            // chkCliente
            // 
            this.chkCliente.Location = new System.Drawing.Point(99, 5);
            this.chkCliente.Name = "chkCliente";
            this.chkCliente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkCliente.Properties.Appearance.Options.UseBackColor = true;
            this.chkCliente.Properties.Caption = "Cliente";
            this.chkCliente.Size = new System.Drawing.Size(56, 19);
            this.chkCliente.TabIndex = 1;
            // 
            // chkFornecedor
            // 
            this.chkFornecedor.Location = new System.Drawing.Point(10, 5);
            this.chkFornecedor.Name = "chkFornecedor";
            this.chkFornecedor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.chkFornecedor.Properties.Caption = "Fornecedor";
            this.chkFornecedor.Size = new System.Drawing.Size(77, 19);
            this.chkFornecedor.TabIndex = 0;
            // 
            // chkMecanico
            // 
            this.chkMecanico.Location = new System.Drawing.Point(165, 5);
            this.chkMecanico.Name = "chkMecanico";
            this.chkMecanico.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkMecanico.Properties.Appearance.Options.UseBackColor = true;
            this.chkMecanico.Properties.Caption = "Mecânico";
            this.chkMecanico.Size = new System.Drawing.Size(66, 19);
            this.chkMecanico.TabIndex = 2;
            // 
            // rdgStatus
            // 
            this.rdgStatus.EditValue = "Ambos";
            this.rdgStatus.Location = new System.Drawing.Point(333, 67);
            this.rdgStatus.Name = "rdgStatus";
            this.rdgStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ativo", "Ativo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Inativo", "Inativo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ambos", "Ambos")});
            this.rdgStatus.Size = new System.Drawing.Size(182, 22);
            this.rdgStatus.StyleController = this.styleController;
            this.rdgStatus.TabIndex = 9;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(70, 95);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCidade.Size = new System.Drawing.Size(360, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 11;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // rdgTipo
            // 
            this.rdgTipo.EditValue = "Ambos";
            this.rdgTipo.Location = new System.Drawing.Point(333, 40);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Física", "Física"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Jurídica", "Jurídica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ambos", "Ambos")});
            this.rdgTipo.Size = new System.Drawing.Size(182, 22);
            this.rdgTipo.StyleController = this.styleController;
            this.rdgTipo.TabIndex = 5;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(299, 45);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(27, 13);
            this.lblTipo.TabIndex = 4;
            this.lblTipo.Text = "Tipo :";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(288, 72);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Status :";
            // 
            // lblUF
            // 
            this.lblUF.Location = new System.Drawing.Point(436, 99);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(20, 13);
            this.lblUF.TabIndex = 12;
            this.lblUF.Text = "UF :";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(13, 99);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 10;
            this.lblCidade.Text = "Cidade :";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(70, 68);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(211, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 7;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(13, 72);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 6;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(13, 45);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(54, 13);
            this.lblCategoria.TabIndex = 2;
            this.lblCategoria.Text = "Categoria :";
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(70, 41);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCategoria.Size = new System.Drawing.Size(211, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 3;
            this.lkpCategoria.ToolTip = "Categoria";
            this.lkpCategoria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Leave += new System.EventHandler(this.lkpCategoria_Leave);
            // 
            // pnlBloqueado
            // 
            this.pnlBloqueado.Controls.Add(this.chkBloqueado);
            this.pnlBloqueado.Location = new System.Drawing.Point(430, 8);
            this.pnlBloqueado.Name = "pnlBloqueado";
            this.pnlBloqueado.Size = new System.Drawing.Size(85, 27);
            this.pnlBloqueado.TabIndex = 1;
            // 
            // chkBloqueado
            // 
            this.chkBloqueado.Location = new System.Drawing.Point(7, 5);
            this.chkBloqueado.Name = "chkBloqueado";
            this.chkBloqueado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkBloqueado.Properties.Appearance.Options.UseBackColor = true;
            this.chkBloqueado.Properties.Caption = "Bloqueado";
            this.chkBloqueado.Size = new System.Drawing.Size(71, 19);
            this.chkBloqueado.TabIndex = 0;
            // 
            // lkpUF
            // 
            this.lkpUF.Location = new System.Drawing.Point(461, 95);
            this.lkpUF.Name = "lkpUF";
            this.lkpUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpUF.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUF.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUF.Properties.NullText = "";
            this.lkpUF.Properties.ValueMember = "Handle";
            this.lkpUF.Size = new System.Drawing.Size(54, 20);
            this.lkpUF.StyleController = this.styleController;
            this.lkpUF.TabIndex = 13;
            this.lkpUF.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUF_ButtonClick);
            // 
            // FormFiltroPesquisaPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(532, 165);
            this.Controls.Add(this.lkpUF);
            this.Controls.Add(this.pnlBloqueado);
            this.Controls.Add(this.lkpCategoria);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.lblUF);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.rdgStatus);
            this.Controls.Add(this.pnlDefPessoas);
            this.Name = "FormFiltroPesquisaPessoas";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlDefPessoas, 0);
            this.Controls.SetChildIndex(this.rdgStatus, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblUF, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.lblCategoria, 0);
            this.Controls.SetChildIndex(this.lkpCategoria, 0);
            this.Controls.SetChildIndex(this.pnlBloqueado, 0);
            this.Controls.SetChildIndex(this.lkpUF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDefPessoas)).EndInit();
            this.pnlDefPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBloqueado)).EndInit();
            this.pnlBloqueado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUF.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
