/*
 * A Windows Forms dialog that permanently deletes orders within a date range and a chosen set of
 * order types. The user fills the types field through a checklist dialog, then presses the clean
 * button and must type "Excluir" to confirm. A database backup runs next; if it throws, the
 * deletion never starts. The business layer then deletes the orders, and a message appears only
 * when it reports success.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotLimpaPedidos : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnLimpaPedido;
        /// <summary>
        /// Read-only memo that shows a resource text in bold red, centred.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit edtMensagem;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.ButtonEdit edtTiposPedidos;
        private DevExpress.XtraEditors.LabelControl lblTiposPedidos;
        private IContainer components = null;

        public FormRotLimpaPedidos()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnLimpaPedido_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder mensagem = new System.Text.StringBuilder();
            mensagem.Append("Excluir permanentemente os pedidos?");
            mensagem.Append(" Confirme digitando \"Excluir\"!");

            // The answer is compared exactly and case-sensitively, so "excluir" or an empty answer
            // takes the error branch.
            string _retorno = ControlMessage.InputBox("Atenção!", mensagem.ToString(), "Field", "");

            if (_retorno == "Excluir")
            {
                // The backup runs before deletion because an exception from it leaves this handler
                // and no order is deleted.
                ExecutarBackup();

                // The order types go as the raw text produced by the selection dialog, in whatever
                // format that dialog writes.
                var processo = BLL.PedidoBLL.ExcluirPedidoRotinaExclusaoLista(edtDataInicial.DateTime,
                    edtDataFinal.DateTime,
                    edtTiposPedidos.Text);

                // A false result shows nothing here.
                if (processo)
                    ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
            }
            else
            {
                ControlMessage.ShowMessage("Informações digitadas erradas, verifique!");
            }
        }

        /// <summary>
        /// The dialog is seeded with the current text so earlier choices appear checked. Types are
        /// listed by Descricao and keyed by Handle. The text is replaced only on OK, so cancelling
        /// keeps the previous selection.
        /// </summary>
        private void edtTiposPedidos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var check = new FormUtilCheckSelecao())
            {
                check.Tipo = typeof(Tipopedido);
                check._lista = new BLL.TipoPedidoBLL().ListTipoPedido();
                check._display = "Descricao";
                check._value = "Handle";
                check._value_Selecionados = edtTiposPedidos.Text;
                check.ShowDialog();
                if (check.DialogResult == System.Windows.Forms.DialogResult.OK)
                    edtTiposPedidos.Text = check._value_Selecionados;
            }
        }

        /// <summary>
        /// Writes the lines to a file under the configuration path, replacing any earlier file,
        /// then opens it in Notepad. An empty list writes and opens nothing.
        /// </summary>
        private void ExibirLogExecucao(List<string> _logExecucao)
        {
            if (_logExecucao.Count > 0)
            {
                string dir = GlobalUsuario.PathConfig + "LogRotinaExclusaoPedidos.txt";

                if (File.Exists(dir))
                    File.Delete(dir);

                File.WriteAllLines(dir, _logExecucao);

                //exibi log de erros na execução
                if (File.Exists(dir))
                    Process.Start("notepad.exe", dir);
            }
        }

        /// <summary>
        /// Builds the backup name from the database name, "Backup" and the current year, month,
        /// day, hour and minute. The parts are not zero-padded, so month 3 and minute 5 appear as 3
        /// and 5.
        /// </summary>
        private void ExecutarBackup()
        {

            ControlMessage.ShowMessageWait("Executando Backup, aguarde...");

            DateTime data_hora = DateTimeUtil.GetDataHoraAtual();
            string _diretorioBackup = new BLL.ParametrosBLL().getValorParametro("GERAL", "DIRETORIO_BACKUP");

            var restore = Zalneren.Util.AppConfig.getBdBanco();
            var nomeBackup = restore + "Backup" + data_hora.Year.ToString() + "_"
                + data_hora.Month.ToString() + "_"
                + data_hora.Day.ToString() + "_"
                + data_hora.Hour.ToString() + "_"
                + data_hora.Minute.ToString();

            string _diretorio = "";

            // A backslash is added only when the configured directory lacks a trailing one, so
            // both "D:\Bkp" and "D:\Bkp\" give D:\Bkp\ followed by the name.
            if (_diretorioBackup.Substring(_diretorioBackup.Length - 1) == @"\")
                _diretorio = string.Format("{0}{1}", _diretorioBackup, nomeBackup);
            else
                _diretorio = string.Format(@"{0}\{1}", _diretorioBackup, nomeBackup);

            try
            {
                BLL.FuncoesBLL.Executar_Backup_Banco(restore, _diretorio);

                // The backup log is saved only after the backup call returns without throwing.
                new BLL.FuncoesBLL().SaveBackupLog(GlobalUsuario.Usuario.Login, restore, _diretorio, nomeBackup);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the wait message whether the backup succeeds or throws.
                ControlMessage.CloseMessageWait();
            }

            // The message reports the configured directory, not the full backup path.
            ControlMessage.ShowMessage("Backup do banco de dados efetuado com sucesso em " + _diretorioBackup +
                "\n\nATENÇÃO, não esqueça de salvar seu backup em uma mídia externa, por ex: pendrive, hd externo, nuvem (google drive, one drive, etc)." +
                "\nPorque pode ocorrer problema em sua máquina e seu backup ser perdido, então é importante salvar em outro local.");
            Close();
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
        /// Designer layout. The confirm button stays hidden, Sair closes the form, Limpar starts
        /// the deletion, and the plus button or F5 on the types field opens the selector.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotLimpaPedidos));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpaPedido = new DevExpress.XtraEditors.SimpleButton();
            this.edtMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtTiposPedidos = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTiposPedidos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposPedidos.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 160);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(420, 36);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(255, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(335, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnLimpaPedido
            // 
            this.btnLimpaPedido.Location = new System.Drawing.Point(330, 131);
            this.btnLimpaPedido.Name = "btnLimpaPedido";
            this.btnLimpaPedido.Size = new System.Drawing.Size(73, 20);
            this.btnLimpaPedido.TabIndex = 6;
            this.btnLimpaPedido.Text = "Limpar";
            this.btnLimpaPedido.Click += new System.EventHandler(this.btnLimpaPedido_Click);
            // 
            // edtMensagem
            // 
            this.edtMensagem.EditValue = resources.GetString("edtMensagem.EditValue");
            this.edtMensagem.Location = new System.Drawing.Point(12, 12);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMensagem.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtMensagem.Properties.Appearance.Options.UseFont = true;
            this.edtMensagem.Properties.Appearance.Options.UseForeColor = true;
            this.edtMensagem.Properties.Appearance.Options.UseTextOptions = true;
            this.edtMensagem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtMensagem.Properties.ReadOnly = true;
            this.edtMensagem.Size = new System.Drawing.Size(396, 87);
            this.edtMensagem.TabIndex = 8;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(89, 105);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(106, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 70;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(17, 108);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(57, 13);
            this.lblDataInicial.TabIndex = 69;
            this.lblDataInicial.Text = "Data Inicial:";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(297, 106);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(106, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 72;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(242, 109);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(52, 13);
            this.lblDataFinal.TabIndex = 71;
            this.lblDataFinal.Text = "Data Final:";
            // 
            // edtTiposPedidos
            // 
            this.edtTiposPedidos.Location = new System.Drawing.Point(89, 131);
            this.edtTiposPedidos.Name = "edtTiposPedidos";
            this.edtTiposPedidos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTiposPedidos.Size = new System.Drawing.Size(235, 20);
            this.edtTiposPedidos.StyleController = this.styleController;
            this.edtTiposPedidos.TabIndex = 10008;
            this.edtTiposPedidos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTiposPedidos_ButtonClick);
            // 
            // lblTiposPedidos
            // 
            this.lblTiposPedidos.Location = new System.Drawing.Point(16, 134);
            this.lblTiposPedidos.Name = "lblTiposPedidos";
            this.lblTiposPedidos.Size = new System.Drawing.Size(69, 13);
            this.lblTiposPedidos.TabIndex = 10007;
            this.lblTiposPedidos.Text = "Tipos Pedidos:";
            // 
            // FormRotLimpaPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(420, 196);
            this.Controls.Add(this.edtTiposPedidos);
            this.Controls.Add(this.lblTiposPedidos);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.lblDataFinal);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.lblDataInicial);
            this.Controls.Add(this.edtMensagem);
            this.Controls.Add(this.btnLimpaPedido);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotLimpaPedidos";
            this.Text = "Rotina de Limpeza de Pedidos";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposPedidos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
