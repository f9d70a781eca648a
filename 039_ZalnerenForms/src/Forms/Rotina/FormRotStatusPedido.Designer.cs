namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotStatusPedido
    {
        /// <summary>
        /// Variável de estado do designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpBloqueio = new DevExpress.XtraEditors.GroupControl();
            this.rdgStatus = new DevExpress.XtraEditors.RadioGroup();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtMotivoBloqueio = new DevExpress.XtraEditors.MemoEdit();
            this.lblMotivoBloqueio = new DevExpress.XtraEditors.LabelControl();
            this.grpPedido = new DevExpress.XtraEditors.GroupControl();
            this.edtContaContabil = new DevExpress.XtraEditors.TextEdit();
            this.lblContaContabil = new DevExpress.XtraEditors.LabelControl();
            this.edtCentroCusto = new DevExpress.XtraEditors.TextEdit();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.edtGrupoGerencial = new DevExpress.XtraEditors.TextEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBloqueio)).BeginInit();
            this.grpBloqueio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivoBloqueio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).BeginInit();
            this.grpPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnGerar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 449);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(479, 42);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnGerar
            // 
            this.btnGerar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.Appearance.Options.UseFont = true;
            this.btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnGerar.Location = new System.Drawing.Point(314, 5);
            this.btnGerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(80, 32);
            this.btnGerar.TabIndex = 0;
            this.btnGerar.Tag = "-1";
            this.btnGerar.Text = "C&onfirmar";
            this.btnGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(394, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 32);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grpBloqueio);
            this.panelControl1.Controls.Add(this.grpPedido);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 449);
            this.panelControl1.TabIndex = 0;
            // 
            // grpBloqueio
            // 
            this.grpBloqueio.Controls.Add(this.rdgStatus);
            this.grpBloqueio.Controls.Add(this.edtObservacao);
            this.grpBloqueio.Controls.Add(this.labelControl7);
            this.grpBloqueio.Controls.Add(this.edtMotivoBloqueio);
            this.grpBloqueio.Controls.Add(this.lblMotivoBloqueio);
            this.grpBloqueio.Location = new System.Drawing.Point(15, 182);
            this.grpBloqueio.Name = "grpBloqueio";
            this.grpBloqueio.ShowCaption = false;
            this.grpBloqueio.Size = new System.Drawing.Size(448, 256);
            this.grpBloqueio.TabIndex = 1;
            this.grpBloqueio.Text = "groupControl2";
            // 
            // rdgStatus
            // 
            this.rdgStatus.Location = new System.Drawing.Point(10, 178);
            this.rdgStatus.Name = "rdgStatus";
            this.rdgStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdgStatus.Properties.Appearance.Options.UseBackColor = true;
            this.rdgStatus.Properties.Appearance.Options.UseFont = true;
            this.rdgStatus.Properties.Columns = 3;
            this.rdgStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Aguarda Liberação"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L", "Liberado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não Liberado")});
            this.rdgStatus.Size = new System.Drawing.Size(427, 28);
            this.rdgStatus.TabIndex = 2;
            this.rdgStatus.ToolTip = "Para que a anomalia seja gerada, é necessário que o parâmetro 'VALIDAR_PENDENCIAS_PESSOA' esteja ativado.";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(10, 229);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 60;
            this.edtObservacao.Size = new System.Drawing.Size(427, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 212);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(65, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Observação :";
            // 
            // edtMotivoBloqueio
            // 
            this.edtMotivoBloqueio.EditValue = "";
            this.edtMotivoBloqueio.Location = new System.Drawing.Point(10, 23);
            this.edtMotivoBloqueio.Name = "edtMotivoBloqueio";
            this.edtMotivoBloqueio.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMotivoBloqueio.Properties.Appearance.Options.UseFont = true;
            this.edtMotivoBloqueio.Properties.ReadOnly = true;
            this.edtMotivoBloqueio.Size = new System.Drawing.Size(427, 148);
            this.edtMotivoBloqueio.TabIndex = 1;
            // 
            // lblMotivoBloqueio
            // 
            this.lblMotivoBloqueio.Location = new System.Drawing.Point(10, 7);
            this.lblMotivoBloqueio.Name = "lblMotivoBloqueio";
            this.lblMotivoBloqueio.Size = new System.Drawing.Size(85, 13);
            this.lblMotivoBloqueio.TabIndex = 0;
            this.lblMotivoBloqueio.Text = "Motivo Bloqueio : ";
            // 
            // grpPedido
            // 
            this.grpPedido.Controls.Add(this.edtContaContabil);
            this.grpPedido.Controls.Add(this.lblContaContabil);
            this.grpPedido.Controls.Add(this.edtCentroCusto);
            this.grpPedido.Controls.Add(this.lblCentroCusto);
            this.grpPedido.Controls.Add(this.edtGrupoGerencial);
            this.grpPedido.Controls.Add(this.lblGrupoGerencial);
            this.grpPedido.Controls.Add(this.edtData);
            this.grpPedido.Controls.Add(this.edtTotal);
            this.grpPedido.Controls.Add(this.lblTotal);
            this.grpPedido.Controls.Add(this.edtPessoa);
            this.grpPedido.Controls.Add(this.lblPessoa);
            this.grpPedido.Controls.Add(this.edtNumero);
            this.grpPedido.Controls.Add(this.lblNumero);
            this.grpPedido.Controls.Add(this.lblData);
            this.grpPedido.Controls.Add(this.edtFilial);
            this.grpPedido.Controls.Add(this.lblFilial);
            this.grpPedido.Location = new System.Drawing.Point(15, 10);
            this.grpPedido.Name = "grpPedido";
            this.grpPedido.ShowCaption = false;
            this.grpPedido.Size = new System.Drawing.Size(448, 164);
            this.grpPedido.TabIndex = 0;
            this.grpPedido.Text = "groupControl1";
            // 
            // edtContaContabil
            // 
            this.edtContaContabil.Location = new System.Drawing.Point(103, 110);
            this.edtContaContabil.Name = "edtContaContabil";
            this.edtContaContabil.Properties.ReadOnly = true;
            this.edtContaContabil.Size = new System.Drawing.Size(334, 20);
            this.edtContaContabil.StyleController = this.styleController;
            this.edtContaContabil.TabIndex = 13;
            // 
            // lblContaContabil
            // 
            this.lblContaContabil.Location = new System.Drawing.Point(10, 114);
            this.lblContaContabil.Name = "lblContaContabil";
            this.lblContaContabil.Size = new System.Drawing.Size(78, 13);
            this.lblContaContabil.TabIndex = 12;
            this.lblContaContabil.Text = "Conta Contábil :";
            // 
            // edtCentroCusto
            // 
            this.edtCentroCusto.Location = new System.Drawing.Point(103, 85);
            this.edtCentroCusto.Name = "edtCentroCusto";
            this.edtCentroCusto.Properties.ReadOnly = true;
            this.edtCentroCusto.Size = new System.Drawing.Size(334, 20);
            this.edtCentroCusto.StyleController = this.styleController;
            this.edtCentroCusto.TabIndex = 11;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(10, 89);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 10;
            this.lblCentroCusto.Text = "Centro de Custo :";
            // 
            // edtGrupoGerencial
            // 
            this.edtGrupoGerencial.Location = new System.Drawing.Point(103, 60);
            this.edtGrupoGerencial.Name = "edtGrupoGerencial";
            this.edtGrupoGerencial.Properties.ReadOnly = true;
            this.edtGrupoGerencial.Size = new System.Drawing.Size(334, 20);
            this.edtGrupoGerencial.StyleController = this.styleController;
            this.edtGrupoGerencial.TabIndex = 9;
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(10, 64);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(83, 13);
            this.lblGrupoGerencial.TabIndex = 8;
            this.lblGrupoGerencial.Text = "Grupo Gerencial :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(206, 10);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.ReadOnly = true;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            // 
            // edtTotal
            // 
            this.edtTotal.Location = new System.Drawing.Point(103, 135);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(104, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 15;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 139);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(81, 13);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "Total do Pedido :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.Location = new System.Drawing.Point(103, 35);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(334, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 7;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(10, 39);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(361, 10);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(76, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(311, 14);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Número :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(170, 14);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(103, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(48, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(10, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // FormRotStatusPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(479, 491);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotStatusPedido";
            this.nameForm = "FormBase";
            this.Text = "Financeiro";
            this.Shown += new System.EventHandler(this.FormRotStatusPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBloqueio)).EndInit();
            this.grpBloqueio.ResumeLayout(false);
            this.grpBloqueio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivoBloqueio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).EndInit();
            this.grpPedido.ResumeLayout(false);
            this.grpPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnGerar;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grpPedido;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.GroupControl grpBloqueio;
        private DevExpress.XtraEditors.TextEdit edtTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.MemoEdit edtMotivoBloqueio;
        private DevExpress.XtraEditors.LabelControl lblMotivoBloqueio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup rdgStatus;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private DevExpress.XtraEditors.TextEdit edtCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.TextEdit edtGrupoGerencial;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private DevExpress.XtraEditors.TextEdit edtContaContabil;
        private DevExpress.XtraEditors.LabelControl lblContaContabil;
    }
}
