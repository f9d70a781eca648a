/*
 * Edits one BotMensagem record through a BindingSource that the editors are bound to. When the
 * form is shown, it loads the owning BotTarefa and, outside insert mode, the message being edited.
 * Save inserts the record when its Handle is 0 and updates it otherwise, attaching the loaded task
 * each time. Leaving the sequence field checks that no other message of the same task uses that
 * number. Placeholder tokens can be dragged from the list into the message text.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManBotMensagem : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Set by the caller before the form is shown; it selects the task to load and also filters
        /// the duplicate-sequence check.
        /// </summary>
        public int _handleTarefa;
        public int _handleBotMensagem;
        /// <summary>
        /// Stays null when _handleTarefa is not positive, and Save then assigns that null to the
        /// message.
        /// </summary>
        private BotTarefa botTarefa;
        private BindingSource bsBotMensagem;
        private LabelControl lblTipo;
        private LabelControl lblClassificacao;
        private MemoEdit edtMensagem;
        private LabelControl lblMensagem;
        private ComboBoxEdit cbbTipo;
        private ComboBoxEdit cbbClassificacao;
        private TextEdit edtDelay;
        private LabelControl lblDelay;
        private TextEdit edtSequencia;
        private LabelControl lblSequencia;
        private TextEdit edtTarefa;
        private LabelControl lblTarefa;
        private ListBox listText;
        private System.ComponentModel.IContainer components = null;

        public FormManBotMensagem()
        {
            InitializeComponent();
            // A blank entity gives the bindings below a target before any record is loaded.
            bsBotMensagem.DataSource = new BotMensagem(); 

            cbbClassificacao.DataBindings.Add("EditValue", bsBotMensagem, "Classificacao");
            cbbTipo.DataBindings.Add("EditValue", bsBotMensagem, "Tipo");
            edtSequencia.DataBindings.Add("EditValue", bsBotMensagem, "Sequencia");
            edtDelay.DataBindings.Add("EditValue", bsBotMensagem, "Delay");
            edtMensagem.DataBindings.Add("EditValue", bsBotMensagem, "Mensagem");

            dxValidationProvider.SetValidationRule(edtSequencia, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDelay, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtMensagem, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            var botMensagem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<BotMensagem>(((int)value));
            // The bindings made in the constructor follow the new DataSource, so the editors show
            // the loaded record.
            bsBotMensagem.DataSource = botMensagem;
        }

        protected override bool Save()
        {
            try
            {

                // Handle 0 marks a record that has never been inserted, so it chooses between
                // insert and update.
                if ((bsBotMensagem.DataSource as BotMensagem).Handle == 0)
                {
                    try
                    {
                        (bsBotMensagem.DataSource as BotMensagem).HandleBotTarefa = botTarefa;
                        new EntityManagerBLL().InsertAutoTransaction((bsBotMensagem.DataSource as BotMensagem));
                     
                    }
                    catch (Exception)
                    {
                        (bsBotMensagem.DataSource as BotMensagem).Handle = 0;
                        throw;
                    }
                }
                else
                {
                    (bsBotMensagem.DataSource as BotMensagem).HandleBotTarefa = botTarefa;
                    new EntityManagerBLL().SaveAutoTransaction((bsBotMensagem.DataSource as BotMensagem));

                }
            }
            catch (Exception ex)
            {
                
                throw ex; 
            }



            return true;
        }

        protected override object AfterPersist()
        {
            // The Handle of the bound entity is handed back as the persisted result.
            return (bsBotMensagem.DataSource as BotMensagem).Handle;
        }

        private void FormManBotMensagem_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (_handleTarefa > 0)
                {
                    botTarefa = new EntityManagerBLL().Load<BotTarefa>(_handleTarefa);
                    edtTarefa.Text = botTarefa.Nome;
                }

            }
            else
            {
                // Replaces the blank entity from the constructor with the stored record.
                var botMensagem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<BotMensagem>(_handleBotMensagem);
                bsBotMensagem.DataSource = botMensagem;
                if (_handleTarefa > 0)
                {
                    botTarefa = new EntityManagerBLL().Load<BotTarefa>(_handleTarefa);
                    edtTarefa.Text = botTarefa.Nome;
                }
            }  
        }

        private void edtSequencia_Leave(object sender, EventArgs e)
        {
            // An empty field counts as sequence 0.
            var seq = string.IsNullOrEmpty(edtSequencia.Text) ? 0 : Convert.ToInt32(edtSequencia.Text);

            // Excluding the current Handle stops a record from matching itself. For a new record
            // the Handle is 0, so every message of the task is compared. For example, typing 2
            // when another message of this task already has Sequencia 2 finds a match.
            var msg = managerBll.Consultar<BotMensagem>(x => x.HandleBotTarefa.Handle == this._handleTarefa && x.Sequencia == seq && x.Handle != (bsBotMensagem.DataSource as BotMensagem).Handle).FirstOrDefault();
            if (msg != null)
            {
                ControlMessage.ShowMessage("Esta Sequência já existe para a Tarefa cadastrada!");
                // Hiding confirm blocks saving until the sequence is changed and the field is left
                // again.
                btnConfirmar.Visible = false;
                edtSequencia.Focus();
            }
            else
            {
                btnConfirmar.Visible = true;
            }
        }

        private void labelControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped text is appended to the end of the message, not inserted at the caret.
            edtMensagem.Text += e.Data.GetData(DataFormats.Text) as string;
        }

        private void labelControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only text drags get the Copy effect; any other data leaves the effect unset, so it
            // cannot be dropped.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
        }

        private void listText_DragLeave(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            lb.Items.Remove(lb.SelectedItem);
        }

        private void listText_MouseDown(object sender, MouseEventArgs e)
        {
            if(listText.Items.Count == 0)
            {
                return;
            }

            // A press below the last item returns NoMatches and starts no drag.
            int index = this.listText.IndexFromPoint(e.X, e.Y);
            if (index == ListBox.NoMatches) return;
            string text = this.listText.Items[index].ToString();
            DragDropEffects dropEffect = DoDragDrop(text, DragDropEffects.All);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the shared drag handlers to both the message editor and listText, and hooks
        /// edtSequencia's Leave event and the form's Shown event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManBotMensagem));
            this.bsBotMensagem = new System.Windows.Forms.BindingSource(this.components);
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.edtMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbClassificacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDelay = new DevExpress.XtraEditors.TextEdit();
            this.lblDelay = new DevExpress.XtraEditors.LabelControl();
            this.edtSequencia = new DevExpress.XtraEditors.TextEdit();
            this.lblSequencia = new DevExpress.XtraEditors.LabelControl();
            this.edtTarefa = new DevExpress.XtraEditors.TextEdit();
            this.lblTarefa = new DevExpress.XtraEditors.LabelControl();
            this.listText = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBotMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTarefa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(360, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(440, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 194);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(525, 2);
            this.panelControlLinhaBottom.TabIndex = 12;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 196);
            this.panelControlBarra.Size = new System.Drawing.Size(525, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(525, 28);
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
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(395, 63);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(30, 13);
            this.lblTipo.TabIndex = 10002;
            this.lblTipo.Text = "Tipo : ";
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Location = new System.Drawing.Point(186, 63);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(71, 13);
            this.lblClassificacao.TabIndex = 10006;
            this.lblClassificacao.Text = "Classificação : ";
            // 
            // edtMensagem
            // 
            this.edtMensagem.AllowDrop = true;
            this.edtMensagem.Location = new System.Drawing.Point(80, 86);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Size = new System.Drawing.Size(328, 69);
            this.edtMensagem.TabIndex = 10004;
            this.edtMensagem.Tag = "IgnorarCaixaAlta";
            this.edtMensagem.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelControl1_DragDrop);
            this.edtMensagem.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelControl1_DragEnter);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(16, 94);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(58, 13);
            this.lblMensagem.TabIndex = 6;
            this.lblMensagem.Text = "Mensagem :";
            // 
            // cbbTipo
            // 
            this.cbbTipo.EditValue = "";
            this.cbbTipo.Location = new System.Drawing.Point(431, 60);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipo.Properties.DropDownRows = 4;
            this.cbbTipo.Properties.Items.AddRange(new object[] {
            "Text",
            "Pdf"});
            this.cbbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipo.Size = new System.Drawing.Size(84, 20);
            this.cbbTipo.StyleController = this.styleController;
            this.cbbTipo.TabIndex = 10003;
            // 
            // cbbClassificacao
            // 
            this.cbbClassificacao.EditValue = "";
            this.cbbClassificacao.Location = new System.Drawing.Point(263, 60);
            this.cbbClassificacao.Name = "cbbClassificacao";
            this.cbbClassificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbClassificacao.Properties.DropDownRows = 4;
            this.cbbClassificacao.Properties.Items.AddRange(new object[] {
            "Cabeçalho",
            "Corpo",
            "Rodapé"});
            this.cbbClassificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbClassificacao.Size = new System.Drawing.Size(114, 20);
            this.cbbClassificacao.StyleController = this.styleController;
            this.cbbClassificacao.TabIndex = 10002;
            // 
            // edtDelay
            // 
            this.edtDelay.EditValue = "";
            this.edtDelay.Location = new System.Drawing.Point(80, 163);
            this.edtDelay.Name = "edtDelay";
            this.edtDelay.Properties.Mask.EditMask = "N02";
            this.edtDelay.Properties.MaxLength = 20;
            this.edtDelay.Size = new System.Drawing.Size(93, 20);
            this.edtDelay.StyleController = this.styleController;
            this.edtDelay.TabIndex = 10005;
            // 
            // lblDelay
            // 
            this.lblDelay.Location = new System.Drawing.Point(16, 166);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(31, 13);
            this.lblDelay.TabIndex = 10010;
            this.lblDelay.Text = "Delay:";
            // 
            // edtSequencia
            // 
            this.edtSequencia.EditValue = "";
            this.edtSequencia.Location = new System.Drawing.Point(80, 60);
            this.edtSequencia.Name = "edtSequencia";
            this.edtSequencia.Properties.Mask.EditMask = "N02";
            this.edtSequencia.Properties.MaxLength = 20;
            this.edtSequencia.Size = new System.Drawing.Size(91, 20);
            this.edtSequencia.StyleController = this.styleController;
            this.edtSequencia.TabIndex = 10001;
            this.edtSequencia.Leave += new System.EventHandler(this.edtSequencia_Leave);
            // 
            // lblSequencia
            // 
            this.lblSequencia.Location = new System.Drawing.Point(16, 63);
            this.lblSequencia.Name = "lblSequencia";
            this.lblSequencia.Size = new System.Drawing.Size(53, 13);
            this.lblSequencia.TabIndex = 10012;
            this.lblSequencia.Text = "Sequência:";
            // 
            // edtTarefa
            // 
            this.edtTarefa.EditValue = "";
            this.edtTarefa.Location = new System.Drawing.Point(80, 34);
            this.edtTarefa.Name = "edtTarefa";
            this.edtTarefa.Properties.Mask.EditMask = "N02";
            this.edtTarefa.Properties.MaxLength = 20;
            this.edtTarefa.Properties.ReadOnly = true;
            this.edtTarefa.Size = new System.Drawing.Size(435, 20);
            this.edtTarefa.StyleController = this.styleController;
            this.edtTarefa.TabIndex = 0;
            // 
            // lblTarefa
            // 
            this.lblTarefa.Location = new System.Drawing.Point(16, 37);
            this.lblTarefa.Name = "lblTarefa";
            this.lblTarefa.Size = new System.Drawing.Size(36, 13);
            this.lblTarefa.TabIndex = 10014;
            this.lblTarefa.Text = "Tarefa:";
            // 
            // listText
            // 
            this.listText.FormattingEnabled = true;
            this.listText.Items.AddRange(new object[] {
            "#Nome_cliente",
            "#Documento",
            "#Vencimento",
            "#Valor",
            "#Linha_Digitavel",
            "#Usuario_Zalneren",
            "#Data_Hoje"});
            this.listText.Location = new System.Drawing.Point(414, 86);
            this.listText.Name = "listText";
            this.listText.Size = new System.Drawing.Size(101, 69);
            this.listText.TabIndex = 10018;
            this.listText.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelControl1_DragDrop);
            this.listText.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelControl1_DragEnter);
            this.listText.DragLeave += new System.EventHandler(this.listText_DragLeave);
            this.listText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listText_MouseDown);
            // 
            // FormManBotMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(525, 232);
            this.Controls.Add(this.listText);
            this.Controls.Add(this.edtTarefa);
            this.Controls.Add(this.lblTarefa);
            this.Controls.Add(this.edtSequencia);
            this.Controls.Add(this.lblSequencia);
            this.Controls.Add(this.edtDelay);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.cbbClassificacao);
            this.Controls.Add(this.cbbTipo);
            this.Controls.Add(this.edtMensagem);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblClassificacao);
            this.Controls.Add(this.lblTipo);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManBotMensagem";
            this.Text = "Bot Mensagem";
            this.Shown += new System.EventHandler(this.FormManBotMensagem_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.lblClassificacao, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.edtMensagem, 0);
            this.Controls.SetChildIndex(this.cbbTipo, 0);
            this.Controls.SetChildIndex(this.cbbClassificacao, 0);
            this.Controls.SetChildIndex(this.lblDelay, 0);
            this.Controls.SetChildIndex(this.edtDelay, 0);
            this.Controls.SetChildIndex(this.lblSequencia, 0);
            this.Controls.SetChildIndex(this.edtSequencia, 0);
            this.Controls.SetChildIndex(this.lblTarefa, 0);
            this.Controls.SetChildIndex(this.edtTarefa, 0);
            this.Controls.SetChildIndex(this.listText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBotMensagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTarefa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
