/*
 * A Windows Forms window that lets the user choose an import folder and a return folder, saves
 * both in a ManagereDocConfig record through managerBll, and watches the import folder for new
 * .txt files. Load reads the stored config, or creates a blank one. Shown copies the config's
 * paths into the editors and the bak fields and builds the watcher. The Leave and folder-dialog
 * handlers save a path only when it differs from its bak copy. Iniciar and Parar switch the
 * watcher's events on and off, and each new file is logged in the notification memo and then
 * deleted.
 */
namespace Zalneren.CalbeVo.eDoc
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Zalneren.Component;
    using Zalneren.Entity;
    using Zalneren.Forms.Util;
    using Zalneren.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// managerBll, btnFechar, the three panels and styleController are not declared here, so they
    /// come from FormUtil; InitializeComponent places this form's own controls into those inherited
    /// panels.
    /// </summary>
    public class FormMainCopy : FormUtil 
    {
        /// <summary>
        /// Set only through the Log property; the path-update methods and the closing handler call
        /// Log.Info on it, so it must be assigned before they run.
        /// </summary>
        private log4net.ILog log;

        /// <summary>
        /// Entidade que armazena as informações de configuração do eDoc
        /// </summary>
        private ManagereDocConfig managereDocConfig;

        /// <summary>
        /// Objeto que define o monitoramento de arquivos em um diretório.
        /// </summary>
        private FileSystemWatcher fsw;

        /// <summary>
        /// Variável que armazena o caminho anterior para atualizar as notas na pasta de importação
        /// </summary>
        private string bakPathPastaImportacao;

        /// <summary>
        /// Variável que armazena o caminho anterior para atualizar as notas na pasta de retorno
        /// </summary>
        private string bakPathPastaRetorno;

        /// <summary>
        /// Context menu que aparece na bandeja do sistema.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTeltevoDashSync;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

        /// <summary>
        /// Item de menu para fechar a aplicação.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemFechar;

        /// <summary>
        /// Icone na bandeja do Sistema.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notify;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label debugInstructionsLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label helloWorldLabel;
        private TextEdit edtPathPastaImportacao;
        private LabelControl lblPathPastaImportacao;
        private SimpleButton btnFolderDialog;
        private SimpleButton btnFolderRetorno;
        private TextEdit edtPathPastaRetorno;
        private LabelControl labelControl1;
        private Label lblNotificacao;
        private SimpleButton btnIniciarMonitoramento;
        private MemoEdit txtNotificacao;
        private SimpleButton btnPararMonitoramento;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtor

        /// <summary>
        /// Método construtor.
        /// </summary>
        public FormMainCopy()
        {
            // This only builds and wires the controls. The config is read later in FormMain_Load,
            // and the watcher is created in FormMain_Shown, so fsw stays null until the form is
            // first shown.
            InitializeComponent();
        }

        /// <summary>
        /// Minimizing hides the window, leaving only the tray icon; its Abrir menu item brings the
        /// window back.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.Hide();
        }

        /// <summary>
        /// Close still raises FormMain_FormClosing, so the user can cancel the exit from the tray
        /// menu too.
        /// </summary>
        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After Hide the window is still minimized, so Show alone would bring it back minimized;
        /// resetting WindowState to Normal restores it fully.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        #endregion

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2 makes No the default answer. Answering No cancels the close; Yes logs the
            // stop and lets the form close, which disposes the watcher.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Encerrando o CalbeVo eDoc, as pastas de monitoramento para Importação de Notas Fiscais Eletrônicas, Cancelamento e Reimpressão deixarão de ser monitoradas. Deseja confirmar o encerramento? ", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No)
                e.Cancel = true;
            else
                Log.Info("------- Application Stop --------");
        }

        #region Propriedades

        public log4net.ILog Log
        {
            get { return this.log; }
            set { this.log = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Runs before FormMain_Shown, which reads managereDocConfig, so the config must be in
        /// place by the end of this handler.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
           
            // Consultar entidade que armazena as configurações do eDoc
            managereDocConfig = this.managerBll.Consultar<ManagereDocConfig>(c => c.Handle > 0).FirstOrDefault();
            // Without a stored row, a new config is used so the path methods can still fill it in;
            // they insert it when its Handle is 0.
            if(managereDocConfig == null)
                managereDocConfig = new ManagereDocConfig();


        }

        private void FormMain_Shown(object sender, EventArgs e)
        {

            // Atualiza os campos de diretórios
            edtPathPastaImportacao.EditValue = managereDocConfig.PathPastaImportacao;
            // The bak fields hold the last saved paths, so the Leave handlers can tell a real
            // change from a field the user merely passed through.
            edtPathPastaRetorno.EditValue = managereDocConfig.PathPastaRetorno;

            // Atribui os diretórios nas variáveis bak para salvar diretório na banco de dados caso tenha alteração
            bakPathPastaImportacao = managereDocConfig.PathPastaImportacao;
            bakPathPastaRetorno = managereDocConfig.PathPastaRetorno;

            // Instanciar e configurar o objeto que vai monitorar o diretório
            fsw = new FileSystemWatcher();
            // The watcher only takes a folder that exists. Otherwise its Path stays unset until
            // atualizarPathPastaImportacao receives a folder that exists.
            if (Directory.Exists(edtPathPastaImportacao.Text))
                fsw.Path = edtPathPastaImportacao.Text;
            // Only .txt files directly in that folder are seen, and only Created is subscribed, so
            // renames, edits and the later deletion reach no handler here.
            fsw.Filter = "*.txt";
            fsw.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite;
            fsw.IncludeSubdirectories = false;
            // Events stay off until Iniciar is clicked.
            fsw.EnableRaisingEvents = false;
            fsw.Created += this.fsw_Created;
            fsw.SynchronizingObject = this;

            // Watcher events are marshalled to the UI thread through SynchronizingObject, so
            // fsw_Created can write txtNotificacao directly.
            CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Método que atualiza o diretório no MANAGER
        /// </summary>
        /// <param name="pathDir">O <see cref="System.String"/> com o diretório.</param>
        private void atualizarPathPastaImportacao(string pathDir)
        {

            // Config, bak copy and watcher are all updated before saving. For example, with bak at
            // folder A and the user choosing B, all three become B, so a later Leave with B still
            // in the field saves nothing again.
            this.managereDocConfig.PathPastaImportacao = pathDir;
            this.bakPathPastaImportacao = pathDir;
            // fsw is null until FormMain_Shown has run. A folder that does not exist is still
            // saved, but the watcher keeps its previous folder.
            if (fsw != null && Directory.Exists(pathDir))
                fsw.Path = pathDir;
           
            // Verifique se é uma alteração ou inclusão nova
            if (this.managereDocConfig.Handle == 0)
                this.managerBll.InsertAutoTransaction(this.managereDocConfig);                                   
            else
                this.managerBll.UpdateAutoTransaction(this.managereDocConfig, this.managereDocConfig.Handle);   

            Log.Info("Atualizado diretório para monitorar importação - tx2 (" + pathDir + ")");
        }

        /// <summary>
        /// Método que atualiza o diretório no MANAGER
        /// </summary>
        /// <param name="pathDir">O <see cref="System.String"/> com o diretório.</param>
        private void atualizarPathPastaRetorno(string pathDir)
        {

            // No watcher follows the return folder, so only the config and its bak copy change
            // before the save.
            this.managereDocConfig.PathPastaRetorno = pathDir;
            this.bakPathPastaRetorno = pathDir;

            // Verifique se é uma alteração ou inclusão nova
            if (this.managereDocConfig.Handle == 0)
                this.managerBll.InsertAutoTransaction(this.managereDocConfig);            
            else
                this.managerBll.UpdateAutoTransaction(this.managereDocConfig, this.managereDocConfig.Handle);


            Log.Info("Atualizado diretório para monitorar retorno de importação - tx2 (" + pathDir + ")");
        }

        #endregion

        /// <summary>
        /// EditValue goes through Convert.ToString because the editor holds an object. Leaving the
        /// field with the same text as the last saved path makes no database write.
        /// </summary>
        private void edtPathPastaImportacao_Leave(object sender, EventArgs e)
        {
            if (bakPathPastaImportacao != Convert.ToString(edtPathPastaImportacao.EditValue))
                atualizarPathPastaImportacao(Convert.ToString(edtPathPastaImportacao.EditValue));
        }

        private void btnFolderDialog_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Picking the folder already in use does nothing. Otherwise the editor is set
                    // first, and the save reads the path back from the editor.
                    if (bakPathPastaImportacao != fbd.SelectedPath)
                    {
                        edtPathPastaImportacao.EditValue = fbd.SelectedPath;
                        atualizarPathPastaImportacao(Convert.ToString(edtPathPastaImportacao.EditValue));
                    }
                }
            }
        }

        /// <summary>
        /// Only turns on event raising; the Path and filter set in FormMain_Shown are left as they
        /// are, and btnPararMonitoramento_Click turns it off again.
        /// </summary>
        private void btnIniciarMonitoramento_Click(object sender, EventArgs e)
        {
            // Habilitar evento para notificação
            fsw.EnableRaisingEvents = true;
        }

        // Define o método que será chamado quando ocorrer um evento de criação de arquivo
        private void fsw_Created(object sender, FileSystemEventArgs e)
        {
            // Each new file adds four lines to the memo: its full path, its name, its change type
            // (always Created here) and a separator.
            txtNotificacao.Text += "Criação: " + e.FullPath + System.Environment.NewLine;
            txtNotificacao.Text += "Nome: " + e.Name + System.Environment.NewLine;
            txtNotificacao.Text += string.Format("Evento: {0}", e.ChangeType) + System.Environment.NewLine;
            txtNotificacao.Text += "-----------" + System.Environment.NewLine;

            // Apagar o arquivo assim que processar
            System.IO.File.Delete(e.FullPath);
        }

        private void btnPararMonitoramento_Click(object sender, EventArgs e)
        {
            // Files created while events are off raise nothing, and they stay in the folder.
            fsw.EnableRaisingEvents = false;
        }

        private void edtPathPastaRetorno_Leave(object sender, EventArgs e)
        {
            // Same check as edtPathPastaImportacao_Leave, applied to the return folder.
            if (bakPathPastaRetorno != Convert.ToString(edtPathPastaRetorno.EditValue))
                atualizarPathPastaRetorno(Convert.ToString(edtPathPastaRetorno.EditValue));
        }

        private void btnFolderRetorno_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Same flow as btnFolderDialog_Click, but it saves through
                    // atualizarPathPastaRetorno and changes no watcher.
                    if (bakPathPastaRetorno != fbd.SelectedPath)
                    {
                        edtPathPastaRetorno.EditValue = fbd.SelectedPath;
                        atualizarPathPastaRetorno(Convert.ToString(edtPathPastaRetorno.EditValue));
                    }
                }
            }
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // fsw is not added to components, so it is disposed here on its own; it is still null
            // if the form was never shown.
            if (disposing && fsw != null)
                fsw.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.debugInstructionsLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.helloWorldLabel = new System.Windows.Forms.Label();
            this.cmsTeltevoDashSync = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblPathPastaImportacao = new DevExpress.XtraEditors.LabelControl();
            this.edtPathPastaImportacao = new DevExpress.XtraEditors.TextEdit();
            this.btnFolderDialog = new DevExpress.XtraEditors.SimpleButton();
            this.btnFolderRetorno = new DevExpress.XtraEditors.SimpleButton();
            this.edtPathPastaRetorno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNotificacao = new System.Windows.Forms.Label();
            this.btnIniciarMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.txtNotificacao = new DevExpress.XtraEditors.MemoEdit();
            this.btnPararMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsTeltevoDashSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathPastaImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathPastaRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotificacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(591, 5);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.Controls.Add(this.txtNotificacao);
            this.panelControlPrincipal.Controls.Add(this.lblNotificacao);
            this.panelControlPrincipal.Controls.Add(this.btnFolderRetorno);
            this.panelControlPrincipal.Controls.Add(this.edtPathPastaRetorno);
            this.panelControlPrincipal.Controls.Add(this.labelControl1);
            this.panelControlPrincipal.Controls.Add(this.btnFolderDialog);
            this.panelControlPrincipal.Controls.Add(this.edtPathPastaImportacao);
            this.panelControlPrincipal.Controls.Add(this.lblPathPastaImportacao);
            this.panelControlPrincipal.Size = new System.Drawing.Size(671, 353);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Controls.Add(this.btnPararMonitoramento);
            this.panelControlBarra.Controls.Add(this.btnIniciarMonitoramento);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 355);
            this.panelControlBarra.Size = new System.Drawing.Size(671, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnIniciarMonitoramento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPararMonitoramento, 0);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 353);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(671, 2);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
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
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(127, 228);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(287, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Click here to continue learning how to build a desktop app!";
            // 
            // debugInstructionsLabel
            // 
            this.debugInstructionsLabel.AutoSize = true;
            this.debugInstructionsLabel.Location = new System.Drawing.Point(97, 70);
            this.debugInstructionsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.debugInstructionsLabel.Name = "debugInstructionsLabel";
            this.debugInstructionsLabel.Size = new System.Drawing.Size(371, 13);
            this.debugInstructionsLabel.TabIndex = 1;
            this.debugInstructionsLabel.Text = "Press Ctrl+F5 (or go to Debug > Start Without Debugging) to run your app!";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(217, 156);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Click Me!";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // helloWorldLabel
            // 
            this.helloWorldLabel.AutoSize = true;
            this.helloWorldLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helloWorldLabel.Location = new System.Drawing.Point(202, 19);
            this.helloWorldLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.helloWorldLabel.Name = "helloWorldLabel";
            this.helloWorldLabel.Size = new System.Drawing.Size(131, 26);
            this.helloWorldLabel.TabIndex = 3;
            this.helloWorldLabel.Text = "Hello World!";
            // 
            // cmsTeltevoDashSync
            // 
            this.cmsTeltevoDashSync.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirToolStripMenuItem,
            this.toolStripMenuItem1,
            this.menuItemFechar});
            this.cmsTeltevoDashSync.Name = "cmsTeltevoDashSync";
            this.cmsTeltevoDashSync.Size = new System.Drawing.Size(110, 54);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.abrirToolStripMenuItem.Text = "Abrir";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(106, 6);
            // 
            // menuItemFechar
            // 
            this.menuItemFechar.Name = "menuItemFechar";
            this.menuItemFechar.Size = new System.Drawing.Size(109, 22);
            this.menuItemFechar.Text = "Fechar";
            this.menuItemFechar.Click += new System.EventHandler(this.menuItemFechar_Click);
            // 
            // notify
            // 
            this.notify.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notify.BalloonTipText = "Aplicação CalbeVo eDoc";
            this.notify.BalloonTipTitle = "Aviso";
            this.notify.ContextMenuStrip = this.cmsTeltevoDashSync;
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "CalbeVo-eDoc";
            this.notify.Visible = true;
            // 
            // lblPathPastaImportacao
            // 
            this.lblPathPastaImportacao.Location = new System.Drawing.Point(15, 12);
            this.lblPathPastaImportacao.Name = "lblPathPastaImportacao";
            this.lblPathPastaImportacao.Size = new System.Drawing.Size(149, 13);
            this.lblPathPastaImportacao.TabIndex = 0;
            this.lblPathPastaImportacao.Text = "Diretório TX2 para Importação:";
            // 
            // edtPathPastaImportacao
            // 
            this.edtPathPastaImportacao.Location = new System.Drawing.Point(167, 9);
            this.edtPathPastaImportacao.Name = "edtPathPastaImportacao";
            this.edtPathPastaImportacao.Size = new System.Drawing.Size(466, 20);
            this.edtPathPastaImportacao.TabIndex = 1;
            this.edtPathPastaImportacao.Leave += new System.EventHandler(this.edtPathPastaImportacao_Leave);
            // 
            // btnFolderDialog
            // 
            this.btnFolderDialog.Location = new System.Drawing.Point(639, 10);
            this.btnFolderDialog.Name = "btnFolderDialog";
            this.btnFolderDialog.Size = new System.Drawing.Size(20, 18);
            this.btnFolderDialog.TabIndex = 2;
            this.btnFolderDialog.TabStop = false;
            this.btnFolderDialog.Text = "...";
            this.btnFolderDialog.Click += new System.EventHandler(this.btnFolderDialog_Click);
            // 
            // btnFolderRetorno
            // 
            this.btnFolderRetorno.Location = new System.Drawing.Point(639, 36);
            this.btnFolderRetorno.Name = "btnFolderRetorno";
            this.btnFolderRetorno.Size = new System.Drawing.Size(20, 18);
            this.btnFolderRetorno.TabIndex = 5;
            this.btnFolderRetorno.TabStop = false;
            this.btnFolderRetorno.Text = "...";
            this.btnFolderRetorno.Click += new System.EventHandler(this.btnFolderRetorno_Click);
            // 
            // edtPathPastaRetorno
            // 
            this.edtPathPastaRetorno.Location = new System.Drawing.Point(167, 35);
            this.edtPathPastaRetorno.Name = "edtPathPastaRetorno";
            this.edtPathPastaRetorno.Size = new System.Drawing.Size(466, 20);
            this.edtPathPastaRetorno.TabIndex = 4;
            this.edtPathPastaRetorno.Leave += new System.EventHandler(this.edtPathPastaRetorno_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(133, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Diretório TX2 para Retorno:";
            // 
            // lblNotificacao
            // 
            this.lblNotificacao.AutoSize = true;
            this.lblNotificacao.Location = new System.Drawing.Point(12, 58);
            this.lblNotificacao.Name = "lblNotificacao";
            this.lblNotificacao.Size = new System.Drawing.Size(65, 13);
            this.lblNotificacao.TabIndex = 7;
            this.lblNotificacao.Text = "Notificações";
            // 
            // btnIniciarMonitoramento
            // 
            this.btnIniciarMonitoramento.Location = new System.Drawing.Point(12, 5);
            this.btnIniciarMonitoramento.Name = "btnIniciarMonitoramento";
            this.btnIniciarMonitoramento.Size = new System.Drawing.Size(83, 26);
            this.btnIniciarMonitoramento.TabIndex = 8;
            this.btnIniciarMonitoramento.Text = "Iniciar";
            this.btnIniciarMonitoramento.Click += new System.EventHandler(this.btnIniciarMonitoramento_Click);
            // 
            // txtNotificacao
            // 
            this.txtNotificacao.Location = new System.Drawing.Point(12, 74);
            this.txtNotificacao.Name = "txtNotificacao";
            this.txtNotificacao.Size = new System.Drawing.Size(647, 273);
            this.txtNotificacao.TabIndex = 8;
            // 
            // btnPararMonitoramento
            // 
            this.btnPararMonitoramento.Location = new System.Drawing.Point(101, 6);
            this.btnPararMonitoramento.Name = "btnPararMonitoramento";
            this.btnPararMonitoramento.Size = new System.Drawing.Size(83, 26);
            this.btnPararMonitoramento.TabIndex = 9;
            this.btnPararMonitoramento.Text = "Parar";
            this.btnPararMonitoramento.Click += new System.EventHandler(this.btnPararMonitoramento_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 391);
            this.ContextMenuStrip = this.cmsTeltevoDashSync;
            this.Controls.Add(this.helloWorldLabel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.debugInstructionsLabel);
            this.Controls.Add(this.linkLabel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = true;
            this.Name = "FormMain";
            this.ShowInTaskbar = true;
            this.Text = "CalbeVo eDoc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.debugInstructionsLabel, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.helloWorldLabel, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.panelControlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            this.panelControlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsTeltevoDashSync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPathPastaImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathPastaRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotificacao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
