namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoasProdutos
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsPessoasProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.edtCodigoItemFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoItemFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoFator = new DevExpress.XtraEditors.LabelControl();
            this.edtFator = new DevExpress.XtraEditors.SpinEdit();
            this.lblFator = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoFator = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoItemFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoFator.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(357, 7);
            this.btnConfirmar.Size = new System.Drawing.Size(93, 30);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(450, 7);
            this.btnFechar.Size = new System.Drawing.Size(93, 30);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 189);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(550, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 191);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(7);
            this.panelControlBarra.Size = new System.Drawing.Size(550, 44);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlTitulo.Size = new System.Drawing.Size(550, 34);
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
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(14, 57);
            this.lblPessoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(49, 16);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.EditValue = "";
            this.lkpPessoa.Location = new System.Drawing.Point(69, 52);
            this.lkpPessoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(455, 22);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(14, 89);
            this.lblItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(35, 16);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.EditValue = "";
            this.lkpItem.Location = new System.Drawing.Point(69, 84);
            this.lkpItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(455, 22);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // edtCodigoItemFornecedor
            // 
            this.edtCodigoItemFornecedor.EditValue = "";
            this.edtCodigoItemFornecedor.Location = new System.Drawing.Point(69, 116);
            this.edtCodigoItemFornecedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCodigoItemFornecedor.Name = "edtCodigoItemFornecedor";
            this.edtCodigoItemFornecedor.Properties.MaxLength = 30;
            this.edtCodigoItemFornecedor.Size = new System.Drawing.Size(170, 22);
            this.edtCodigoItemFornecedor.StyleController = this.styleController;
            this.edtCodigoItemFornecedor.TabIndex = 5;
            this.edtCodigoItemFornecedor.ToolTip = "Código do Item no Fornecedor, pode ser utilizado na rotina de importação de NF-e";
            this.edtCodigoItemFornecedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCodigoItemFornecedor
            // 
            this.lblCodigoItemFornecedor.Location = new System.Drawing.Point(14, 121);
            this.lblCodigoItemFornecedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCodigoItemFornecedor.Name = "lblCodigoItemFornecedor";
            this.lblCodigoItemFornecedor.Size = new System.Drawing.Size(48, 16);
            this.lblCodigoItemFornecedor.TabIndex = 4;
            this.lblCodigoItemFornecedor.Text = "Código :";
            // 
            // lblTipoFator
            // 
            this.lblTipoFator.Location = new System.Drawing.Point(14, 154);
            this.lblTipoFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoFator.Name = "lblTipoFator";
            this.lblTipoFator.Size = new System.Drawing.Size(38, 16);
            this.lblTipoFator.TabIndex = 6;
            this.lblTipoFator.Text = "Tipo : ";
            // 
            // edtFator
            // 
            this.edtFator.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFator.Location = new System.Drawing.Point(411, 151);
            this.edtFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtFator.Name = "edtFator";
            this.edtFator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtFator.Properties.DisplayFormat.FormatString = "N04";
            this.edtFator.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFator.Properties.EditFormat.FormatString = "N04";
            this.edtFator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFator.Properties.Mask.EditMask = "N04";
            this.edtFator.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFator.Size = new System.Drawing.Size(113, 22);
            this.edtFator.StyleController = this.styleController;
            this.edtFator.TabIndex = 9;
            this.edtFator.ToolTip = "Venda Valor";
            this.edtFator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFator
            // 
            this.lblFator.Location = new System.Drawing.Point(366, 154);
            this.lblFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFator.Name = "lblFator";
            this.lblFator.Size = new System.Drawing.Size(39, 16);
            this.lblFator.TabIndex = 8;
            this.lblFator.Text = "Fator :";
            // 
            // rdgTipoFator
            // 
            this.rdgTipoFator.Location = new System.Drawing.Point(69, 145);
            this.rdgTipoFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgTipoFator.Name = "rdgTipoFator";
            this.rdgTipoFator.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Multiplica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Divide")});
            this.rdgTipoFator.Size = new System.Drawing.Size(205, 34);
            this.rdgTipoFator.TabIndex = 7;
            this.rdgTipoFator.ToolTip = "Ação que será aplicada ao fator.";
            this.rdgTipoFator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // FormManPessoasProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(550, 235);
            this.Controls.Add(this.rdgTipoFator);
            this.Controls.Add(this.edtFator);
            this.Controls.Add(this.lblFator);
            this.Controls.Add(this.lblTipoFator);
            this.Controls.Add(this.lblCodigoItemFornecedor);
            this.Controls.Add(this.edtCodigoItemFornecedor);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FormManPessoasProdutos";
            this.Text = "Pessoa / Item";
            this.Load += new System.EventHandler(this.FormManPessoasProdutos_Load);
            this.Shown += new System.EventHandler(this.FormManPessoasProdutos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.edtCodigoItemFornecedor, 0);
            this.Controls.SetChildIndex(this.lblCodigoItemFornecedor, 0);
            this.Controls.SetChildIndex(this.lblTipoFator, 0);
            this.Controls.SetChildIndex(this.lblFator, 0);
            this.Controls.SetChildIndex(this.edtFator, 0);
            this.Controls.SetChildIndex(this.rdgTipoFator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoItemFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoFator.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        public System.Windows.Forms.BindingSource bsPessoasProdutos;
        private DevExpress.XtraEditors.TextEdit edtCodigoItemFornecedor;
        private DevExpress.XtraEditors.LabelControl lblCodigoItemFornecedor;
        private DevExpress.XtraEditors.LabelControl lblTipoFator;
        protected DevExpress.XtraEditors.SpinEdit edtFator;
        private DevExpress.XtraEditors.LabelControl lblFator;
        private DevExpress.XtraEditors.RadioGroup rdgTipoFator;
    }
}
