using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManParcelas {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblDataVencimento;
        private DevExpress.XtraEditors.DateEdit edtDataVencimento;
        private DevExpress.XtraEditors.SpinEdit edtValorParcela;
        private DevExpress.XtraEditors.LabelControl lblValordaParcela;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private DevExpress.XtraEditors.MemoEdit edtObs;
        private DevExpress.XtraEditors.LabelControl lblObs;
        private DevExpress.XtraEditors.CheckEdit chkGerarParcelaBaixada;
        #region "Construtor(es)"
        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public FormManParcelas() {
            InitializeComponent();
            lkpTipoDocumento.SetDataSource<Zalneren.Entity.TipoDocumento>(new Zalneren.BLL.EntityManagerBLL().List<Zalneren.Entity.TipoDocumento>(), "Descricao", "Handle");
        } // FormManParcelas
        #endregion

        #region "Propriedades"
        /// <summary>
        /// Parcela em edição
        /// </summary>
        public Zalneren.Entity.p_Gera_Parcelas _parcela { get; set; }
        
        /// <summary>
        /// Alterado
        /// </summary>
        public bool _alterado { get; set; }

        /// <summary>
        /// Desabilita edição da observação editada por outro formulário
        /// </summary>
        public bool _desabilitarObs { get; set; }

        #endregion

        #region "Override"
        protected override void LoadKey(object value) {

            edtDataVencimento.DateTime = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_parcela.Vencimento_da_Parcela);
            edtValorParcela.EditValue = _parcela.Valor_da_Parcela;
            lkpTipoDocumento.EditValue = _parcela.Tipo_de_Documento_Parcela;
            edtObs.EditValue = _parcela.Observacao;
            this.chkGerarParcelaBaixada.Checked = _parcela.Gerar_Parcela_Baixada;

            _alterado = false;


        } // LoadKey

        protected override bool Save() {
            _parcela.Gerar_Parcela_Baixada = this.chkGerarParcelaBaixada.Checked;
            if ((decimal)edtValorParcela.EditValue <= 0) {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Valor da Parcela não pode ser menor ou igual a zero");
                return false;
            } // if

            // Parcelas
            if (!(lkpTipoDocumento.EditValue is int)) {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Tipo de Documento deve ser informado");
                return false;
            } // if

            if ((int)lkpTipoDocumento.EditValue != _parcela.Tipo_de_Documento_Parcela) {
                _parcela.Tipo_de_Documento_Parcela = (int)lkpTipoDocumento.EditValue;
            } // if

            if ((decimal)edtValorParcela.EditValue != _parcela.Valor_da_Parcela) {
                _parcela.Valor_da_Parcela = (decimal)edtValorParcela.EditValue;
                _alterado = true;
            } // if

            if (edtDataVencimento.DateTime != _parcela.Vencimento_da_Parcela)
                _parcela.Vencimento_da_Parcela = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(edtDataVencimento.DateTime);

            if (edtObs.Text != (_parcela.Observacao ?? string.Empty))
                _parcela.Observacao = edtObs.Text;

            if (_parcela.Handle_Condicao > 0 && _parcela.CndHandle == null)
                _parcela.CndHandle = BLL.CondicoesBLL.getCondicaoPorHandle(_parcela.Handle_Condicao);

            return true;
        } // Save

        #endregion

        #region "Eventos "
        private void FormManParcelas_Shown(object sender, System.EventArgs e) {
            if (_desabilitarObs) {
                edtObs.Properties.ReadOnly = _desabilitarObs;
                edtObs.TabStop = false;
            } // if
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManParcelas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.edtValorParcela = new DevExpress.XtraEditors.SpinEdit();
            this.lblValordaParcela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.chkGerarParcelaBaixada = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarParcelaBaixada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(255, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(335, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 177);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(420, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 179);
            this.panelControlBarra.Size = new System.Drawing.Size(420, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(420, 28);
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
            // lblDataVencimento
            // 
            this.lblDataVencimento.Location = new System.Drawing.Point(15, 43);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(103, 13);
            this.lblDataVencimento.TabIndex = 0;
            this.lblDataVencimento.Text = "Data de Vencimento :";
            // 
            // edtDataVencimento
            // 
            this.edtDataVencimento.EditValue = null;
            this.edtDataVencimento.Location = new System.Drawing.Point(124, 39);
            this.edtDataVencimento.Name = "edtDataVencimento";
            this.edtDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVencimento.Size = new System.Drawing.Size(82, 20);
            this.edtDataVencimento.StyleController = this.styleController;
            this.edtDataVencimento.TabIndex = 1;
            // 
            // edtValorParcela
            // 
            this.edtValorParcela.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorParcela.Location = new System.Drawing.Point(292, 39);
            this.edtValorParcela.Name = "edtValorParcela";
            this.edtValorParcela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorParcela.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorParcela.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorParcela.Properties.EditFormat.FormatString = "N02";
            this.edtValorParcela.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorParcela.Properties.Mask.EditMask = "N02";
            this.edtValorParcela.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorParcela.Size = new System.Drawing.Size(114, 20);
            this.edtValorParcela.StyleController = this.styleController;
            this.edtValorParcela.TabIndex = 3;
            // 
            // lblValordaParcela
            // 
            this.lblValordaParcela.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValordaParcela.Appearance.Options.UseBackColor = true;
            this.lblValordaParcela.Location = new System.Drawing.Point(217, 43);
            this.lblValordaParcela.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValordaParcela.Name = "lblValordaParcela";
            this.lblValordaParcela.Size = new System.Drawing.Size(69, 13);
            this.lblValordaParcela.TabIndex = 2;
            this.lblValordaParcela.Text = "Valor Parcela :";
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.EditValue = "121 | BOLETO";
            this.lkpTipoDocumento.Location = new System.Drawing.Point(124, 65);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoDocumento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoDocumento.Properties.DisplayMember = "Descricao";
            this.lkpTipoDocumento.Properties.NullText = "";
            this.lkpTipoDocumento.Properties.ValueMember = "Handle";
            this.lkpTipoDocumento.Size = new System.Drawing.Size(282, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 5;
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Location = new System.Drawing.Point(15, 69);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(99, 13);
            this.lblTipoDocumento.TabIndex = 4;
            this.lblTipoDocumento.Text = "Tipo de Documento :";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(124, 91);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 60;
            this.edtObs.Size = new System.Drawing.Size(282, 53);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 7;
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(15, 94);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(68, 13);
            this.lblObs.TabIndex = 6;
            this.lblObs.Text = "Observação : ";
            // 
            // chkGerarParcelaBaixada
            // 
            this.chkGerarParcelaBaixada.Location = new System.Drawing.Point(12, 151);
            this.chkGerarParcelaBaixada.Name = "chkGerarParcelaBaixada";
            this.chkGerarParcelaBaixada.Properties.Caption = "Gerar Parcela Baixada";
            this.chkGerarParcelaBaixada.Size = new System.Drawing.Size(137, 19);
            this.chkGerarParcelaBaixada.TabIndex = 10002;
            // 
            // FormManParcelas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(420, 215);
            this.Controls.Add(this.chkGerarParcelaBaixada);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.lkpTipoDocumento);
            this.Controls.Add(this.lblTipoDocumento);
            this.Controls.Add(this.edtValorParcela);
            this.Controls.Add(this.lblValordaParcela);
            this.Controls.Add(this.lblDataVencimento);
            this.Controls.Add(this.edtDataVencimento);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManParcelas";
            this.Text = "Parcela";
            this.Shown += new System.EventHandler(this.FormManParcelas_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtDataVencimento, 0);
            this.Controls.SetChildIndex(this.lblDataVencimento, 0);
            this.Controls.SetChildIndex(this.lblValordaParcela, 0);
            this.Controls.SetChildIndex(this.edtValorParcela, 0);
            this.Controls.SetChildIndex(this.lblTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lblObs, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            this.Controls.SetChildIndex(this.chkGerarParcelaBaixada, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarParcelaBaixada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
