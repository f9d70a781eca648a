/*
 * Shows a dialog that cancels one service order: it takes a cancellation date and time, the
 * logged-in user and a reason, checks them, then runs the cancellation. Confirm calls
 * ValidarCampos and then Cancelar_Faturamento_OS. That method finds the authorized NF-e notes
 * linked to the order through OS_RECPAG. It calls FaturamentoBLL.Executar_Cancelamento_OS with
 * true, cancels an authorized NFS-e and each NF-e, then calls it again with false. The caller must
 * set _handleOS before showing the form. DialogResult is OK only when every step succeeds.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotCancelamentoOS : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        public DevExpress.XtraEditors.ComboBoxEdit lkpMotivo;
        private DateEdit edtDataHora;
        private TextEdit edtUsuario;
        private LabelControl lblUsuario;
        private LabelControl lblMotivo;
        private LabelControl lblData;

        /// <summary>
        /// Handle of the order to cancel. Both the NF-e query and LoadOs read it, so it must be set
        /// before Confirm is pressed; it defaults to 0.
        /// </summary>
        public Int32 _handleOS { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the date with the current date and time and the read-only user field with the
        /// logged-in login.
        /// </summary>
        public FormRotCancelamentoOS()
        {
            InitializeComponent();

            this.edtDataHora.EditValue = DateTimeUtil.GetDataHoraAtual();
            this.edtUsuario.EditValue = GlobalUsuario.Usuario.Login;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// When Cancelar_Faturamento_OS returns false because the reason is too short, the form
        /// stays open so the user can edit it. An exception from any step shows its message and
        /// closes with Cancel; steps that already finished are not undone here.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    if (Cancelar_Faturamento_OS())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception exc)
                {
                    ControlMessage.ShowMessageError(exc.Message);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }

        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure, focusing that field. The
        /// period branch shows no message of its own.
        /// </summary>
        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtDataHora.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                if (edtDataHora.CanFocus) edtDataHora.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataHora.DateTime, true, "Data de Cancelamento"))
            {
                if (edtDataHora.CanFocus) edtDataHora.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpMotivo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                if (lkpMotivo.CanFocus) lkpMotivo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the ellipsis button, with the F5 shortcut, opens the search form. Its selected
        /// "handle" value replaces the text unless donotlookup is set or nothing was chosen.
        /// </summary>
        private void lkpMotivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesMotivoCancelamento fPesquisa = new FormPesMotivoCancelamento())
                {
                    fPesquisa.ShowDialog();
                    var handle = fPesquisa.donotlookup ? null : fPesquisa.GetValueSelectedByFieldName("handle");
                    if (handle != null) this.lkpMotivo.Text = handle == null ? string.Empty : handle.ToString();
                }
                this.lkpMotivo.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text by its "Descricao" and shows the description. When the lookup
        /// returns null the typed text stays, so a free-text reason of up to 60 characters is kept.
        /// </summary>
        private void lkpMotivo_Leave(object sender, EventArgs e)
        {
            if (lkpMotivo.Enabled && !lkpMotivo.Properties.ReadOnly)
            {
                MotivoCancelamento motivoCancelamento = LookupMotivoCancelamento.LookupMotivoCancelamentoPorCodigoDescricao<MotivoCancelamento>(this.lkpMotivo, "Descricao", false);
                if (motivoCancelamento != null) lkpMotivo.Text = motivoCancelamento.Descricao;
            }
        }

        #region Processos


        private bool Cancelar_Faturamento_OS()
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            // Returns one NTA.HANDLE for each note linked to the order whose NFE_STATUS is
            // AUTORIZADA.
            DataTable nfesOs = manager.NativeQuery(string.Format(@"SELECT NTA.HANDLE FROM OS_RECPAG ORP 
                                INNER JOIN NOTAS NTA ON NTA.HANDLE = ORP.HandleNotas
                                WHERE ORP.HandleOs = {0} AND NTA.NFE_STATUS = '{1}'", _handleOS, "AUTORIZADA"));

            // For example, a reason that is 13 characters long after trimming, with one authorized
            // NF-e, shows the message and changes nothing. With no authorized NF-e, any reason
            // that passed validation is accepted.
            if ((nfesOs.Rows.Count > 0) && this.lkpMotivo.Text.Trim().Length < 15)
            {
                ControlMessage.ShowMessage("O motivo deve possuir pelo menos 15 caracteres.");
                if (lkpMotivo.CanFocus) lkpMotivo.Focus();
                return false;
            }
            else
            {
                Os os = new OsBLL().LoadOs(this._handleOS);
                string resultado = "";

                // First call, with true: a non-empty result aborts before any note is cancelled.
                resultado = FaturamentoBLL.Executar_Cancelamento_OS(true, os.Handle, edtDataHora.DateTime, GlobalUsuario.Usuario.Login, lkpMotivo.Text);

                if (resultado != "")
                    throw new Exception("Não foi possível cancelar a Ordem de Serviços.\n\n" + resultado);

                Notas nota = new OsBLL().getNotaServicoPorOs(os);

                if (nota != null)
                {
                    // The NFS-e is cancelled only when its Situacao is AUTORIZADA; a failed
                    // cancellation throws.
                    NotaNfse nfs = new NFSeBLL().getNotaNFSePorNtaHandle(nota.Handle);
                    if (nfs != null && nfs.Situacao == "AUTORIZADA")
                        if (!new NFSeUtil().CancelarNFSe(nota.FilHandle, nota.Handle, nfs.NumeroNfSe.ToString()))
                            throw new Exception("Ocorreu um erro ao cancelar a NFS-e.");
                }

                // Each NF-e is cancelled in turn. The first invalid reply throws, leaving earlier
                // notes already cancelled. The HANDLE cast needs the column to come back as an
                // int.
                foreach (DataRow row in nfesOs.Rows)
                {
                    using (NFeController nfeController = new NFeController())
                    {
                        ReturnApiDTO res = nfeController.GetCancelarNFe("cancelar", ((int)row["HANDLE"]).ToString(), lkpMotivo.Text, edtDataHora.DateTime, edtUsuario.Text, true);

                        if (!res.isValid)
                            throw new Exception(res.msg);
                    }
                }

                // Second call, with false, runs only after all notes were cancelled.
                resultado = FaturamentoBLL.Executar_Cancelamento_OS(false, os.Handle, edtDataHora.DateTime, GlobalUsuario.Usuario.Login, lkpMotivo.Text);
                if (resultado != "")
                    throw new Exception("Não foi possível cancelar a Ordem de Serviços.\n\n" + resultado);
            }

            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the date, user and reason editors, with Confirm and Sair docked in the bottom
        /// bar, and wires the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.lkpMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDataHora = new DevExpress.XtraEditors.DateEdit();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lkpMotivo
            // 
            this.lkpMotivo.Location = new System.Drawing.Point(58, 40);
            this.lkpMotivo.Name = "lkpMotivo";
            this.lkpMotivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lkpMotivo.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMotivo.Properties.Appearance.Options.UseFont = true;
            this.lkpMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpMotivo.Properties.MaxLength = 60;
            this.lkpMotivo.Size = new System.Drawing.Size(331, 20);
            this.lkpMotivo.StyleController = this.styleController;
            this.lkpMotivo.TabIndex = 5;
            this.lkpMotivo.ToolTip = "Informe ou selecione o motivo";
            this.lkpMotivo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpMotivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivo_ButtonClick);
            this.lkpMotivo.Leave += new EventHandler(this.lkpMotivo_Leave);
            // 
            // edtDataHora
            // 
            this.edtDataHora.EditValue = null;
            this.edtDataHora.Location = new System.Drawing.Point(58, 14);
            this.edtDataHora.Name = "edtDataHora";
            this.edtDataHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataHora.Properties.DisplayFormat.FormatString = "G";
            this.edtDataHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.EditFormat.FormatString = "G";
            this.edtDataHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.Mask.EditMask = "G";
            this.edtDataHora.Size = new System.Drawing.Size(131, 20);
            this.edtDataHora.StyleController = this.styleController;
            this.edtDataHora.TabIndex = 1;
            // 
            // edtUsuario
            // 
            this.edtUsuario.Location = new System.Drawing.Point(245, 14);
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.Properties.ReadOnly = true;
            this.edtUsuario.Size = new System.Drawing.Size(144, 20);
            this.edtUsuario.StyleController = this.styleController;
            this.edtUsuario.TabIndex = 3;
            this.edtUsuario.TabStop = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(198, 18);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblUsuario.TabIndex = 2;
            this.lblUsuario.Text = "Usuário :";
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(13, 44);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 4;
            this.lblMotivo.Text = "Motivo :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(13, 18);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data :";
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 73);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(408, 36);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(243, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(323, 5);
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
            // FormRotCancelamentoOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(408, 109);
            this.Controls.Add(this.lkpMotivo);
            this.Controls.Add(this.edtDataHora);
            this.Controls.Add(this.edtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotCancelamentoOS";
            this.Text = "Cancelar OS";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
