namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpItens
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.chkTransacaoIndividual = new DevExpress.XtraEditors.CheckEdit();
            this.edtNomeAba = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeAba = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtArquivoExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.grpItemPadrao = new DevExpress.XtraEditors.GroupControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransacaoIndividual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItemPadrao)).BeginInit();
            this.grpItemPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.progressBarControl1);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 180);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(553, 40);
            this.panelControlBarra.TabIndex = 22;
            this.panelControlBarra.TabStop = true;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(40, 8);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(303, 23);
            this.progressBarControl1.TabIndex = 8;
            this.progressBarControl1.Visible = false;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(468, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.chkTransacaoIndividual);
            this.grpOrigem.Controls.Add(this.edtNomeAba);
            this.grpOrigem.Controls.Add(this.lblNomeAba);
            this.grpOrigem.Controls.Add(this.lblArquivo);
            this.grpOrigem.Controls.Add(this.edtArquivoExcel);
            this.grpOrigem.Location = new System.Drawing.Point(12, 13);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.Size = new System.Drawing.Size(530, 84);
            this.grpOrigem.TabIndex = 0;
            this.grpOrigem.Text = "Origem";
            // 
            // chkTransacaoIndividual
            // 
            this.chkTransacaoIndividual.Location = new System.Drawing.Point(166, 57);
            this.chkTransacaoIndividual.Name = "chkTransacaoIndividual";
            this.chkTransacaoIndividual.Properties.Caption = "Utilizar transação individual";
            this.chkTransacaoIndividual.Size = new System.Drawing.Size(164, 19);
            this.chkTransacaoIndividual.TabIndex = 4;
            this.chkTransacaoIndividual.ToolTip = "Todas linhas processadas serão efetivadas até que ocorra algum erro, ocorrendo erro nenhuma linha posterior será processada";
            this.chkTransacaoIndividual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNomeAba
            // 
            this.edtNomeAba.EditValue = "Itens";
            this.edtNomeAba.Location = new System.Drawing.Point(60, 56);
            this.edtNomeAba.Name = "edtNomeAba";
            this.edtNomeAba.Size = new System.Drawing.Size(100, 20);
            this.edtNomeAba.TabIndex = 3;
            this.edtNomeAba.ToolTip = "Nome da Aba a ser importada, por exemplo Itens, Sheet 1";
            this.edtNomeAba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNomeAba
            // 
            this.lblNomeAba.Location = new System.Drawing.Point(10, 60);
            this.lblNomeAba.Name = "lblNomeAba";
            this.lblNomeAba.Size = new System.Drawing.Size(26, 13);
            this.lblNomeAba.TabIndex = 2;
            this.lblNomeAba.Text = "Aba :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(10, 35);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 0;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtArquivoExcel
            // 
            this.edtArquivoExcel.CausesValidation = false;
            this.edtArquivoExcel.Location = new System.Drawing.Point(60, 31);
            this.edtArquivoExcel.Name = "edtArquivoExcel";
            this.edtArquivoExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
            this.edtArquivoExcel.Size = new System.Drawing.Size(460, 20);
            this.edtArquivoExcel.StyleController = this.styleController;
            this.edtArquivoExcel.TabIndex = 1;
            this.edtArquivoExcel.ToolTip = "Informe planilha excel com formato pré definido";
            this.edtArquivoExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArquivoExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoExcel_ButtonClick);
            // 
            // grpItemPadrao
            // 
            this.grpItemPadrao.Controls.Add(this.lkpItem);
            this.grpItemPadrao.Controls.Add(this.lblItem);
            this.grpItemPadrao.Location = new System.Drawing.Point(12, 105);
            this.grpItemPadrao.Name = "grpItemPadrao";
            this.grpItemPadrao.Size = new System.Drawing.Size(530, 60);
            this.grpItemPadrao.TabIndex = 1;
            this.grpItemPadrao.Text = "Item Padrão";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(60, 31);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(460, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 2;
            this.lkpItem.ToolTip = "Item que será considerado caso falte alguma informação obrigatória";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(10, 35);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            // 
            // FormRotImpItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(553, 220);
            this.Controls.Add(this.grpItemPadrao);
            this.Controls.Add(this.grpOrigem);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotImpItens";
            this.Text = "Importar Planilha de Itens";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            this.grpOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransacaoIndividual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItemPadrao)).EndInit();
            this.grpItemPadrao.ResumeLayout(false);
            this.grpItemPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoExcel;
        private DevExpress.XtraEditors.GroupControl grpItemPadrao;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.CheckEdit chkTransacaoIndividual;
        private DevExpress.XtraEditors.TextEdit edtNomeAba;
        private DevExpress.XtraEditors.LabelControl lblNomeAba;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    }
}
