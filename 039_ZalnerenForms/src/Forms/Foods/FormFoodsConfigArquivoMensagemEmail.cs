/*
 * Lets the user edit three e-mail message file paths (table booking, booking confirmation, thanks)
 * held on a FoodsConfig entity, and save them back to it. The caller must set _foodsConfig before
 * the form is shown. Shown copies the three paths into their editors. Salvar copies them back,
 * stamps the user and time, persists the entity and closes with OK. Each editor's button browses
 * for a file through one shared dialog. Each Editar button checks the path and then opens
 * FormFoodsConfigMensagemEmail on that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Formulário para configurar dados das mensagens de e-mail.
    /// </summary>
    public class FormFoodsConfigArquivoMensagemEmail : FormBase
    {
        //Entidade FoodsConfig
        public Entity.FoodsConfig _foodsConfig;

        #region Declaração de Componentes

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        /// <summary>
        /// One dialog serves all three browse handlers. Each handler resets Title, Filter,
        /// CheckFileExists and AddExtension, but InitialDirectory changes only when the current
        /// path exists, so otherwise it keeps the folder from an earlier browse.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdGeral;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmailAgradecimento;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoMensagemEmailAgradecimento;
        private DevExpress.XtraEditors.LabelControl lblArquivoMensagemEmailAgradecimento;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmailReserva;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoMensagemEmailReserva;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagemReserva;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmailReservaConfirmada;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoMensagemEmailReservaConfirmada;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagemReservaConfirmada;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtores

        /// <summary>
        /// Only builds the controls; no entity data is loaded until Shown runs.
        /// </summary>
        public FormFoodsConfigArquivoMensagemEmail()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos
        
        /// <summary>
        /// Runs once, when the form is first displayed, so _foodsConfig must already be assigned or
        /// these reads throw NullReferenceException.
        /// </summary>
        private void FormFoodsConfigArquivoMensagemEmail_Shown(object sender, EventArgs e)
        {
            this.edtArquivoMensagemEmailReserva.Text = _foodsConfig.ArquivoMensagemEmailReserva;
            this.edtArquivoMensagemEmailReservaConfirmada.Text = _foodsConfig.ArquivoMensagemEmailReservaConfirmada;
            this.edtArquivoMensagemEmailAgradecimento.Text = _foodsConfig.ArquivoMensagemEmailAgradecimento;
        }
        
        /// <summary>
        /// Writes the editor texts back exactly as they stand; an empty editor stores an empty
        /// path.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            //Reserva mesa
            _foodsConfig.ArquivoMensagemEmailReserva = this.edtArquivoMensagemEmailReserva.Text;

            //Confirmação da reserva mesa
            _foodsConfig.ArquivoMensagemEmailReservaConfirmada = this.edtArquivoMensagemEmailReservaConfirmada.Text;

            //Agradecimento atendimento
            _foodsConfig.ArquivoMensagemEmailAgradecimento = this.edtArquivoMensagemEmailAgradecimento.Text;

            // Audit stamp: the logged-in user's login and the current date and time go on the
            // entity before it is persisted.
            _foodsConfig.AUsuario = GlobalUsuario.Usuario.Login;
            _foodsConfig.ADataHora = DateTimeUtil.GetDataHoraAtual();

            // Clear is called on a new EntityManagerBLL before a second new instance saves the
            // entity, and the save follows the clear.
            new BLL.EntityManagerBLL().Clear();
            new BLL.EntityManagerBLL().SaveAutoTransaction(_foodsConfig);

            // OK tells the caller the entity was saved, while btnSair returns Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The empty check uses the raw text but the existence check uses the trimmed text. For
        /// example, "  " passes the first test, trims to "", fails File.Exists and shows
        /// ArquivoNaoEncontrado. On either failure nomeCampo is formatted into the message and the
        /// editor gets focus if it can take it.
        /// </summary>
        private bool ValidarArquivoMensagemEmail(DevExpress.XtraEditors.ButtonEdit edtMensagem, string nomeCampo)
        {
            if (String.IsNullOrEmpty(edtMensagem.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();

                return false;
            }
            if (!File.Exists(edtMensagem.Text.Trim()))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.ArquivoNaoEncontrado, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();

                return false;
            }
            return true;
        }

        /// <summary>
        /// CheckFileExists false lets the user type a file that does not exist yet. With
        /// AddExtension, a typed name without an extension gets the selected filter's extension, so
        /// "reserva" under the first filter becomes "reserva.txt".
        /// </summary>
        private void edtArquivoMensagemEmailReserva_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            this.ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            this.ofdGeral.CheckFileExists = false;
            this.ofdGeral.AddExtension = true;

            // Opens the dialog in the current file's folder, with a trailing backslash added, only
            // when that file exists.
            if (File.Exists(this.edtArquivoMensagemEmailReserva.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(this.edtArquivoMensagemEmailReserva.Text) + @"\";

            // On Cancel the editor keeps its previous text.
            if (this.ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                this.edtArquivoMensagemEmailReserva.Text = this.ofdGeral.FileName;
        }

        /// <summary>
        /// Stops before opening the editor when the path is empty or missing. The using block
        /// disposes the child form after its modal dialog closes.
        /// </summary>
        private void btnEditarMensagemEmailReserva_Click(object sender, EventArgs e)
        {
            if (!ValidarArquivoMensagemEmail(this.edtArquivoMensagemEmailReserva, "Reserva Mesa"))
                return;

            using (FormFoodsConfigMensagemEmail form = new FormFoodsConfigMensagemEmail())
            {
                form._PathArquivo = this.edtArquivoMensagemEmailReserva.Text;
                form.ShowDialog();

                // The success message appears only when the editor form closes with OK.
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Same browse steps as the booking handler, applied to the thanks editor.
        /// </summary>
        private void edtArquivoMensagemEmailAgradecimento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            this.ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            this.ofdGeral.CheckFileExists = false;
            this.ofdGeral.AddExtension = true;

            if (File.Exists(this.edtArquivoMensagemEmailAgradecimento.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(this.edtArquivoMensagemEmailAgradecimento.Text) + @"\";

            if (this.ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                this.edtArquivoMensagemEmailAgradecimento.Text = this.ofdGeral.FileName;
        }

        /// <summary>
        /// Same flow as the booking Editar button, for the thanks file and labelled "Agradecimento"
        /// in messages.
        /// </summary>
        private void btnEditarMensagemEmailAgradecimento_Click(object sender, EventArgs e)
        {
            if (!ValidarArquivoMensagemEmail(this.edtArquivoMensagemEmailAgradecimento, "Agradecimento"))
                return;

            using (FormFoodsConfigMensagemEmail form = new FormFoodsConfigMensagemEmail())
            {
                form._PathArquivo = this.edtArquivoMensagemEmailAgradecimento.Text;
                form.ShowDialog();

                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// F3 and F6 mirror the button captions. Each first focuses its button and then calls its
        /// click handler directly, so both paths close the form.
        /// </summary>
        private void FormFoodsConfigArquivoMensagemEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                this.btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                this.btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Same browse steps, applied to the confirmation editor.
        /// </summary>
        private void edtArquivoMensagemEmailReservaConfirmada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            this.ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            this.ofdGeral.CheckFileExists = false;
            this.ofdGeral.AddExtension = true;

            if (File.Exists(this.edtArquivoMensagemEmailReservaConfirmada.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(this.edtArquivoMensagemEmailReservaConfirmada.Text) + @"\";

            if (this.ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                this.edtArquivoMensagemEmailReservaConfirmada.Text = this.ofdGeral.FileName;
        }

        /// <summary>
        /// Same flow as the booking Editar button, for the confirmation file and labelled
        /// "Confirmação Reserva" in messages.
        /// </summary>
        private void btnEditarMensagemEmailReservaConfirmada_Click(object sender, EventArgs e)
        {
            if (!ValidarArquivoMensagemEmail(this.edtArquivoMensagemEmailReservaConfirmada, "Confirmação Reserva"))
                return;

            using (FormFoodsConfigMensagemEmail form = new FormFoodsConfigMensagemEmail())
            {
                form._PathArquivo = this.edtArquivoMensagemEmailReservaConfirmada.Text;
                form.ShowDialog();

                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("Arquivo editado com sucesso.");
            }
        }

        #endregion

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the container only on an explicit Dispose call; the base class releases the
            // form itself.
            if( disposing && components != null )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out the three rows in tab order booking (1-2), confirmation (4-5) and thanks (7-8),
        /// with the bottom bar at 9. It caps each path editor at 150 characters and wires every
        /// click, Shown and KeyDown handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            this.btnEditarMensagemEmailAgradecimento = new DevExpress.XtraEditors.SimpleButton();
            this.edtArquivoMensagemEmailAgradecimento = new DevExpress.XtraEditors.ButtonEdit();
            this.lblArquivoMensagemEmailAgradecimento = new DevExpress.XtraEditors.LabelControl();
            this.btnEditarMensagemEmailReserva = new DevExpress.XtraEditors.SimpleButton();
            this.edtArquivoMensagemEmailReserva = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmailMensagemReserva = new DevExpress.XtraEditors.LabelControl();
            this.btnEditarMensagemEmailReservaConfirmada = new DevExpress.XtraEditors.SimpleButton();
            this.edtArquivoMensagemEmailReservaConfirmada = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmailMensagemReservaConfirmada = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailAgradecimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailReservaConfirmada.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 103);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(612, 36);
            this.panelControlBarra.TabIndex = 9;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(427, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(517, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnEditarMensagemEmailAgradecimento
            // 
            this.btnEditarMensagemEmailAgradecimento.Location = new System.Drawing.Point(557, 68);
            this.btnEditarMensagemEmailAgradecimento.Name = "btnEditarMensagemEmailAgradecimento";
            this.btnEditarMensagemEmailAgradecimento.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailAgradecimento.TabIndex = 8;
            this.btnEditarMensagemEmailAgradecimento.Text = "Editar";
            this.btnEditarMensagemEmailAgradecimento.ToolTip = "Editar mensagem enviada no e-mail de agradecimento ";
            this.btnEditarMensagemEmailAgradecimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmailAgradecimento.Click += new System.EventHandler(this.btnEditarMensagemEmailAgradecimento_Click);
            // 
            // edtArquivoMensagemEmailAgradecimento
            // 
            this.edtArquivoMensagemEmailAgradecimento.Location = new System.Drawing.Point(127, 68);
            this.edtArquivoMensagemEmailAgradecimento.Name = "edtArquivoMensagemEmailAgradecimento";
            this.edtArquivoMensagemEmailAgradecimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtArquivoMensagemEmailAgradecimento.Properties.MaxLength = 150;
            this.edtArquivoMensagemEmailAgradecimento.Size = new System.Drawing.Size(429, 20);
            this.edtArquivoMensagemEmailAgradecimento.StyleController = this.styleController;
            this.edtArquivoMensagemEmailAgradecimento.TabIndex = 7;
            this.edtArquivoMensagemEmailAgradecimento.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada no e-mail de agrade" +
    "cimento.";
            this.edtArquivoMensagemEmailAgradecimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArquivoMensagemEmailAgradecimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoMensagemEmailAgradecimento_ButtonClick);
            // 
            // lblArquivoMensagemEmailAgradecimento
            // 
            this.lblArquivoMensagemEmailAgradecimento.Location = new System.Drawing.Point(15, 72);
            this.lblArquivoMensagemEmailAgradecimento.Name = "lblArquivoMensagemEmailAgradecimento";
            this.lblArquivoMensagemEmailAgradecimento.Size = new System.Drawing.Size(79, 13);
            this.lblArquivoMensagemEmailAgradecimento.TabIndex = 6;
            this.lblArquivoMensagemEmailAgradecimento.Text = "Agradecimento :";
            // 
            // btnEditarMensagemEmailReserva
            // 
            this.btnEditarMensagemEmailReserva.Location = new System.Drawing.Point(557, 17);
            this.btnEditarMensagemEmailReserva.Name = "btnEditarMensagemEmailReserva";
            this.btnEditarMensagemEmailReserva.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailReserva.TabIndex = 2;
            this.btnEditarMensagemEmailReserva.Text = "Editar";
            this.btnEditarMensagemEmailReserva.ToolTip = "Editar mensagem enviada no e-mail de reserva";
            this.btnEditarMensagemEmailReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmailReserva.Click += new System.EventHandler(this.btnEditarMensagemEmailReserva_Click);
            // 
            // edtArquivoMensagemEmailReserva
            // 
            this.edtArquivoMensagemEmailReserva.Location = new System.Drawing.Point(127, 17);
            this.edtArquivoMensagemEmailReserva.Name = "edtArquivoMensagemEmailReserva";
            this.edtArquivoMensagemEmailReserva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtArquivoMensagemEmailReserva.Properties.MaxLength = 150;
            this.edtArquivoMensagemEmailReserva.Size = new System.Drawing.Size(429, 20);
            this.edtArquivoMensagemEmailReserva.StyleController = this.styleController;
            this.edtArquivoMensagemEmailReserva.TabIndex = 1;
            this.edtArquivoMensagemEmailReserva.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada no e-mail de reserv" +
    "a.";
            this.edtArquivoMensagemEmailReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArquivoMensagemEmailReserva.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoMensagemEmailReserva_ButtonClick);
            // 
            // lblEmailMensagemReserva
            // 
            this.lblEmailMensagemReserva.Location = new System.Drawing.Point(15, 21);
            this.lblEmailMensagemReserva.Name = "lblEmailMensagemReserva";
            this.lblEmailMensagemReserva.Size = new System.Drawing.Size(90, 13);
            this.lblEmailMensagemReserva.TabIndex = 0;
            this.lblEmailMensagemReserva.Text = "Reserva de Mesa :";
            // 
            // btnEditarMensagemEmailReservaConfirmada
            // 
            this.btnEditarMensagemEmailReservaConfirmada.Location = new System.Drawing.Point(558, 42);
            this.btnEditarMensagemEmailReservaConfirmada.Name = "btnEditarMensagemEmailReservaConfirmada";
            this.btnEditarMensagemEmailReservaConfirmada.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailReservaConfirmada.TabIndex = 5;
            this.btnEditarMensagemEmailReservaConfirmada.Text = "Editar";
            this.btnEditarMensagemEmailReservaConfirmada.ToolTip = "Editar mensagem enviada no e-mail de confirmação da reserva";
            this.btnEditarMensagemEmailReservaConfirmada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmailReservaConfirmada.Click += new System.EventHandler(this.btnEditarMensagemEmailReservaConfirmada_Click);
            // 
            // edtArquivoMensagemEmailReservaConfirmada
            // 
            this.edtArquivoMensagemEmailReservaConfirmada.Location = new System.Drawing.Point(127, 42);
            this.edtArquivoMensagemEmailReservaConfirmada.Name = "edtArquivoMensagemEmailReservaConfirmada";
            this.edtArquivoMensagemEmailReservaConfirmada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtArquivoMensagemEmailReservaConfirmada.Properties.MaxLength = 150;
            this.edtArquivoMensagemEmailReservaConfirmada.Size = new System.Drawing.Size(429, 20);
            this.edtArquivoMensagemEmailReservaConfirmada.StyleController = this.styleController;
            this.edtArquivoMensagemEmailReservaConfirmada.TabIndex = 4;
            this.edtArquivoMensagemEmailReservaConfirmada.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada no e-mail de confir" +
    "mação da reserva.";
            this.edtArquivoMensagemEmailReservaConfirmada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArquivoMensagemEmailReservaConfirmada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoMensagemEmailReservaConfirmada_ButtonClick);
            // 
            // lblEmailMensagemReservaConfirmada
            // 
            this.lblEmailMensagemReservaConfirmada.Location = new System.Drawing.Point(15, 46);
            this.lblEmailMensagemReservaConfirmada.Name = "lblEmailMensagemReservaConfirmada";
            this.lblEmailMensagemReservaConfirmada.Size = new System.Drawing.Size(107, 13);
            this.lblEmailMensagemReservaConfirmada.TabIndex = 3;
            this.lblEmailMensagemReservaConfirmada.Text = "Confirmação Reserva:";
            // 
            // FormFoodsConfigArquivoMensagemEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(612, 139);
            this.Controls.Add(this.btnEditarMensagemEmailReservaConfirmada);
            this.Controls.Add(this.edtArquivoMensagemEmailReservaConfirmada);
            this.Controls.Add(this.lblEmailMensagemReservaConfirmada);
            this.Controls.Add(this.btnEditarMensagemEmailAgradecimento);
            this.Controls.Add(this.edtArquivoMensagemEmailAgradecimento);
            this.Controls.Add(this.lblArquivoMensagemEmailAgradecimento);
            this.Controls.Add(this.btnEditarMensagemEmailReserva);
            this.Controls.Add(this.edtArquivoMensagemEmailReserva);
            this.Controls.Add(this.lblEmailMensagemReserva);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsConfigArquivoMensagemEmail";
            this.Text = "Configurar Mensagens de E-mail";
            this.Shown += new System.EventHandler(this.FormFoodsConfigArquivoMensagemEmail_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsConfigArquivoMensagemEmail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailAgradecimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoMensagemEmailReservaConfirmada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
